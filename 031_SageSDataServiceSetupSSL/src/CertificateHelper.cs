/*
 * Builds a self-signed root certificate and a server certificate signed by it with BouncyCastle,
 * installs both into local machine stores through the .NET X509Store API, and returns the server
 * certificate's thumbprint. GenerateSDataCertificates drives the sequence: the root must come
 * first, because its certificate and private key name the issuer of the server certificate and
 * sign it. The root is installed as a public certificate only, while the server certificate
 * travels with its private key through an in-memory PKCS#12 blob so the key is kept in the machine
 * key set. Both generators read the same static settings.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace Sage.SData.Service.SetupSSL
{
    public class CertificateHelper
    {
        private static string _CASubject = "C=United Kingdom, O=Sage (UK) Limited, CN={0}";
        private static string _CAName = "Sage SData Local CA";
        private static string _serverSubject = "C=United Kingdom, O=Sage (UK) Limited, CN={0}";
        /// <summary>
        /// Read once when the type is initialised, so the computer's name becomes the CN of the
        /// server certificate.
        /// </summary>
        private static string _serverName = Environment.MachineName;
        private static string _serverFriendlyName = "Sage SData Server";
        /// <summary>
        /// Parsed as base-16 BigIntegers in GenerateSDataCertificates, so every run issues
        /// certificates with these same serial numbers.
        /// </summary>
        private static string _defaultCASerial = "0c19a63b89403536";
        private static string _defaultServerSerial = "1775b61a89b62757";
        /// <summary>
        /// Validity starts at DateTime.Today, which is local midnight, and ends this many years
        /// later.
        /// </summary>
        private static int _validityYears = 100;
        private static string _signatureAlgorithm = "SHA1WITHRSAENCRYPTION";
        private static int _asymmetricKeyLength = 1024;

        /// <summary>
        /// Returns the hexadecimal SHA-1 thumbprint of the installed server certificate; any store
        /// failure surfaces as an exception from InstallCertificate.
        /// </summary>
        public static string GenerateSDataCertificates()
        {
            X509Certificate caCert;
            AsymmetricKeyParameter caCertPrivateKey;
            GenerateRootCertificate(
                    string.Format(_CASubject, _CAName),
                    new BigInteger(_defaultCASerial, 16),
                    DateTime.Today,
                    DateTime.Today.AddYears(_validityYears),
                    out caCert,
                    out caCertPrivateKey
                );
            // The root goes into the Root store without its private key; that key stays in memory
            // only long enough to sign the server certificate below.
            InstallCertificate(
                caCert,
                caCertPrivateKey,
                _CAName,
                "PkPassword",
                "Root",
                StoreLocation.LocalMachine,
                false
            );

            X509Certificate cert;
            AsymmetricKeyParameter certPrivateKey;
            // The root certificate and its key are passed in so the server certificate names the
            // root as issuer and carries the root's signature.
            GenerateServerCertificate(
                string.Format(_serverSubject, _serverName),
                new BigInteger(_defaultServerSerial, 16),
                DateTime.Today,
                DateTime.Today.AddYears(_validityYears),
                caCert,
                caCertPrivateKey,
                out cert,
                out certPrivateKey
            );
            InstallCertificate(
                cert,
                certPrivateKey,
                _serverFriendlyName,
                "PkPassword",
                "My",
                StoreLocation.LocalMachine,
                true
            );

            // The BouncyCastle certificate is converted to a .NET X509Certificate2 only to read
            // its Thumbprint.
            X509Certificate2 serverCert = new X509Certificate2(DotNetUtilities.ToX509Certificate(cert));
            return serverCert.Thumbprint;
        }

        /// <summary>
        /// Issuer and subject are the same DN and the certificate is signed with its own new
        /// private key, so it is self-signed; X.509 version 1 carries no extensions.
        /// </summary>
        private static void GenerateRootCertificate(
            string certDNString, BigInteger certSerial, DateTime validFrom, DateTime validTo,
            out X509Certificate cert, out AsymmetricKeyParameter certPrivateKey)
        {
            # region Generate Key Pair

            X509Name certDN = new X509Name(certDNString);
            RsaKeyPairGenerator keyGen = new RsaKeyPairGenerator();
            // Public exponent 0x10001 is 65537, and 8 is the certainty used when testing the
            // generated primes.
            RsaKeyGenerationParameters genParams = new RsaKeyGenerationParameters(
                        BigInteger.ValueOf(0x10001),
                        new SecureRandom(),
                        _asymmetricKeyLength,
                        8
                    );

            keyGen.Init(genParams);
            AsymmetricCipherKeyPair cakeyPair = keyGen.GenerateKeyPair();
            certPrivateKey = cakeyPair.Private;

            # endregion

            # region Create the Certificate Generator

            X509V1CertificateGenerator certGen = new X509V1CertificateGenerator();
            certGen.SetSerialNumber(certSerial);
            certGen.SetIssuerDN(certDN);
            certGen.SetNotBefore(validFrom);
            certGen.SetNotAfter(validTo);
            certGen.SetSubjectDN(certDN);
            certGen.SetPublicKey(cakeyPair.Public);
            certGen.SetSignatureAlgorithm(_signatureAlgorithm);

            # endregion

            // Generate Certificate
            cert = certGen.Generate(certPrivateKey);
        }

        /// <summary>
        /// With persistPrivateKey false only the public certificate is stored; with true, the
        /// certificate and key are packed into PKCS#12 and reloaded so the store entry owns the
        /// key.
        /// </summary>
        private static void InstallCertificate(X509Certificate cert, AsymmetricKeyParameter certPrivateKey,
            string friendlyName, String password,
            string store, StoreLocation location, bool persistPrivateKey)
        {
            X509Certificate2 certificate;

            if (persistPrivateKey)
            {
                # region Create a PKCS12 Store

                Pkcs12Store store12 = new Pkcs12Store();
                store12.SetKeyEntry(
                        friendlyName,
                        new AsymmetricKeyEntry(certPrivateKey),
                        new[] { new X509CertificateEntry(cert) }
                    );
                byte[] pkcs12Data = null;
                using (MemoryStream stream = new MemoryStream())
                {
                    // The blob is encrypted with the given password, and the same password is
                    // needed to load it back two steps later.
                    store12.Save(stream, password.ToCharArray(), new SecureRandom());
                    pkcs12Data = stream.ToArray();
                }

                # endregion

                // MachineKeySet places the key in the machine key container rather than a user
                // profile, and PersistKeySet keeps it after this X509Certificate2 object is
                // released.
                X509KeyStorageFlags flags = X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet;
                certificate = new X509Certificate2(pkcs12Data, password, flags);
            }
            else
            {
                certificate = new X509Certificate2(DotNetUtilities.ToX509Certificate(cert));
            }

            X509Store store509 = new X509Store(store, location);
            try
            {
                // OpenExistingOnly makes Open fail when the named store does not exist instead of
                // creating it.
                store509.Open(OpenFlags.ReadWrite | OpenFlags.OpenExistingOnly);
                try
                {
                    store509.Add(certificate);
                }
                catch (Exception exc)
                {
                    throw new Exception(
                        string.Format("Unable to add certificate to certificate store {0}, location {1}. {2}",
                            store, location.ToString(), exc.Message), exc);
                }
                finally
                {
                    // The store is closed whether Add succeeds or throws.
                    store509.Close();
                }
            }
            catch (Exception exc)
            {
                throw new Exception(
                    string.Format("Unable to open certificate store {0}, location {1}. {2}",
                        store, location.ToString(), exc.Message), exc);
            }
        }

        /// <summary>
        /// Unlike the root, this is an X.509 version 3 certificate, so it can carry the authority
        /// key identifier extension added below, and it is signed with the CA's private key.
        /// </summary>
        private static void GenerateServerCertificate(
            string certDNString, BigInteger certSerial, DateTime validFrom, DateTime validTo,
            X509Certificate caCert, AsymmetricKeyParameter caCertPrivateKey,
            out X509Certificate cert, out AsymmetricKeyParameter certPrivateKey)
        {
            # region Generate Key Pair

            X509Name certDN = new X509Name(certDNString);
            RsaKeyPairGenerator keyGen = new RsaKeyPairGenerator();
            RsaKeyGenerationParameters genParams = new RsaKeyGenerationParameters(
                    BigInteger.ValueOf(0x10001),
                    new SecureRandom(),
                    _asymmetricKeyLength,
                    8
                );
            keyGen.Init(genParams);
            AsymmetricCipherKeyPair keyPair = keyGen.GenerateKeyPair();
            certPrivateKey = keyPair.Private;

            # endregion

            # region Create the Certificate Generator

            X509V3CertificateGenerator certGen = new X509V3CertificateGenerator();
            certGen.SetSerialNumber(certSerial);
            certGen.SetIssuerDN(caCert.SubjectDN);
            certGen.SetNotBefore(validFrom);
            certGen.SetNotAfter(validTo);
            certGen.SetSubjectDN(certDN);
            certGen.SetPublicKey(keyPair.Public);
            certGen.SetSignatureAlgorithm(_signatureAlgorithm);

            // The identifier combines a key identifier taken from the CA public key with the CA's
            // name and serial number; it is added as a non-critical extension.
            GeneralNames authorityCertIssuer = new GeneralNames(new GeneralName(caCert.SubjectDN));
            BigInteger serialNumber = caCert.SerialNumber;
            SubjectPublicKeyInfo subjectPublicKeyInfo = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(caCert.GetPublicKey());
            AuthorityKeyIdentifier authorityKeyIdentifier = new AuthorityKeyIdentifier(
                    subjectPublicKeyInfo,
                    authorityCertIssuer,
                    serialNumber
                );
            certGen.AddExtension(
                    X509Extensions.AuthorityKeyIdentifier,
                    false,
                    authorityKeyIdentifier
                );

            # endregion

            // Generate Certificate
            cert = certGen.Generate(caCertPrivateKey);
        }
    }
}
