using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Script.Serialization;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using tr.gov.tubitak.uekae.esya.api.common.util;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorvoRa.Tests
{
    /// <summary>
    /// Starts the stand-in server (stubs/isg_server.py) at the App.config port, puts a card (PIN 1234)
    /// in the stand-in reader and a placeholder lisans file beside the exe, and sets the MA3 stand-in's
    /// licensed state: the signing tests run behind the licence check.
    /// </summary>
    public class Ortam : IDisposable
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string Veri = Path.Combine(Dir, "srv");
        public readonly X509Certificate Sertifika;
        Process server;

        public Ortam()
        {
            Directory.SetCurrentDirectory(Dir);
            if (Directory.Exists(Veri)) Directory.Delete(Veri, true);
            SunucuBaslat();
            Directory.CreateDirectory("lisans");
            File.WriteAllText("lisans/lisans.xml", "<placeholder/>");
            File.WriteAllText("lisans/Full_lisans.xml", "<placeholder/>");
            LicenseUtil.setLicensedForTests();
            Sertifika = KartOlustur(Path.Combine(Dir, "kart", "kart.p12"), "1234");
        }

        public void SunucuBaslat()
        {
            int port = new Uri(ConfigurationManager.AppSettings["isgurl"]).Port;
            server = Process.Start(new ProcessStartInfo("python3", "isg_server.py srv " + port) { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardOutput = true });
            // it prints its first line once it listens, and ends without one when the port is taken
            if (server.StandardOutput.ReadLine() == null) throw new InvalidOperationException("isg_server.py did not start; is port " + port + " in use?");
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }

        static X509Certificate KartOlustur(string dosya, string pin)
        {
            RsaKeyPairGenerator keys = new RsaKeyPairGenerator();
            keys.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair pair = keys.GenerateKeyPair();
            X509V3CertificateGenerator gen = new X509V3CertificateGenerator();
            X509Name ad = new X509Name("CN=Test Imzaci");
            gen.SetSerialNumber(BigInteger.One);
            gen.SetIssuerDN(ad);
            gen.SetSubjectDN(ad);
            gen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gen.SetNotAfter(DateTime.UtcNow.AddYears(1));
            gen.SetPublicKey(pair.Public);
            gen.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.NonRepudiation));
            X509Certificate cert = gen.Generate(new Asn1SignatureFactory("SHA256WithRSA", pair.Private));
            Pkcs12Store store = new Pkcs12StoreBuilder().SetCertAlgorithm(null).Build();
            store.SetKeyEntry("imza", new AsymmetricKeyEntry(pair.Private), new[] { new X509CertificateEntry(cert) });
            Directory.CreateDirectory(Path.GetDirectoryName(dosya));
            using (FileStream fs = File.Create(dosya)) store.Save(fs, pin.ToCharArray(), new SecureRandom());
            return cert;
        }

        public static string B64(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>The program's argument for a parameter string such as "i-401#k-1#p-1234#d-…".</summary>
        public static string Arg(string parametreler)
        {
            return "torvora://x?" + B64(parametreler);
        }

        /// <summary>Runs Program.Main in this process, as Windows starts it from the URL; returns sonuc.txt.</summary>
        public static string Calistir(params string[] args)
        {
            foreach (FieldInfo f in typeof(Program).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (f.FieldType == typeof(string)) f.SetValue(null, "");
            Program.ArgsControl = true;
            Program.WebGonderim = false;
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { args });
            return File.ReadAllText(Path.Combine(Dir, "temp", "sonuc.txt"));
        }

        /// <summary>Starts TorvoRa.exe under Mono as the README does; returns sonuc.txt.</summary>
        public static string Baslat(string arg)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "TorvoRa.exe " + arg) { WorkingDirectory = Dir, UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(start)) Assert.True(p.WaitForExit(60000));
            return File.ReadAllText(Path.Combine(Dir, "temp", "sonuc.txt"));
        }

        /// <summary>The records the stand-in server wrote to a .jsonl file of its data folder.</summary>
        public static List<Dictionary<string, object>> Kayitlar(string dosya)
        {
            string yol = Path.Combine(Veri, dosya);
            return !File.Exists(yol) ? new List<Dictionary<string, object>>()
                : File.ReadAllLines(yol).Select(l => new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(l)).ToList();
        }

        /// <summary>The fields of the last SOAP call of this operation that the stand-in received.</summary>
        public static Dictionary<string, object> SonCagri(string op)
        {
            return (Dictionary<string, object>)Kayitlar("soap.jsonl").Last(r => (string)r["op"] == op)["fields"];
        }
    }
}
