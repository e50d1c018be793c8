/*
 * Data contract that carries a user's security rights as one required list of SecurityRightDTO
 * entries for serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Sellaza.Epayment.Core.Service.DataContracts;

namespace Sellaza.Epayment.SystemAccess.Service.DataContracts
{
    [DataContract]
    public class UserRightsDTO
    {
        [DataMember(IsRequired = true)]
        public List<SecurityRightDTO> SecurityRights { get; set; }
    }
}
