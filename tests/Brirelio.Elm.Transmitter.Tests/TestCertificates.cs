/*
 * Makes a fresh self-signed certificate with an RSA private key using BouncyCastle and returns it
 * as an X509Certificate2. It creates a 2048-bit key pair and a certificate whose issuer and
 * subject are both CN=commonName, signed with SHA-256 RSA. It then round-trips both through an
 * in-memory PKCS#12 store so the result carries its private key.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Brirelio.Elm.Transmitter.Tests
{
    /// <summary>Self-signed RSA certificates with private key, made at run time for offline sending.</summary>
    public static class TestCertificates
    {
        public static X509Certificate2 Create(string commonName)
        {
            var random = new SecureRandom();
            var keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new KeyGenerationParameters(random, 2048));
            AsymmetricCipherKeyPair keys = keyGenerator.GenerateKeyPair();

            var generator = new X509V3CertificateGenerator();
            // The serial is the low 31 bits of the current ticks, so it is never negative.
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks & 0x7FFFFFFF));
            generator.SetIssuerDN(new X509Name("CN=" + commonName));
            generator.SetSubjectDN(new X509Name("CN=" + commonName));
            // Valid from one day back to thirty days ahead, so the certificate is usable at once.
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddDays(30));
            generator.SetPublicKey(keys.Public);
            var certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private, random));

            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry(commonName, new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(certificate) });
            using (var stream = new MemoryStream())
            {
                // The store password "test" must match the one passed to X509Certificate2;
                // Exportable lets the private key be exported again.
                store.Save(stream, "test".ToCharArray(), random);
                return new X509Certificate2(stream.ToArray(), "test", X509KeyStorageFlags.Exportable);
            }
        }
    }
}
