/*
 * Enumerations for stored XML file kinds, target endpoint selection and per-detail result status.
 */
namespace cytarel.elm.data.data
{
    public enum XmlFileType
    {
        Request = 1,
        ResponseSend = 2,
        ResponseStatus = 3,
        SummaryTree = 4,
        Result = 5,
        Institutions = 6,
        DialogReply = 7,
        Dialog = 8
    }

    public enum ElmUrl
    {
        Test,
        Showcase,
        Brirelio,
        Recertification
    }

    public enum ResultStatusType
    {
        /// <summary>
        /// Later members count up from zero: CompletionReleaseIsMissing is 0, NotSupported is 4.
        /// </summary>
        DoNotChange = -1,
        CompletionReleaseIsMissing,
        Success,
        Error,
        Processing,
        NotSupported
    }
}
