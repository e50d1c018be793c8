using System.IO;
using System.Xml.Serialization;
using TorveZa.WebRefELink_v3_0;
using Xunit;

namespace TorveZa.WebRefELink_v3_0.Tests
{
    public class MeldungXmlTests
    {
        // Meldung is the one message type that holds none of the five enums without members.
        [Fact]
        public void MeldungSurvivesXmlRoundTrip()
        {
            var serializer = new XmlSerializer(typeof(Meldung));
            var text = new StringWriter();
            serializer.Serialize(text, new Meldung { code = 17, inhalt = "IBAN ungültig" });

            Assert.Contains("<code>17</code>", text.ToString());
            var back = (Meldung)serializer.Deserialize(new StringReader(text.ToString()));
            Assert.Equal(17, back.code);
            Assert.Equal("IBAN ungültig", back.inhalt);
        }
    }
}
