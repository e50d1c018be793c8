/*
 * Tests MessageDeserializer.CreateFromFile on a salary declaration file. The complete file gives
 * an annual salary message with status, warnings, one AHV institution and its completion and
 * result. With zero AHV incomes the same file gives an AHV change message, and for a different
 * year it gives null. An unknown element fails schema validation. The deserializer reads the
 * static Program.ELMMain, which the constructor sets again before every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using ELMStart.Model.Messages;
using ELMStart.Model.Messages.Institutions;
using Xunit;

namespace ELMStart.Tests
{
    public class MessageDeserializerTests
    {
        private static string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        public MessageDeserializerTests()
        {
            // The state is static and one test changes Year, so it is rebuilt for each test rather
            // than set once.
            Program.ELMMain = new ELM { Year = 2023 };
            // Response lookups point at the Responses folder in the test data.
            Program.ELMMain.Transm.ResponseXmlPath = DataFile("Responses");
        }

        [Fact]
        public void CreateFromFile_ReadsDeclarationWithStatusAndResult()
        {
            IMessageInfos message = new MessageDeserializer(DataFile("Declaration.xml")).CreateFromFile();

            var annual = Assert.IsType<AnnualSalaryMessage>(message);
            Assert.Equal("REQ9", annual.RequestID);
            Assert.Equal("JOB-77", annual.JobKey);
            Assert.True(annual.TestCase);
            Assert.True(annual.JobFinished);
            Assert.True(annual.Status.Plausibility.CheckingFinished);
            Assert.Equal("Hinweis", annual.Status.Plausibility.Warnings.Single().Description);

            // Assert.Single checks there is exactly one domain and returns it.
            Domain ahv = Assert.Single(annual.Domains);
            var institution = Assert.IsType<AhvYearlyInstitution>(Assert.Single(ahv.Institutions));
            Assert.Equal("4711", institution.CustomerNumber);
            Assert.Equal("AHV1", institution.InstitutionID);
            Assert.Equal(Brirelio.DSMessages.ItemChoiceType2.OK, institution.Status.Progress);
            Assert.Equal("accepted", institution.Status.Success.Code);
            Assert.True(institution.Completion.CompletionNeeded);
            Assert.Equal("K1", institution.Completion.AccessKey);
            Assert.Equal(new Uri("https://completion.invalid/ahv"), institution.Completion.URL);
            Assert.NotNull(institution.Result);
            Assert.EndsWith("_3AHV1.xml", institution.ResultFilename);
        }

        [Fact]
        public void CreateFromFile_ZeroAhvIncomesOrOtherYear()
        {
            var doc = new XmlDocument();
            doc.Load(DataFile("Declaration.xml"));
            // Sets the total AHV incomes to zero; the changed document is saved under a unique
            // temp name so tests do not share a file.
            doc.GetElementsByTagName("Total-AHV-AVS-Incomes", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")[0].InnerText = "0";
            string file = Path.Combine(Path.GetTempPath(), "decl-" + Guid.NewGuid() + ".xml");
            doc.Save(file);
            try
            {
                var change = Assert.IsType<AhvChangeMessage>(new MessageDeserializer(file).CreateFromFile());
                var institution = Assert.IsType<AhvEaInstitution>(Assert.Single(change.Domains.Single().Institutions));
                Assert.Equal("001", institution.CustomerIdentification.AKCCBranchNumber);

                // The same file, read with the configured year changed to 2024, gives no message.
                Program.ELMMain.Year = 2024;
                Assert.Null(new MessageDeserializer(file).CreateFromFile());
            }
            finally
            {
                // The temp file is deleted even when an assertion fails.
                File.Delete(file);
            }
        }

        [Fact]
        public void CreateFromFile_UnknownElement_Refused()
        {
            var doc = new XmlDocument();
            doc.Load(DataFile("Declaration.xml"));
            XmlNode context = doc.GetElementsByTagName("RequestContext", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")[0];
            // Adds an element the schema does not define, in the RequestContext namespace, to the
            // request context.
            context.AppendChild(doc.CreateElement("c", "Unknown", context.NamespaceURI));
            string file = Path.Combine(Path.GetTempPath(), "decl-" + Guid.NewGuid() + ".xml");
            doc.Save(file);
            try
            {
                Assert.Throws<XmlSchemaValidationException>(() => new MessageDeserializer(file).CreateFromFile());
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
