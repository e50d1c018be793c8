// Stand-in for the mail client of the product's List & Label report wrapper: there is no mail server here, so each
// mail is written as a plain RFC 822 text file (attachments copied beside it) into a folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Addin.Reporting.ListLabelDotNet.Mail
{
    public class FolderMailClient : IMailClient
    {
        private readonly string folder;
        private readonly List<string> receivers = new List<string>();
        private readonly List<string> attachments = new List<string>();
        private int count;

        public FolderMailClient(string folder)
        {
            this.folder = folder;
        }

        public string Sender { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }

        public void AddReceiver(string address) { receivers.Add(address); }

        public void AddAttachement(string path) { attachments.Add(path); }

        /// <summary>Writes mail_NNN.eml (and the attachments as mail_NNN_name); false without a receiver.</summary>
        public bool Send()
        {
            bool sent = false;
            if (receivers.Exists(r => !string.IsNullOrEmpty(r)))
            {
                Directory.CreateDirectory(folder);
                string name = "mail_" + (++count).ToString("000");
                while (File.Exists(Path.Combine(folder, name + ".eml")))
                    name = "mail_" + (++count).ToString("000");
                StringBuilder sb = new StringBuilder();
                sb.Append("From: ").AppendLine(Sender);
                sb.Append("To: ").AppendLine(string.Join(", ", receivers.FindAll(r => !string.IsNullOrEmpty(r))));
                sb.Append("Subject: ").AppendLine(Subject);
                sb.Append("Date: ").AppendLine(DateTime.Now.ToString("r"));
                foreach (string a in attachments)
                {
                    string copy = name + "_" + Path.GetFileName(a);
                    File.Copy(a, Path.Combine(folder, copy), true);
                    sb.Append("X-Attachment: ").AppendLine(copy);
                }
                sb.AppendLine().Append(Message);
                File.WriteAllText(Path.Combine(folder, name + ".eml"), sb.ToString(), new UTF8Encoding(false));
                sent = true;
            }
            receivers.Clear();
            attachments.Clear();
            return sent;
        }
    }
}
