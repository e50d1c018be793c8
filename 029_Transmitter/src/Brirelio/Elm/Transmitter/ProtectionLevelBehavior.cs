/*
 * Endpoint behavior that replaces the channel protection requirements WCF would derive, so the
 * protection level chosen on ElmProxy decides which message parts are signed and encrypted. A
 * configuration element builds the same behavior from a required "level" attribute. Only
 * AddBindingParameters does work; the other IEndpointBehavior members are empty.
 */
using System;
using System.Configuration;
using System.Net.Security;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Brirelio.Elm.Transmitter
{
    /// <summary>
    /// this class is needed to force policy Sign and Encrypt (otherwise WCF sets it weaker in half of the cases).
    /// </summary>
    public class ProtectionLevelBehavior : IEndpointBehavior
    {
        /// <summary>
        /// Fixed at construction; the constructor is internal, so outside this assembly the
        /// behavior is obtained through the configuration element.
        /// </summary>
        private readonly ProtectionLevel level;

        internal ProtectionLevelBehavior(ProtectionLevel level)
        {
            this.level = level;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint,
            BindingParameterCollection bindingParameters)
        {
            // Removes any requirements already in the parameters, so only the set built here
            // reaches the binding.
            var previous = bindingParameters.Remove<System.ServiceModel.Security.ChannelProtectionRequirements>();

            var security = new System.ServiceModel.Security.ChannelProtectionRequirements();

            // A default MessagePartSpecification names no parts, while passing true includes the
            // message body.
            var minimal = new System.ServiceModel.Security.MessagePartSpecification();
            var all = new System.ServiceModel.Security.MessagePartSpecification(true);
            // "*" applies a specification to every action. None gives no parts in all four
            // directions; Sign and EncryptAndSign both sign the whole outgoing message and leave
            // incoming signatures and both encryption directions at no parts.
            switch (level)
            {
                // no parts are signed or encrypted
                case ProtectionLevel.None:
                    security.OutgoingSignatureParts.AddParts(minimal, "*");
                    security.IncomingSignatureParts.AddParts(minimal, "*");
                    security.OutgoingEncryptionParts.AddParts(minimal, "*");
                    security.IncomingEncryptionParts.AddParts(minimal, "*");
                    break;

                // Sign the entire message on the way out, but do not
                // expect the same on the way back
                case ProtectionLevel.Sign:
                    security.OutgoingSignatureParts.AddParts(all, "*");
                    security.IncomingSignatureParts.AddParts(minimal, "*");
                    security.OutgoingEncryptionParts.AddParts(minimal, "*");
                    security.IncomingEncryptionParts.AddParts(minimal, "*");
                    break;

                // Sign the entire message on the way out, but do not
                // expect the same on the way back
                case ProtectionLevel.EncryptAndSign:
                    security.OutgoingSignatureParts.AddParts(all, "*");
                    security.IncomingSignatureParts.AddParts(minimal, "*");
                    security.OutgoingEncryptionParts.AddParts(minimal, "*");
                    security.IncomingEncryptionParts.AddParts(minimal, "*");
                    break;
            }
            bindingParameters.Add(security);    
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint,
            ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint,
            EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }

    /// <summary>
    /// Needed to be able to set force protection level in config script.
    /// </summary>
    public class ProtectionLevelBehaviorElement : BehaviorExtensionElement
    {
        /// <summary>
        /// Built lazily on first access and then reused.
        /// </summary>
        private ConfigurationPropertyCollection properties;

        public override Type BehaviorType
        {
            get { return typeof(ProtectionLevelBehavior); }
        }

        [System.Configuration.ConfigurationPropertyAttribute("level")]
        public System.Net.Security.ProtectionLevel Level
        {
            get { return ((System.Net.Security.ProtectionLevel)(base["level"])); }
            set { base["level"] = value; }
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                if (properties == null)
                {
                    ConfigurationPropertyCollection _properties = new ConfigurationPropertyCollection();
                    // "level" is marked required, so a configuration entry without it is rejected
                    // when loaded.
                    _properties.Add(new ConfigurationProperty("level", typeof(ProtectionLevel), null, ConfigurationPropertyOptions.IsRequired));
                    properties = _properties;
                }
                return properties;
            }
        }

        /// <summary>
        /// Called by WCF when the configured behavior is applied, using the level read from
        /// configuration.
        /// </summary>
        protected override object CreateBehavior()
        {
            return new ProtectionLevelBehavior(Level);
        }
    }
}
