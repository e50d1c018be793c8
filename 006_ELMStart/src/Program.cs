using System;

namespace ELMStart
{
    /// <summary>
    /// Entry object of the ELMStart program: ELMMain holds the settings of the running session
    /// (year, service namespace, transmission folders). The program sets it at start.
    /// </summary>
    public static class Program
    {
        public static ELM ELMMain { get; set; } = new ELM();
    }

    /// <summary>
    /// Session settings of ELMStart that the message reader and the visitors read.
    /// </summary>
    public class ELM
    {
        /// <summary>Accounting year the program runs for.</summary>
        public int Year { get; set; } = DateTime.Now.Year;

        /// <summary>Namespace of the service messages (DeclareSalary, status and result responses).</summary>
        public string NamespaceURI_DeclarationServiceTypes { get; set; } = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes";

        public TransmissionSettings Transm { get; set; } = new TransmissionSettings();

        public class TransmissionSettings
        {
            /// <summary>Folder with the saved responses (*{RequestID}_1/_2/_3*.xml).</summary>
            public string ResponseXmlPath { get; set; } = ".";
        }

        /// <summary>
        /// Selection for one tax-at-source declaration: the month and the cantons to report.
        /// </summary>
        public class FilterData
        {
            public DateTime Qst_Month { get; set; }
            public bool Qst_Kt_AG { get; set; }
            public bool Qst_Kt_AI { get; set; }
            public bool Qst_Kt_AR { get; set; }
            public bool Qst_Kt_BE { get; set; }
            public bool Qst_Kt_BL { get; set; }
            public bool Qst_Kt_BS { get; set; }
            public bool Qst_Kt_FR { get; set; }
            public bool Qst_Kt_GE { get; set; }
            public bool Qst_Kt_GL { get; set; }
            public bool Qst_Kt_GR { get; set; }
            public bool Qst_Kt_JU { get; set; }
            public bool Qst_Kt_LU { get; set; }
            public bool Qst_Kt_NE { get; set; }
            public bool Qst_Kt_NW { get; set; }
            public bool Qst_Kt_OW { get; set; }
            public bool Qst_Kt_SG { get; set; }
            public bool Qst_Kt_SH { get; set; }
            public bool Qst_Kt_SO { get; set; }
            public bool Qst_Kt_SZ { get; set; }
            public bool Qst_Kt_TG { get; set; }
            public bool Qst_Kt_TI { get; set; }
            public bool Qst_Kt_UR { get; set; }
            public bool Qst_Kt_VD { get; set; }
            public bool Qst_Kt_VS { get; set; }
            public bool Qst_Kt_ZG { get; set; }
            public bool Qst_Kt_ZH { get; set; }
        }
    }
}
