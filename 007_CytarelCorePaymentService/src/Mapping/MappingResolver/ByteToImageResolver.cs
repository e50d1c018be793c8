using AutoMapper;
using System.Drawing;
using System.IO;

namespace Cytarel.Core.Payment.Service.Mapping.MappingResolver
{
    public class ByteToImageResolver : IValueConverter<byte[], Image>
    {
        public Image Convert(byte[] sourceMember, ResolutionContext context)
        {
            // A null byte array maps to a null image instead of throwing.
            if (sourceMember != null)
            {
                // The stream stays open for the image lifetime, as GDI+ requires.
                MemoryStream memStream = new MemoryStream(sourceMember);
                return Image.FromStream(memStream);
            }
            return null;
        }
    }
}
