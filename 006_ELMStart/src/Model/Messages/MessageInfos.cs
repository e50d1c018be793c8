using System;
using System.Collections.Generic;
using cytarel.elm.data;

namespace ELMStart.Model.Messages
{
    /// <summary>
    /// A saved declaration as the message view shows it: request, job state and its domains.
    /// </summary>
    public interface IMessageInfos
    {
        string RequestID { get; }
        DateTime TransmissionDate { get; }
        bool JobFinished { get; }
        string JobKey { get; }
        bool TestCase { get; }
        string Filename { get; }
        DeclareSalaryRequest Request { get; }
        MessageStatus Status { get; }
        List<Domain> Domains { get; }
    }

    public abstract class MessageInfos : IMessageInfos
    {
        public string RequestID { get; set; }
        public DateTime TransmissionDate { get; set; }
        public bool JobFinished { get; set; }
        public string JobKey { get; set; }
        public bool TestCase { get; set; }
        public string Filename { get; set; }
        public DeclareSalaryRequest Request { get; set; }
        public MessageStatus Status { get; set; }
        public List<Domain> Domains { get; } = new List<Domain>();
    }

    /// <summary>AHV entry/exit message (AHV incomes summing to zero).</summary>
    public class AhvChangeMessage : MessageInfos
    {
    }

    /// <summary>Yearly salary declaration with all its domains.</summary>
    public class AnnualSalaryMessage : MessageInfos
    {
    }

    /// <summary>Monthly tax-at-source declaration.</summary>
    public class QstMessage : MessageInfos
    {
    }

    /// <summary>A domain (AHV, FAK, UVG, ...) with the institutions it goes to.</summary>
    public class Domain
    {
        public string Name { get; set; }
        public List<Institutions.Institution> Institutions { get; } = new List<Institutions.Institution>();
    }

    public class AhvEaDomain : Domain
    {
    }

    public class TaxDomain : Domain
    {
    }

    /// <summary>Plausibility state of the whole job.</summary>
    public class MessageStatus
    {
        public bool JobFinished { get; set; }
        public PlausibilityState Plausibility { get; set; }

        public class PlausibilityState
        {
            public bool CheckingFinished { get; set; }
            public IEnumerable<Brirelio.DSMessages.NotificationType1> Infos { get; set; }
            public IEnumerable<Brirelio.DSMessages.NotificationType1> Warnings { get; set; }
        }
    }

    /// <summary>Processing state of one institution: pending, error or success.</summary>
    public class JobStatus
    {
        public Brirelio.DSMessages.ItemChoiceType2 Progress { get; set; }
        public StatusError Error { get; set; }
        public StatusSuccess Success { get; set; }

        public class StatusError
        {
            public Brirelio.DSMessages.FaultCodeType Code { get; set; }
            public IEnumerable<Brirelio.DSMessages.NotificationType1> Infos { get; set; }
            public IEnumerable<Brirelio.DSMessages.NotificationType1> Warnings { get; set; }
            public IEnumerable<Brirelio.DSMessages.NotificationType1> Errors { get; set; }
            public string EndUserInformation { get; set; }
            public string DetailInformation { get; set; }
        }

        public class StatusSuccess
        {
            public string Code { get; set; }
            public IEnumerable<Brirelio.DSMessages.NotificationType1> Infos { get; set; }
            public IEnumerable<Brirelio.DSMessages.NotificationType1> Warnings { get; set; }
        }
    }

    /// <summary>Whether the recipient still needs a completion, and the access to it or to the result.</summary>
    public class CompletionInfo
    {
        public bool CompletionNeeded { get; set; }
        public Uri URL { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string AccessKey { get; set; }
        public string Password { get; set; }
    }
}
