/*
 * Builds a throwaway self-signed RSA certificate with BouncyCastle and saves it as a PKCS#12 blob.
 * The blob goes into a satellite resource assembly for one culture, written next to TelleRen.dll.
 * The test then switches the UI culture so TelleRen's resource lookup reaches that blob. It signs
 * a receipt string and checks that the signature verifies only while both the text and the
 * signature are unchanged.
 */
extern alias BouncyCastleCryptography;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Threading;
using BouncyCastleCryptography::Org.BouncyCastle.Asn1.X509;
using BouncyCastleCryptography::Org.BouncyCastle.Crypto;
using BouncyCastleCryptography::Org.BouncyCastle.Crypto.Generators;
using BouncyCastleCryptography::Org.BouncyCastle.Crypto.Operators;
using BouncyCastleCryptography::Org.BouncyCastle.Math;
using BouncyCastleCryptography::Org.BouncyCastle.Pkcs;
using BouncyCastleCryptography::Org.BouncyCastle.Security;
using BouncyCastleCryptography::Org.BouncyCastle.X509;
using TelleRen;
using TelleRen.Signing;
using Xunit;

namespace Enterprise.Tests.TelleRenTests
{
    [Collection("TelleRen")]
    public class SigningKeyTests
    {
        /// <summary>
        /// Used both for the satellite's folder and for the UI culture set during the test; the
        /// resource is found only when the two match.
        /// </summary>
        private const string Culture = "it-CH";

        /// <summary>
        /// A signing certificate made here (RSA key, PKCS#12 under the password the code opens it with),
        /// handed to TelleRen the way localized resources reach it: a satellite assembly of its resources
        /// for one culture, next to TelleRen.dll.
        /// </summary>
        private static void InstallTestSigningCertificate()
        {
            var generator = new RsaKeyPairGenerator();
            // A new key pair on every call, so no key is kept between runs.
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();
            var certificateGenerator = new X509V3CertificateGenerator();
            // Issuer and subject are the same name, so the certificate is self-signed. The
            // validity window runs from a day before now to a day after, so the certificate is
            // current while the test runs.
            certificateGenerator.SetSerialNumber(BigInteger.One);
            certificateGenerator.SetIssuerDN(new X509Name("CN=TelleRen test signer"));
            certificateGenerator.SetSubjectDN(new X509Name("CN=TelleRen test signer"));
            certificateGenerator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificateGenerator.SetNotAfter(DateTime.UtcNow.AddDays(1));
            certificateGenerator.SetPublicKey(keys.Public);
            var certificate = certificateGenerator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private));
            var store = new Pkcs12StoreBuilder().Build();
            // One key entry holding the private key, with its certificate as a one-element chain.
            store.SetKeyEntry("signer", new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(certificate) });
            byte[] pfx;
            using (var ms = new MemoryStream())
            {
                store.Save(ms, "<CERT_PASSWORD>".ToCharArray(), new SecureRandom());
                pfx = ms.ToArray();
            }

            Assembly telleRen = typeof(Defaults).Assembly;
            // The satellite goes in a culture-named subfolder beside TelleRen.dll, which is where
            // resource probing looks for it.
            string dir = Path.Combine(Path.GetDirectoryName(telleRen.Location), Culture);
            Directory.CreateDirectory(dir);
            // Name, culture and version follow TelleRen's own assembly, so the satellite matches
            // its main assembly.
            var name = new AssemblyName("TelleRen.resources") { CultureInfo = new CultureInfo(Culture), Version = telleRen.GetName().Version };
            // Save access with a target directory writes the dynamic assembly to disk. This
            // overload exists only on .NET Framework.
            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, dir);
            ModuleBuilder module = assembly.DefineDynamicModule("TelleRen.resources.dll", "TelleRen.resources.dll");
            // The manifest resource name is the base name plus the culture, the name a
            // ResourceManager for TelleRen.Properties.Resources reads from a satellite.
            IResourceWriter writer = module.DefineResource("TelleRen.Properties.Resources." + Culture + ".resources", "", ResourceAttributes.Public);
            // The PFX bytes are stored under the key the test expects the signing code to read.
            writer.AddResource("CERT_SIGN_TRANSACTIONS", pfx);
            assembly.Save("TelleRen.resources.dll");
        }

        [Fact]
        public void SignTransaction_SignsWithTheStoreCertificateAndTheSignatureChecksOnlyForItsText()
        {
            InstallTestSigningCertificate();
            CultureInfo previous = Thread.CurrentThread.CurrentUICulture;
            // Resource lookup picks the satellite only under this UI culture; the previous culture
            // is restored in finally.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Culture);
            try
            {
                const string receipt = "41|7|2|2026-12-18|000123|25.00|";
                byte[] signature = SignTransactionClass.SignTransaction(receipt);

                // The untouched text verifies, and changing one amount in the text makes the same
                // signature fail.
                Assert.True(SignTransactionClass.ValidateSignature(receipt, signature));
                Assert.False(SignTransactionClass.ValidateSignature(receipt.Replace("25.00", "2.50"), signature));
                // The next receipt's text carries this signature, so a changed signature breaks the chain.
                signature[0] ^= 1;
                // Flipping one bit of the first byte is enough to make the check fail.
                Assert.False(SignTransactionClass.ValidateSignature(receipt, signature));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = previous;
            }
        }
    }
}
