using System;
using Sage.Core.Components;

namespace Sage.Core.Components.Example
{
    // The caller's part: a component configuration built on BaseConfig. Its name is set in code; the service
    // address and retry count come from an environment variable of the same name, else from App.config, else
    // the default. Try: RetryCount=9 mono Sage.Core.Components.Example.exe
    class ServiceConfig : BaseConfig
    {
        public string Name { get { return GetValue<string>("Name"); } set { SetValue("Name", value); } }
        public string ServiceUrl { get { return GetValueWithDefault("ServiceUrl", "http://localhost/"); } }
        public int RetryCount { get { return GetValueWithDefault("RetryCount", 1); } }
        public TimeSpan Timeout { get { return GetValueWithDefault("Timeout", TimeSpan.FromSeconds(30)); } }

        public override void Validate()
        {
            ValidateStringNotEmpty(Name, "Name");
            ValidateStringNotEmpty(ServiceUrl, "ServiceUrl");
        }
    }

    static class Program
    {
        static void Main()
        {
            var config = new ServiceConfig { Name = "Beleg-Export" };
            config.Validate();
            Console.WriteLine("{0}: ServiceUrl={1} RetryCount={2} Timeout={3}", config.Name, config.ServiceUrl, config.RetryCount, config.Timeout);
        }
    }
}
