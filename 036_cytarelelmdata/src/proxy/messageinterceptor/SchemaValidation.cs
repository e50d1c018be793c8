/*
 * Checks SOAP message bodies through a WCF message inspector on the client and service side, and
 * turns validation faults found in a body into exceptions. SchemaValidationBehavior adds one
 * inspector per client runtime or endpoint dispatcher when it is enabled. Each message is loaded
 * into an XmlDocument and passed to ElmValidator with the handler chain. It is then rebuilt,
 * because its body has been read, and scanned for a faultcode mentioning validation. For outgoing
 * requests, an extra handler that dumps the request to request.xml is chained in front for that
 * one validation.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.ServiceModel.Channels;
using System.Text;
using cytarel.elm.data.proxy.validator;

namespace cytarel.elm.data.proxy.messageinterceptor
{
    public class SchemaValidation
    {
        internal class SchemaValidationMessageInspector : IClientMessageInspector, IDispatchMessageInspector
        {
            private ValidationEventHandler _handler;
            /// <summary>
            /// One inspector serves every message of its runtime. This lock guards the handler swap
            /// and the two fault fields that validateMessage and FindFaultNodeAndGetMessage share.
            /// </summary>
            private readonly object _sync = new object();
            private string errorMessage;
            private string faultCodeInnerText;

            public SchemaValidationMessageInspector(ValidationEventHandler handler)
            {
                _handler = handler;
            }

            #region IClientMessageInspector Members

            void IClientMessageInspector.AfterReceiveReply(ref Message reply, object correlationState)
            {
                validateMessage(ref reply);
            }


            object IClientMessageInspector.BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                // Buffering lets the request be replaced by a fresh copy, and lets the dump
                // handler create another copy later, since a Message body can be read only once.
                MessageBuffer mb = request.CreateBufferedCopy(Int32.MaxValue);
                request = mb.CreateMessage();

                ValidationEventHandler handler = (sender, args) =>
                    {
                        var xmlWriterSettings = new XmlWriterSettings();
                        xmlWriterSettings.OmitXmlDeclaration = false;
                        xmlWriterSettings.Encoding = Encoding.UTF8;
                        string fn = string.Empty;

                        // After "-E", the path starts at the next space. It is cut at the first
                        // ';', then at the first '&' or '!', and trimmed; if it starts with a
                        // quote, every quote is removed. For example, " out;x" gives
                        // out\request.xml. Without "-E", or with no space after it, the file is
                        // request.xml in the working directory.
                        var commandLine = Environment.CommandLine;
                        int posE = commandLine.IndexOf("-E");
                        if (posE >= 0)
                        {
                            posE = commandLine.IndexOf(" ", posE + ("-E").Length);
                            if (posE >= 0)
                            {
                                commandLine = commandLine.Substring(posE);
                                var path= commandLine.Split(new[] {';'}, StringSplitOptions.RemoveEmptyEntries)[0].Split("&!".ToCharArray(),StringSplitOptions.RemoveEmptyEntries)[0];
                                if (path!=string.Empty)
                                {
                                    path = path.Trim();
                                    if (path.IndexOf("\"")==0)
                                    {
                                        path = path.Replace("\"", "");
                                    }
                                    fn = Path.Combine(path, "request.xml");
                                }
                            }
                        }
                       
                        if (string.IsNullOrEmpty(fn))
                        {
                            fn = "request.xml";
                        }

                       // XmlWriter.Create replaces any existing file, so each handler call
                       // overwrites the previous dump.
                       var writer = XmlWriter.Create(fn, xmlWriterSettings);
                        mb.CreateMessage().WriteMessage(writer);
                        writer.Close();
                    };
                // Put in front of the existing chain for this request only, so it runs before
                // handlers added earlier.
                lock (_sync)
                {
                    // The finally block restores the old chain even if validation throws, so the
                    // dump handler never outlives this request. validateMessage takes the same
                    // lock again, which is allowed because C# locks are reentrant on one thread.
                    var previous = _handler;
                    _handler = handler + _handler;
                    try
                    {
                        validateMessage(ref request);
                    }
                    finally
                    {
                        _handler = previous;
                    }
                }

                return null;
            }

            #endregion

            #region IDispatchMessageInspector Members

            object IDispatchMessageInspector.AfterReceiveRequest(ref Message request, IClientChannel channel,
                InstanceContext instanceContext)
            {
                // A validation failure on the service side reaches the client as a typed fault.
                try
                {
                    validateMessage(ref request);
                }
                catch (XmlSchemaValidationException ex)
                {
                    // Only the message text of the validation error is kept in the typed fault.
                    throw new FaultException<string>(ex.Message);
                }
                return null;
            }

            void IDispatchMessageInspector.BeforeSendReply(ref Message reply, object correlationState)
            {
                try
                {
                    validateMessage(ref reply);
                }
                catch (FaultException)
                {
                    // The replacement fault keeps the reply's SOAP version and action.
                    reply = Message.CreateMessage(reply.Version,
                        new FaultException("validation error in reply message").CreateMessageFault(), reply.Headers.Action);
                }
            }

            #endregion

            /// <summary>
            /// For example, a body whose faultcode text contains "validation" throws with a text
            /// listing the FaultState's code and notifications. If the FaultState yields no text,
            /// the faultstring text is used, or failing that the faultcode text.
            /// </summary>
            private void validateMessage(ref Message message)
            {
                var doc = new XmlDocument();
                doc.Load(message.GetReaderAtBodyContents());

                // Only TypeInitializationException is swallowed; the message then continues
                // without ElmValidator having run.
                try
                {
                    ElmValidator.Validate(doc, _handler);
                }
                catch (TypeInitializationException) { }

                // A new message is built from the loaded document with the original version,
                // headers and properties. The original is closed before the ref parameter is
                // replaced.
                var newMessage = Message.CreateMessage(message.Version, null, new XmlNodeReader(doc.DocumentElement));
                newMessage.Headers.CopyHeadersFrom(message);
                foreach (var key in message.Properties.Keys)
                {
                    newMessage.Properties.Add(key, message.Properties[key]);
                }
                message.Close();
                message = newMessage;

                lock (_sync)
                {
                // Both fields are reset on every call because FindFaultNodeAndGetMessage only sets
                // or appends to them.
                errorMessage = string.Empty;
                faultCodeInnerText = string.Empty;

                FindFaultNodeAndGetMessage(doc.ChildNodes, "faultcode");

                if (faultCodeInnerText.Contains("validation"))
                {
                    FindFaultNodeAndGetMessage(doc.ChildNodes,"FaultState");

                    if (string.IsNullOrEmpty(errorMessage))
                    {
                        FindFaultNodeAndGetMessage(doc.ChildNodes, "faultstring");
                        errorMessage = faultCodeInnerText;
                    }
                    throw new XmlSchemaValidationException(errorMessage);
                }
                }
            }

            /// <summary>
            /// Depth-first search using name containment, so prefixed names such as "s:faultcode"
            /// also match. For faultcode and faultstring it stores the node's text. Otherwise it
            /// appends each Code child and every child of Error/Notification to errorMessage,
            /// stripping a prefix so "ns:Text" becomes "Error Text". A break ends only its own
            /// level's loop, so later matches in other branches overwrite or add text.
            /// </summary>
            private void FindFaultNodeAndGetMessage(XmlNodeList nodeList, string nodeName)
            {
                if (nodeList.Count>0)
                {
                    foreach(XmlNode node in nodeList)
                    {
                        if (node.Name.Contains(nodeName))
                        {
                            if (nodeName=="faultcode" || nodeName== "faultstring")
                            {
                                faultCodeInnerText = node.InnerText;
                                break;
                            }
                            foreach (XmlNode child in node.ChildNodes)
                            {
                                if (child.Name.Contains("Code"))
                                {
                                    errorMessage += "Code: "+ Environment.NewLine + child.InnerText + Environment.NewLine+ Environment.NewLine;
                                }

                                if (child.Name.Contains("Error"))
                                {
                                    foreach (XmlNode child2 in child.ChildNodes)
                                    {
                                        if (child2.Name.Contains("Notification"))
                                        {
                                            foreach (XmlNode message in child2.ChildNodes)
                                            {
                                                string name = message.Name;
                                                if (message.Name.Contains(":"))
                                                {
                                                    name = name.Substring(name.IndexOf(":") + 1);
                                                }
                                                errorMessage += "Error "+name+ ": " + Environment.NewLine + message.InnerText + Environment.NewLine+ Environment.NewLine;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        }
                        else
                        {
                            if (node.HasChildNodes)
                            {
                                FindFaultNodeAndGetMessage(node.ChildNodes, nodeName);
                             }
                        }
                    }
                }
            }
        }
    }

    #region BEHAVIORS

    internal class SchemaValidationBehavior : IEndpointBehavior
    {
        private readonly bool _enabled;
        private readonly ValidationEventHandler _handler;

        internal SchemaValidationBehavior(bool enabled, ValidationEventHandler handler)
        {
            this._enabled = enabled;
            this._handler = handler;
        }

        #region IEndpointBehavior Members

        public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            if (!_enabled)
            {
                return;
            }

            // Each call creates its own inspector, so the client and dispatch sides never share
            // handler state or fault fields.
            var inspector = new SchemaValidation.SchemaValidationMessageInspector(_handler);
            clientRuntime.MessageInspectors.Add(inspector);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            if (!_enabled)
            {
                return;
            }

            var inspector = new SchemaValidation.SchemaValidationMessageInspector(_handler);
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(inspector);
        }

        public void Validate(ServiceEndpoint endpoint) { }

        #endregion
    }

    #endregion
}
