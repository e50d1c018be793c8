/*
 * Command-line tool that sets up SSL for the service once: given exactly "/key=setup", it loads
 * the configuration and stops if a thumbprint is already stored. Otherwise it creates and installs
 * the certificates, saves the SSL settings with the new thumbprint, and restarts the service if it
 * is running. Exit codes are 1 for bad arguments, 2 when a thumbprint already exists, 0 on success
 * and -1 on any exception.
 */
using System;
using Sage.SData.Service.Config;

namespace Sage.SData.Service.SetupSSL
{
    public class Program
    {
        public const string TrueValue = "True";
        public const string FalseValue = "False";

        public static int Main(string[] args)
        {
            if (args.Length != 1 || args[0] != "/key=setup")
            {
                Console.Error.WriteLine("Invalid arguments.");
                return 1;
            }
            try
            {
                IServiceConfiguration config = new ServiceConfiguration();
                config.Load();

                // This check keeps a second run from generating and installing another pair of
                // certificates.
                if (!string.IsNullOrEmpty(config.GetValue(Setting.SSLThumbprint)))
                {
                    Console.Error.WriteLine("SSL appears to be set up already, aborting.");
                    return 2;
                }
                string thumbprint = CertificateHelper.GenerateSDataCertificates();

                config.SetValue(Setting.UseSSL, TrueValue);
                config.SetValue(Setting.RequireSSLClientCert, TrueValue);
                config.SetValue(Setting.SSLThumbprint, thumbprint);
                config.SetValue(Setting.ClientCertValidationMethod, "Thumbprint");
                config.Save();

                if (config.IsServiceRunning)
                {
                    config.RestartService(true);
                }
                Console.WriteLine("OK, successfully configured the SData Service");
                return 0;
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine(exception.ToString());
                return -1;
            }
        }
    }
}
