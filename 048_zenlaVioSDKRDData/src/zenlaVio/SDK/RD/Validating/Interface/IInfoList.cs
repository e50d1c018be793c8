using System;
using System.Collections.Generic;

namespace zenlaVio.SDK.RD.Validating.Interface
{
    /// <summary>
    /// One message that a resource reports to the host.
    /// </summary>
    public interface IInfo
    {
        InfoTypes InfoType { get; }
        DateTime Time { get; }
        string Message { get; }
        string ClassName { get; }
        string MethodName { get; }
    }

    /// <summary>
    /// The list of messages that the host hands to a resource, with the progress of the rows that
    /// the resource works through.
    /// </summary>
    public interface IInfoList : IEnumerable<IInfo>
    {
        void Add(IInfo pInfo);
        void SetProgressRows(ProgressState pProgressState);
    }
}
