// Stand-in for the smart card and its reader (a device). The card is the first PKCS#12 file
// (*.p12, *.pfx) in the kart/ folder beside the exe, and its password is the PIN: no file means no
// card in the reader, and a wrong PIN fails as a card would. As on a card, the certificates can be
// read without the PIN (the file's unencrypted certificate bags); the private key needs a login.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using tr.gov.tubitak.uekae.esya.api.smartcard.exceptions.epin;

namespace tr.gov.tubitak.uekae.esya.api.smartcard
{
    public class SmartCardException : Exception
    {
        public SmartCardException(string message, Exception inner = null) : base(message, inner) { }
    }

    public class SmartCard
    {
        readonly byte[] pkcs12;
        internal Pkcs12Store session;

        SmartCard(byte[] pkcs12)
        {
            this.pkcs12 = pkcs12;
        }

        public static SmartCard findCard()
        {
            string kart = Path.Combine(Path.GetDirectoryName(typeof(SmartCard).Assembly.Location), "kart");
            string file = !Directory.Exists(kart) ? null : Directory.GetFiles(kart).OrderBy(f => f)
                .FirstOrDefault(f => f.EndsWith(".p12", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".pfx", StringComparison.OrdinalIgnoreCase));
            if (file == null) throw new SmartCardException("Kart okuyucuda kart yok.");
            return new SmartCard(File.ReadAllBytes(file));
        }

        public List<byte[]> getCertificates()
        {
            List<byte[]> certificates = new List<byte[]>();
            Pfx pfx = Pfx.GetInstance(Asn1Object.FromByteArray(pkcs12));
            AuthenticatedSafe safe = AuthenticatedSafe.GetInstance(Asn1OctetString.GetInstance(pfx.AuthSafe.Content).GetOctets());
            foreach (ContentInfo info in safe.GetContentInfo())
            {
                if (!info.ContentType.Equals(PkcsObjectIdentifiers.Data)) continue;
                foreach (Asn1Encodable item in Asn1Sequence.GetInstance(Asn1OctetString.GetInstance(info.Content).GetOctets()))
                {
                    SafeBag bag = SafeBag.GetInstance(item);
                    if (bag.BagID.Equals(PkcsObjectIdentifiers.CertBag))
                        certificates.Add(Asn1OctetString.GetInstance(CertBag.GetInstance(bag.BagValue).CertValue).GetOctets());
                }
            }
            return certificates;
        }

        public void login(string pin)
        {
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            try
            {
                store.Load(new MemoryStream(pkcs12), (pin ?? "").ToCharArray());
            }
            catch (IOException e)
            {
                throw new PinIncorrectException("PIN hatalı.", e);
            }
            session = store;
        }

        public BaseSigner getSigner(byte[] certificate)
        {
            if (session == null) throw new SmartCardException("Kartta oturum açılmamış.");
            foreach (string alias in session.Aliases)
            {
                if (session.IsKeyEntry(alias) && session.GetCertificate(alias).Certificate.GetEncoded().SequenceEqual(certificate))
                    return new CardSigner(this, session.GetKey(alias).Key);
            }
            throw new SmartCardException("Sertifikanın anahtarı kartta yok.");
        }

        public void logout()
        {
            session = null;
        }
    }

    class CardSigner : BaseSigner
    {
        readonly SmartCard card;
        readonly AsymmetricKeyParameter key;

        internal CardSigner(SmartCard card, AsymmetricKeyParameter key)
        {
            this.card = card;
            this.key = key;
        }

        public byte[] sign(byte[] data)
        {
            if (card.session == null) throw new SmartCardException("Kartta oturum açılmamış.");
            ISigner signer = SignerUtilities.GetSigner(key is RsaKeyParameters ? "SHA256withRSA" : "SHA256withECDSA");
            signer.Init(true, key);
            signer.BlockUpdate(data, 0, data.Length);
            return signer.GenerateSignature();
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.smartcard.exceptions.epin
{
    public class PinIncorrectException : SmartCardException
    {
        public PinIncorrectException(string message, Exception inner) : base(message, inner) { }
    }
}
