using System;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using tr.gov.tubitak.uekae.esya.api.smartcard;

namespace TorvoRa
{
    /// <summary>
    /// The signer's smart card: finds the card in the reader, chooses its signature certificate and
    /// opens the PIN session that signing needs.
    /// </summary>
    public class SmartCardManager
    {
        static SmartCardManager instance;
        readonly SmartCard card;

        SmartCardManager()
        {
            card = SmartCard.findCard();
        }

        /// <summary>Throws when there is no card in the reader.</summary>
        public static SmartCardManager getInstance()
        {
            if (instance == null) instance = new SmartCardManager();
            return instance;
        }

        public SmartCard getBasicSmartCard()
        {
            return card;
        }

        /// <summary>
        /// The first signing certificate on the card; a qualified one carries non-repudiation in its
        /// key usage, a non-qualified one only digitalSignature.
        /// </summary>
        public ECertificate getSignatureCertificate(bool checkIsQualified, bool checkBeingNonQualified)
        {
            foreach (byte[] encoded in card.getCertificates())
            {
                ECertificate cert = new ECertificate(encoded);
                bool[] keyUsage = cert.getKeyUsage();
                if (keyUsage == null || !(keyUsage[0] || keyUsage[1])) continue;
                if ((checkIsQualified && !keyUsage[1]) || (checkBeingNonQualified && keyUsage[1])) continue;
                return cert;
            }
            throw new Exception("Kartta uygun imza sertifikası bulunamadı.");
        }

        /// <summary>Logs in to the card with the PIN; a wrong PIN throws.</summary>
        public BaseSigner getSigner(String pin, ECertificate cert)
        {
            card.login(pin);
            return card.getSigner(cert.getEncoded());
        }

        public void logout()
        {
            card.logout();
        }
    }
}
