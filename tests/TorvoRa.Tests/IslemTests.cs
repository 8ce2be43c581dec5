using System;
using System.IO;
using System.Linq;
using System.Text;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Cms;
using Xunit;
using static TorvoRa.Tests.Ortam;

namespace TorvoRa.Tests
{
    /// <summary>One test a job of ../shared/DESIGN.md, each through Program as the URL starts it.</summary>
    public class IslemTests : IClassFixture<Ortam>
    {
        /// <summary>
        /// Its non-ASCII letters make the byte comparisons in ImzaDogrula depend on the exact UTF-8
        /// bytes, not on the characters.
        /// </summary>
        static readonly byte[] Belge = Encoding.UTF8.GetBytes("<belge><konu>İş güvenliği eğitimi</konu></belge>");
        static readonly string BelgeB64 = Convert.ToBase64String(Belge);
        /// <summary>
        /// One fixture is shared by all tests of the class, so a test that stops its server must
        /// restart it.
        /// </summary>
        readonly Ortam ortam;

        public IslemTests(Ortam ortam)
        {
            this.ortam = ortam;
        }

        /// <summary>A CAdES-BES by the card's certificate over Belge, detached or holding it.</summary>
        void ImzaDogrula(string imzaB64, bool ayrik)
        {
            byte[] imza = Convert.FromBase64String(imzaB64);
            // A detached signature holds no content, so the document is supplied beside it;
            // verification needs it to recompute the message-digest attribute.
            CmsSignedData cms = ayrik ? new CmsSignedData(new CmsProcessableByteArray(Belge), imza) : new CmsSignedData(imza);
            // This parses the bytes alone, because cms on the detached path has content the test
            // added; so it checks what the signature itself carries.
            Assert.Equal(ayrik, new CmsSignedData(imza).SignedContent == null);
            MemoryStream icerik = new MemoryStream();
            if (!ayrik) cms.SignedContent.Write(icerik);
            if (!ayrik) Assert.Equal(Belge, icerik.ToArray());
            // Single throws unless there is exactly one signer.
            SignerInformation signer = cms.GetSignerInfos().GetSigners().Single();
            // Only a signature made with the key of the certificate that Ortam wrote to the card
            // verifies here.
            Assert.True(signer.Verify(ortam.Sertifika));
            // The indexer gives null when the attribute is absent.
            Assert.NotNull(signer.SignedAttributes[PkcsObjectIdentifiers.IdAASigningCertificateV2]);
        }

        [Fact]
        public void ParametreHatalariHataKoduylaBiter()
        {
            Assert.Contains("Hata Kodu: -1. Parametre sayısı hatalı", Calistir());
            // "a$b" is not Base64, so decoding the query fails before any parameter is read.
            Assert.Contains("Hata Kodu: -1. Parametre yapısı hatalı", Calistir("torvora://x?a$b"));
            // A parameter without a "-value" part.
            Assert.Contains("Hata Kodu: -1. Parametre Hatası", Calistir(Arg("i")));
            Assert.Contains("Hata Kodu: -1. işlem kodu parametresi gönderilmemiş", Calistir(Arg("k-1#p-1234")));
            Assert.Contains("Hata Kodu: -1. işlem kodu parametresi formatı hatalı", Calistir(Arg("i-abc")));
            Assert.Contains("Hata Kodu: -1. işlem kodu parametresi değer aralıkları dışında", Calistir(Arg("i-900")));
            // It lacks the tc and p that the successful 401 call in BelgeAyrikImzalanipGonderilir
            // carries.
            Assert.Contains("Hata Kodu: -1. parametreler eksik gönderilmiş", Calistir(Arg("i-401#k-1#d-" + BelgeB64)));

            // a web code also reports it to the service
            Assert.Contains("Hata Kodu: -1. parametreler eksik gönderilmiş", Calistir(Arg("i-301#k-EKSIK#d-x")));
            // The k value travels as kayitkodu, beside the error code.
            var mesaj = SonCagri("ClientMesaj");
            Assert.Equal("EKSIK", mesaj["kayitkodu"]);
            Assert.Equal("-1", mesaj["HataKodu"]);
        }

        [Fact]
        public void WebIslemininOlumculHatasiUpdateWsLogaGider()
        {
            // Unlike E1 and N1, no mYOK.txt is written to the server's data folder first. The exe
            // runs in its own Mono process with a 60-second limit.
            Assert.Contains("Dosya okuma Hatası", Baslat(Arg("i-301#k-YOK#p-1234#d-x")));
            var sonuc = Kayitlar("UpdateWsLog.jsonl").Last();
            Assert.Equal("-1", sonuc["SonucKodu"]);
            Assert.Equal("YOK", sonuc["kayitkodu"]);
        }

        [Fact]
        public void BelgeAyrikImzalanipGonderilir()
        {
            // Each pair is an operation code and the SOAP operation it must call.
            foreach (var islem in new[] { "401 CalletorEgitimGonderim", "601 CalletorMuayeneKayit", "801 RamakKalaKayit" }.Select(x => x.Split(' ')))
            {
                // Record code "B" plus the operation code keeps the calls apart for SonCagri.
                Assert.Contains("sonucKodu=0000", Calistir(Arg("i-" + islem[0] + "#k-B" + islem[0] + "#tc-11111111111#p-1234#d-" + BelgeB64)));
                var cagri = SonCagri(islem[1]);
                Assert.Equal("B" + islem[0], cagri["kayitkodu"]);
                // The unsigned document goes unchanged next to the detached signature.
                Assert.Equal(BelgeB64, cagri["imzasizdosya"]);
                ImzaDogrula((string)cagri["imzalidosya"], true);
            }
        }

