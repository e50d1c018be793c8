/*
 * Describes the institutions of a saved declaration, with one subclass per kind of recipient. Each
 * subclass gets name, identifier, processing status and completion access from Institution and
 * adds the result type its recipient returns, plus the identification fields that kind needs.
 */
using System;
using Brirelio.DSMessages;
using cytarel.elm.data;

namespace ELMStart.Model.Messages.Institutions
{
    /// <summary>An institution a domain goes to, with its processing state.</summary>
    public abstract class Institution
    {
        public string Name { get; set; }
        public string InstitutionID { get; set; }
        public JobStatus Status { get; set; }
        public CompletionInfo Completion { get; set; }
    }

    /// <summary>
    /// AHV entry/exit recipient. Next to its result it keeps a result file name.
    /// </summary>
    public class AhvEaInstitution : Institution
    {
        public Brirelio.DSMessages.AHVAVSCustomerIdentificationConsumerType CustomerIdentification { get; set; }
        public AHVAVSSalaryResultType Result { get; set; }
        public string ResultFilename { get; set; }
    }

    /// <summary>
    /// Yearly AHV recipient. Like the FAK recipient, it carries a branch number and a customer
    /// number beside the customer identification. Like the entry/exit recipient, it keeps a result
    /// file name.
    /// </summary>
    public class AhvYearlyInstitution : Institution
    {
        public string BranchNumber { get; set; }
        public string CustomerNumber { get; set; }
        public Brirelio.DSMessages.AHVAVSCustomerIdentificationConsumerType CustomerIdentification { get; set; }
        public AHVAVSSalaryResultType Result { get; set; }
        public string ResultFilename { get; set; }
    }

    public class FakInstitution : Institution
    {
        public string BranchNumber { get; set; }
        public string CustomerNumber { get; set; }
        public Brirelio.DSMessages.FAKCAFCustomerIdentificationConsumerType CustomerIdentification { get; set; }
        public FAKCAFSalaryResultType Result { get; set; }
    }

    /// <summary>
    /// UVG, UVGZ and KTG share the multi-consumer identification type and differ only in their
    /// result type.
    /// </summary>
    public class UvgInstitution : Institution
    {
        public Brirelio.DSMessages.BaseCustomerIdentificationMultiConsumerType CustomerIdentification { get; set; }
        public UVGLAASalaryResultType Result { get; set; }
    }

    public class UvgzInstitution : Institution
    {
        public Brirelio.DSMessages.BaseCustomerIdentificationMultiConsumerType CustomerIdentification { get; set; }
        public UVGZLAACSalaryResultType Result { get; set; }
    }

    public class KtgInstitution : Institution
    {
        public Brirelio.DSMessages.BaseCustomerIdentificationMultiConsumerType CustomerIdentification { get; set; }
        public KTGAMCSalaryResultType Result { get; set; }
    }

    /// <summary>
    /// Has no customer identification, only the statistics result.
    /// </summary>
    public class LseInstitution : Institution
    {
        public StatisticSalaryResultType Result { get; set; }
    }

    /// <summary>
    /// The only institution that records a canton and the month of the tax-at-source declaration
    /// (QstMonth).
    /// </summary>
    public class QstInstitution : Institution
    {
        public CantonAddressType Canton { get; set; }
        public DateTime QstMonth { get; set; }
        public TaxAtSourceCustomerIdentificationConsumerType CustomerIdentification { get; set; }
        public TaxAtSourceSalaryResultType Result { get; set; }
    }

    /// <summary>
    /// Has no identification and holds only the tax quittance as its result.
    /// </summary>
    public class TaxInstitution : Institution
    {
        public TaxQuittanceType Result { get; set; }
    }
}
