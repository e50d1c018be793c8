/*
 * Channel interceptor that, on every received message, writes a full copy of it as XML to a fixed
 * file when logging is enabled. It then passes an equivalent message on, so the rest of the
 * channel can still read it.
 */
using System;
using System.Xml;
using Brirelio.Elm.Transmitter.MessageInterceptor;
using Message = System.ServiceModel.Channels.Message;
using MessageBuffer = System.ServiceModel.Channels.MessageBuffer;

namespace Brirelio.Elm.Transmitter
{
    /// <summary>
    /// Intercepts received messages and saves them to a file.
    /// </summary>
    class ElmSaveResponseInterceptor : ChannelMessageInterceptor
    {
        private readonly bool LogMessages;
        private readonly string ResponseFilename;


        public ElmSaveResponseInterceptor(bool LogMessages, string ResponseFilename)
        {
            this.LogMessages = LogMessages;
            this.ResponseFilename = ResponseFilename;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void OnReceive(ref System.ServiceModel.Channels.Message message)
        {
            Console.WriteLine("ElmSaveResponseInterceptor OnReceive");
            // save response
            this.SaveMessage(ref message, ResponseFilename);
        }



        /// <summary>
        /// A Message can be read only once, so it is buffered, the caller's reference is replaced
        /// by one copy and the other copy is written out. XmlTextWriter with a null encoding writes
        /// UTF-8 and overwrites the file on each response.
        /// </summary>
        private void SaveMessage(ref Message message, string filename)
        {
            if (LogMessages && !string.IsNullOrEmpty(filename))
            {
                MessageBuffer buffer = message.CreateBufferedCopy(Int32.MaxValue);
                message = buffer.CreateMessage();
                Message copyMessage = buffer.CreateMessage();
                XmlTextWriter writer = new XmlTextWriter(filename, null);
                copyMessage.WriteMessage(writer);
                writer.Close();
            }
        }

        /// <summary>
        /// Each clone carries the same logging flag and file name.
        /// </summary>
        public override ChannelMessageInterceptor Clone()
        {
            return new ElmSaveResponseInterceptor(LogMessages, ResponseFilename);
        }

    }
}
