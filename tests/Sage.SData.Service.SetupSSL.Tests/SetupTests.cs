/*
 * Runs the SSL setup program in process and checks what it leaves behind. That is a configuration
 * file turning on SSL with client-certificate checks by thumbprint, a server certificate in the
 * machine's personal store, and a self-signed root in the trusted root store. The constructor and
 * Dispose both delete the configuration file and every certificate issued by the test root, so
 * each test starts and ends without them. The named collection keeps these tests, which share
 * machine-wide stores and one file, from running in parallel within it.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Security;
using Sage.SData.Service.Config;
using Xunit;

namespace Sage.SData.Service.SetupSSL.Tests
{
    // Setup writes Mono's LocalMachine stores and the configuration file beside the tests: run one at a time.
    [Collection("SData setup")]
    public class SetupTests : IDisposable
    {
        /// <summary>
        /// Any certificate whose issuer contains this name is removed during cleanup.
        /// </summary>
        const string RootName = "CN=Sage SData Local CA";

        public SetupTests()
        {
            // A fresh configuration, and stores without certificates of an earlier run: Mono files a certificate by
            // issuer and serial, which are fixed, so it would keep the earlier pair.
            File.Delete(ServiceConfiguration.FilePath);
            RemoveSDataCertificates();
        }

        public void Dispose()
        {
            RemoveSDataCertificates();
            File.Delete(ServiceConfiguration.FilePath);
        }

        static void RemoveSDataCertificates()
        {
            foreach (StoreName name in new[] { StoreName.My, StoreName.Root })
            {
                // Opening for writing creates the store where Mono has none yet (Windows always has both).
                var store = new X509Store(name, StoreLocation.LocalMachine);
                store.Open(OpenFlags.ReadWrite);
                // The root is self-signed, so its issuer is its own subject and the same filter
                // removes it along with the server certificate.
                foreach (var certificate in store.Certificates.Cast<X509Certificate2>().Where(c => c.Issuer.Contains(RootName)).ToList())
                    store.Remove(certificate);
                store.Close();
            }
        }

        /// <summary>
        /// Opens the store read-only and expects exactly one match; Single throws on none or
        /// several, which fails the test. The store is closed even then.
        /// </summary>
        static X509Certificate2 Find(StoreName name, X509FindType type, string value)
        {
            var store = new X509Store(name, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);
            try { return store.Certificates.Find(type, value, false).Cast<X509Certificate2>().Single(); }
            finally { store.Close(); }
        }

        [Fact]
        public void SetupTurnsSslOnWithNewCertificatesAndSecondRunStops()
        {
            // Exit code 0 means setup ran. The settings are read back from the file as strings.
            Assert.Equal(0, Program.Main(new[] { "/key=setup" }));

            var config = new ServiceConfiguration();
            config.Load();
            Assert.Equal("True", config.GetValue(Setting.UseSSL));
            Assert.Equal("True", config.GetValue(Setting.RequireSSLClientCert));
            Assert.Equal("Thumbprint", config.GetValue(Setting.ClientCertValidationMethod));
            // The stored thumbprint must lead to exactly one server certificate, and that
            // certificate is named after the machine.
            var server = Find(StoreName.My, X509FindType.FindByThumbprint, config.GetValue(Setting.SSLThumbprint));
            Assert.Contains("CN=" + Environment.MachineName, server.Subject);
            var root = Find(StoreName.Root, X509FindType.FindBySubjectDistinguishedName, server.Issuer);
            Assert.Equal(root.Subject, root.Issuer);
            // Verify throws when a signature does not match the given key. These two lines prove
            // that the root signed the server certificate and signed itself.
            DotNetUtilities.FromX509Certificate(server).Verify(DotNetUtilities.FromX509Certificate(root).GetPublicKey());
            DotNetUtilities.FromX509Certificate(root).Verify(DotNetUtilities.FromX509Certificate(root).GetPublicKey());

            // A second setup run is expected to return 2 instead of running again.
            Assert.Equal(2, Program.Main(new[] { "/key=setup" }));
        }

        [Fact]
        public void WrongArgumentsExitWithOne()
        {
            Assert.Equal(1, Program.Main(new string[0]));
            Assert.Equal(1, Program.Main(new[] { "/key=other" }));
            // Wrong arguments exit with 1 before any configuration file is written.
            Assert.False(File.Exists(ServiceConfiguration.FilePath));
        }
    }
}
