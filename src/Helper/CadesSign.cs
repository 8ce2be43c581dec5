/*
 * Signs a byte array with the signature certificate held on a smart card, producing a CAdES-BES
 * signature. The licence file and the certificate validation policy are read from folders beside
 * the running assembly. BelgeImzala runs one fixed sequence: load the licence, wrap the bytes as
 * content, build signing parameters, reach the reader, open the card, read the certificate, get a
 * signer for the PIN, sign, detach the content and encode. A failure at any card step, or a
 * certificate validation error, yields null. Licence and policy file errors propagate as
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using iaik.x509;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.certificate.validation;
using tr.gov.tubitak.uekae.esya.api.certificate.validation.policy;
using tr.gov.tubitak.uekae.esya.api.cmssignature;
using tr.gov.tubitak.uekae.esya.api.cmssignature.attribute;
using tr.gov.tubitak.uekae.esya.api.cmssignature.signature;
using tr.gov.tubitak.uekae.esya.api.cmssignature.validation;
using tr.gov.tubitak.uekae.esya.api.common;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using tr.gov.tubitak.uekae.esya.api.common.util;
using tr.gov.tubitak.uekae.esya.api.smartcard;
using tr.gov.tubitak.uekae.esya.api.signature;
using tr.gov.tubitak.uekae.esya.api.smartcard.exceptions.epin;
using tr.gov.tubitak.uekae.esya.api.asn.esyaerrors;

namespace TorvoRa.Helper
{
    class CadesSign
    {

        /// <summary>
        /// Static, so it is initialised before any instance field initialiser reads it; the two
        /// path fields below are built from it.
        /// </summary>
        private static string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// Instance fields, and both files are reopened on every signing call, so edits to them
        /// take effect on the next call.
        /// </summary>
        private String POLICY_FILE = dir + @"\config\certval-policy.xml";
        private String LICENCE_FILE = dir + @"\lisans\lisans.xml";
        /// <summary>
        /// Static, so every CadesSign instance writes through this one Log object.
        /// </summary>
        private static Log log = new Log();

        /// <summary>
        /// Opens the file read-only and passes the stream to the licence utility. The using block
        /// closes the file once that call returns, and a missing file throws from the FileStream
        /// constructor.
        /// </summary>
        public static void setLicence(String lfile)
        {
            using (Stream lis = new FileStream(lfile, FileMode.Open, FileAccess.Read))
            {
                LicenseUtil.setLicenseXml(lis);
            }
        }

        public byte[] BelgeImzala(byte[] belge, string pin)
        {
            log.write("Belge imzalama işlemi başlatıldı. Lisans dosyası okunuyor.", false);
            // Runs before any signing object is built, so a missing licence file ends the method
            // with an exception rather than a null.
            setLicence(LICENCE_FILE);


            SecurityHelper secHelper = new SecurityHelper();

            BaseSignedData bsd = new BaseSignedData();

            ISignable content = new SignableByteArray(belge);

            bsd.addContent(content);
            log.write("İçerik eklendi, parametreler ayarlanıyor.", false);
            Dictionary<String, Object> parameters = new Dictionary<String, Object>();

            // Certificate checking before signing is switched off, yet the policy read below still
            // goes into the parameters that addSigner receives.
            parameters[EParameters.P_VALIDATE_CERTIFICATE_BEFORE_SIGNING] = false;

            ValidationPolicy vp;
            // The stream is closed right after parsing; a missing policy file throws here, outside
            // every try block.
            using (Stream policyStream = new FileStream(POLICY_FILE, FileMode.Open, FileAccess.Read)) vp = PolicyReader.readValidationPolicy(policyStream);
            parameters[EParameters.P_CERT_VALIDATION_POLICY] = vp;
            log.write("İmzalanacak belge hazırlandı. Kart okuyucu kontol edilecek.", false);

            SmartCardManager scm = null;
            try
            {
                // From here on, each card step has its own try block that logs the message and
                // inner exception and returns null. The caller therefore gets the same null for a
                // missing reader, card or certificate.
                scm = SmartCardManager.getInstance();
                log.write("Kart okuyucu hazır. Temel Smart Kart ile bağlantı kurulacak.", false);
            }
            catch (Exception ex)
            {
                log.write("Kart okuyucu bulunamadı.: " + ex.Message + " - " + ex.InnerException, false);
                log.write("----------------------------------------------------------------------------------------", false);
                return null;
            }

            try
            {
                // The return value is discarded; the call only checks that a card connection can
                // be made, and returns null from the method if it cannot.
                scm.getBasicSmartCard();
                log.write("Smart kart bağlantısı kuruldu. Sertifika kontrol edilecek.", false);
            }
            catch (Exception ex)
            {
                log.write("Smart kart bağlantısı kurulamadı. \r\n" + ex.Message + " - " + ex.InnerException, false);
                log.write("----------------------------------------------------------------------------------------", false);
                return null;
            }

            ECertificate certificate = null;
            try
            {
                certificate = scm.getSignatureCertificate(true, false);
                log.write("Kart içindeki sertifika alındı. İmzalayıcı nesnesi oluşturulacak", false);
            }
            catch (Exception ex)
            {
                log.write("Kart içindeki sertifika okunamadı: " + ex.Message + " - " + ex.InnerException, false);
                log.write("----------------------------------------------------------------------------------------", false);
                return null;
            }

            BaseSigner signer = null;
            try
            {
                // The PIN is first used here. A null signer returns null with no log line.
                signer = scm.getSigner(pin, certificate);
                if (signer != null)
                {
                    log.write("İmzalayıcı nesnesi oluşturuldu. İmzalama işlemi başlatılacak", false);

                }
                else
                    return null;
            }
            catch (Exception ex)
            {

                log.write("imzalayıcı nesnesi oluşturulamadı. " + ex.Message, false);
                log.write("----------------------------------------------------------------------------------------", false);
                return null;

            }

            try
            {
                // Only CertificateValidationException is caught here. Any other signing error
                // propagates to the caller after the logout below.
                bsd.addSigner(ESignatureType.TYPE_BES, certificate, signer, null, parameters);
                log.write("İmzalama işlemi tamamlandı.", false);
                // Reached only after addSigner succeeds. The encoded output then carries the
                // signature without the content, so verifying it needs belge supplied separately.
                bsd.detachContent();
                log.write("İmza ayrık yapıya dönüştürüldü.", false);

            }
            catch (CertificateValidationException ex)
            {
                log.write("İmzalama sırasında bir hata oluştu.\r\n", false);
                // The detailed certificate status goes both to the console and to the log.
                System.Console.WriteLine(ex.getCertStatusInfo().getDetailedMessage());
                log.write(ex.getCertStatusInfo().getDetailedMessage(), true);

                return null;
            }
            finally
            {
                // Logs out on every path once the signer exists, so the PIN session does not outlive
                // the call.
                scm.logout();
            }
            // Encoding runs after logout, since it needs only the in-memory signed data and not
            // the card session.
            return bsd.getEncoded();
        }
    }
}
