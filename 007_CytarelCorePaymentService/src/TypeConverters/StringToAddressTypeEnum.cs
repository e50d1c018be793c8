/*
 * Turns an address-type name into the enum, for AutoMapper; the match is exact and case-sensitive.
 */
using AutoMapper;
using Enums = Cytarel.Core.Payment.BO.DTOs.V1.QR.Enums;

namespace Cytarel.Core.Payment.Service.TypeConverters
{
    public class StringToAddressTypeEnum : ITypeConverter<string, Enums.AddressType>
    {
        public Enums.AddressType Convert(string source, Enums.AddressType destination, ResolutionContext context)
        {
            // Null, empty or unknown strings fall through to Undetermined, and the destination
            // argument is ignored.
            switch (source)
            {
                case "Undetermined":
                    return Enums.AddressType.Undetermined;

                case "Structured":
                    return Enums.AddressType.Structured;

                case "CombinedElements":
                    return Enums.AddressType.CombinedElements;

                case "Conflicting":
                    return Enums.AddressType.Conflicting;
            }
            return Enums.AddressType.Undetermined;
        }
    }
}
