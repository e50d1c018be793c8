// Stand-in for LumiSoft.Net.Mime (Mime, MimeEntity, AddressList): parses and writes MIME packages by handing on to MimeKit.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeKit;

namespace LumiSoft.Net.Mime
{
    /// <summary>A list of mail addresses (only the empty list is used).</summary>
    public class AddressList
    {
        internal InternetAddressList List = new InternetAddressList();
    }

    /// <summary>One part of a MIME package.</summary>
    public class MimeEntity
    {
        readonly MimeKit.MimeEntity entity;

        internal MimeEntity(MimeKit.MimeEntity entity)
        {
            this.entity = entity;
        }

        /// <summary>The file name of the Content-Disposition header, or null.</summary>
        public string ContentDisposition_FileName
        {
            get { return entity.ContentDisposition?.FileName; }
        }

        /// <summary>The media type of the part, e.g. "application/xml".</summary>
        public string ContentTypeString
        {
            get { return entity.ContentType.MimeType; }
        }

        /// <summary>Writes the decoded content of the part to a file.</summary>
        public void DataToFile(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
            {
                if (entity is MimePart part && part.Content != null)
                    part.Content.DecodeTo(stream);
            }
        }
    }

    /// <summary>A MIME package.</summary>
    public class Mime
    {
        readonly MimeMessage message;

        Mime(MimeMessage message)
        {
            this.message = message;
        }

        /// <summary>All entities of the package, the root and nested multiparts included.</summary>
        public MimeEntity[] MimeEntities
        {
            get
            {
                var list = new List<MimeEntity>();
                if (message.Body != null)
                    Collect(message.Body, list);
                return list.ToArray();
            }
        }

        static void Collect(MimeKit.MimeEntity entity, List<MimeEntity> list)
        {
            list.Add(new MimeEntity(entity));
            if (entity is Multipart multipart)
                foreach (MimeKit.MimeEntity child in multipart)
                    Collect(child, list);
        }

        public static Mime Parse(byte[] data)
        {
            using (var stream = new MemoryStream(data))
                return new Mime(MimeMessage.Load(stream));
        }

        public static Mime Parse(string fileName)
        {
            return new Mime(MimeMessage.Load(fileName));
        }

        /// <summary>A message with a text and an HTML body and the given files attached.</summary>
        public static Mime CreateSimple(AddressList from, AddressList to, string subject, string bodyText, string bodyHtml, string[] attachmentFileNames)
        {
            var message = new MimeMessage();
            message.From.AddRange(from.List);
            message.To.AddRange(to.List);
            message.Subject = subject;
            var builder = new BodyBuilder { TextBody = bodyText, HtmlBody = bodyHtml };
            foreach (string file in attachmentFileNames ?? new string[0])
                builder.Attachments.Add(file, File.ReadAllBytes(file), ContentType.Parse(MediaType(file)));
            message.Body = builder.ToMessageBody();
            return new Mime(message);
        }

        static string MediaType(string file)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            return ext == ".pdf" ? "application/pdf" : ext == ".xml" ? "application/xml" : MimeTypes.GetMimeType(file);
        }

        public void ToFile(string fileName)
        {
            message.WriteTo(fileName);
        }
    }
}
