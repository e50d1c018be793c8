/*
 * Data contract for a signed-in user's session: a token with timestamp and expiration wait, user
 * and login domain ids, culture, service URLs, feature and right names, and device, password and
 * mandator state. Culture falls back to a fixed default when unset. IdentityName joins the two ids
 * into one string. ToString renders each value into a single bracketed line.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace Sellaza.Epayment.SystemAccess.Service.DataContracts
{
    [DataContract]
    public class UserTokenDTO
    {
        private Guid userId = Guid.Empty;

        [DataMember(IsRequired = false)]
        public Guid UserId
        {
            get
            {
                return userId;
            }
            set
            {
                userId = value;
            }
        }

        /// <summary>
        /// Both Guid backing fields start as Guid.Empty, so an id that is never set reads as
        /// Guid.Empty rather than failing.
        /// </summary>
        private Guid loginDomainId = Guid.Empty;

        [DataMember(IsRequired = false)]
        public Guid LoginDomainId
        {
            get
            {
                return loginDomainId;
            }
            set
            {
                loginDomainId = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string Token { get; set; }

        [DataMember(IsRequired = false)]
        public DateTime TimeStamp { get; set; }

        [DataMember(IsRequired = false)]
        public int ExpirationWait { get; set; }

        private string culture;

        [DataMember(IsRequired = true)]
        public string Culture
        {
            get
            {
                // Null, empty or whitespace-only values count as unset, so the getter never
                // returns null and the required member always has a value; for example, a stored "
                // " reads back as "de-CH".
                if (!string.IsNullOrWhiteSpace(culture))
                {
                    return culture;
                }
                return "de-CH";
            }
            set
            {
                culture = value;
            }
        }

        /// <summary>
        /// These collections are marked required, but nothing here initializes them; ToString
        /// enumerates all three and so needs them to be non-null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Dictionary<string, string> ServiceUrls { get; set; }

        [DataMember(IsRequired = true)]
        public List<string> Features { get; set; }

        [DataMember(IsRequired = true)]
        public List<string> SecurityRights { get; set; }

        [DataMember(IsRequired = false)]
        public string CommunityId { get; set; }

        [DataMember(IsRequired = false)]
        public string UniqueDeviceId { get; set; }

        [DataMember(IsRequired = false)]
        public bool DeviceIsTrusted { get; set; }

        [DataMember(IsRequired = false)]
        public bool MustChangePasswordAtNextLogon { get; set; }

        [DataMember(IsRequired = false)]
        public Guid CurrentMandatorId { get; set; }

        /// <summary>
        /// This is a public field rather than a property; the DataMember attribute still includes
        /// it in serialization.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string SignalrId;

        /// <summary>
        /// It has no DataMember attribute, so it is computed on each read and is not serialized.
        /// The result is UserId and LoginDomainId in Guid default format joined by "@".
        /// </summary>
        public string IdentityName
        {
            get
            {
                return "" + UserId + "@" + LoginDomainId;
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("UserId[{0}]", UserId);
            sb.AppendFormat(", LoginDomainId[{0}]", LoginDomainId);
            sb.AppendFormat(", Token[{0}]", Token);
            // The "s" specifier writes the sortable form yyyy-MM-ddTHH:mm:ss, which drops
            // fractional seconds and carries no offset.
            sb.AppendFormat(", TimeStamp[{0:s}]", TimeStamp);
            sb.AppendFormat(", ExpirationWait[{0}]", ExpirationWait);
            // This reads the Culture property, so the fallback culture is written when the field
            // is unset.
            sb.AppendFormat(", Culture[{0}]", Culture);
            sb.AppendFormat(", CommunityId[{0}]", CommunityId);
            sb.AppendFormat(", UniqueDeviceId[{0}]", UniqueDeviceId);
            sb.AppendFormat(", DeviceIsTrusted[{0}]", DeviceIsTrusted);
            sb.AppendFormat(", MustChangePasswordAtNextLogon[{0}]", MustChangePasswordAtNextLogon);
            sb.AppendFormat(", CurrentMandatorId[{0}]", CurrentMandatorId);
            sb.AppendFormat(", SignalrId[{0}]", SignalrId);
            sb.Append(", ServiceUrls[");
            // Each pair is written as (key,value) with no separator between pairs, in the
            // dictionary's enumeration order.
            foreach (KeyValuePair<string, string> pair in ServiceUrls)
            {
                sb.AppendFormat("({0},{1})", pair.Key, pair.Value);
            }
            sb.Append("]");
            sb.Append(", Features[");
            foreach (string feature in Features)
            {
                sb.AppendFormat("({0})", feature);
            }
            sb.Append("]");
            sb.Append(", SecurityRights[");
            // Right names follow the same (name) pattern as features, so an empty list prints as
            // "SecurityRights[]".
            foreach (string securityRight in SecurityRights)
            {
                sb.AppendFormat("({0})", securityRight);
            }
            sb.Append("]");
            return sb.ToString();
        }
    }
}
