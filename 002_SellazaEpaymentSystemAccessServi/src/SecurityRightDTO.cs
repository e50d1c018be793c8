using System.Runtime.Serialization;

namespace Sellaza.Epayment.Core.Service.DataContracts
{
    /// <summary>
    /// One security right in UserRightsDTO; nothing in the repo reads its members, so none is written.
    /// </summary>
    [DataContract]
    public class SecurityRightDTO
    {
    }
}