        [Fact]
        public void YanlisPinleImzaAtilmaz()
        {
            // The call count is taken before the run so the check does not depend on earlier
            // tests.
            int cagrilar = Kayitlar("soap.jsonl").Count;
            // Ortam made the card with PIN 1234.
            Assert.Contains("Hata Kodu: -1. Dosya imzalama sırasında bir hata oluştu.", Calistir(Arg("i-401#k-PIN#p-9999#d-" + BelgeB64)));
            // No SOAP call at all follows a failed signing.
            Assert.Equal(cagrilar, Kayitlar("soap.jsonl").Count);
        }

        [Fact]
        public void SorguSonuclariWebeDoner()
        {
            // This registers R1, so the query below has one known and one unknown record.
            Calistir(Arg("i-801#k-R1#tc-1#p-1234#d-" + BelgeB64));
            string sonuc = Calistir(Arg("i-702#k-S1#d-" + B64("R1,R9")));
            Assert.Contains("R1: 0000", sonuc);
            Assert.Contains("R9: 9001", sonuc);
            Assert.Equal("702", SonCagri("RamakKalaKayitSorgula")["islemkodu"]);
            var web = Kayitlar("UpdateWsLog.jsonl").Last();
            Assert.Equal("S1", web["kayitkodu"]);
            // The web report lists every queried record, including the unknown one.
            Assert.Contains("<kayitkodu>R9</kayitkodu>", (string)web["Xml"]);
        }

        [Fact]
        public void EReceteImzalanirVeNumarasiWebeDoner()
        {
            // Called with d-x, the program must take the document from mE1.txt, since the signed
            // content is later checked to equal Belge.
            File.WriteAllText(Path.Combine(Veri, "mE1.txt"), BelgeB64);
            Assert.Contains("sonucKodu=0000", Calistir(Arg("i-101#k-E1#tc-11111111111#pa-pa-ro-la#tk-1234567#p-1234#d-x")));
            var cagri = SonCagri("CalletorReceteGonderim");
            ImzaDogrula((string)cagri["dosya"], false);
            // Only the first dash separates the key from the value; the value's own dashes
            // survive.
            Assert.Equal("pa-ro-la", cagri["parola"]);
            var web = Kayitlar("UpdateWsLog.jsonl").Last();
            Assert.Equal("E1", web["kayitkodu"]);
            // veri1 must be the prescription number that appears in the reported Xml.
            Assert.Contains("<ereceteNo>" + web["veri1"] + "</ereceteNo>", (string)web["Xml"]);
        }

        [Fact]
        public void ERaporRaporServisineGider()
        {
            string sonuc = Calistir(Arg("i-202#k-R202#tc-22222222222#pa-parola#tk-1234567#p-1234#d-" + BelgeB64));
            Assert.Contains("sonucKodu=0000", sonuc);
            // Report creation also returns the report number in the result text.
            Assert.Contains("Rapor no", sonuc);
            var cagri = SonCagri("imzaliEraporGiris");
            Assert.Equal("22222222222", cagri["doktorTcKimlikNo"]);
            ImzaDogrula((string)cagri["imzaliErapor"], false);

            // the service cannot be reached: the send fails with -1, not an empty result
            ortam.Dispose();
            try { sonuc = Calistir(Arg("i-202#k-R203#tc-22222222222#pa-parola#tk-1234567#p-1234#d-" + BelgeB64)); }
            finally { ortam.SunucuBaslat(); }
            Assert.Contains("sonucKodu=-1", sonuc);
        }

        [Fact]
        public void ImzasizIslemDosyasizIletilir()
        {
            File.WriteAllText(Path.Combine(Veri, "mN1.txt"), BelgeB64);
            Calistir(Arg("i-100#k-N1#d-x"));
            var cagri = SonCagri("CalletorReceteGonderim");
            Assert.Equal("100", cagri["islem"]);
            Assert.Equal("N1", cagri["kayitkodu"]);
            // The operation 100 call sends an empty file field even though mN1.txt exists.
            Assert.Equal("", cagri["dosya"]);
            Assert.Equal("N1", Kayitlar("UpdateWsLog.jsonl").Last()["kayitkodu"]);
        }

        [Fact]
        public void ERecetemSifreleyipIletir()
        {
            const string json = "{\"receteTuru\":\"kirmizi\"}";
            // The relative path resolves in Dir, which Ortam set as the current directory.
            File.WriteAllText("rrsjson.json", json);
            Calistir(Arg("i-99#k-Y99"));
            byte[] sifreli = Convert.FromBase64String(File.ReadAllText("rrsjson_result.json"));
            // This allows for a 16-byte IV and padded cipher text; the 24-byte JSON pads to 32, so
            // 48 bytes, and at least 40 are required.
            Assert.True(sifreli.Length >= 16 + json.Length);
            Assert.DoesNotContain("kirmizi", Encoding.UTF8.GetString(sifreli));
            var cagri = SonCagri("CalletorReceteGonderim");
            Assert.Equal("99", cagri["islem"]);
            Assert.Equal("Y99", cagri["kayitkodu"]);
        }
    }
}
