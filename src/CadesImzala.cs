using System;
using System.Collections.Generic;
using tr.gov.tubitak.uekae.esya.api.certificate.validation.policy;
using tr.gov.tubitak.uekae.esya.api.cmssignature;
using tr.gov.tubitak.uekae.esya.api.cmssignature.attribute;
using tr.gov.tubitak.uekae.esya.api.cmssignature.signature;
using tr.gov.tubitak.uekae.esya.api.cmssignature.validation;
using tr.gov.tubitak.uekae.esya.api.common.util;
using tr.gov.tubitak.uekae.esya.api.common;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using System.Text;
using System.IO;

namespace TorvoRa
{
    /// <summary>
    /// Creates CAdES-BES signatures using the signing certificate on the smart card.
    /// </summary>
    internal class CadesImzala
    {

     
        public static void setLicence(String lfile)
        {
            using (Stream fs = new FileStream(lfile, FileMode.Open, FileAccess.Read))
            {
                LicenseUtil.setLicenseXml(fs);
            }
        }       
        public byte[] cadesByteImzala(byte[] GelenXML, String PinKodu)
        {

            try
            {
                // Files resolve against the process working directory, not the assembly folder, so
                // a different start directory loads different files or fails.
                String BaseDirectory = Directory.GetCurrentDirectory();


                String POLICY_FILE = BaseDirectory + "\\config\\certval-policy-test.xml";

                String LICENSE_FILE = BaseDirectory + "\\lisans\\Full_lisans.xml";

                setLicence(LICENSE_FILE);

                BaseSignedData bs = new BaseSignedData();

                ISignable signableData = new SignableByteArray(GelenXML);

                bs.addContent(signableData);

                //prepare optional attributes
                Dictionary<string, object> optionalParams = new Dictionary<string, object>();

                // you may demand not to validate signer, while signing a document
                optionalParams[EParameters.P_VALIDATE_CERTIFICATE_BEFORE_SIGNING] = false;

                // The policy is read before the card is touched, so a missing policy file fails
                // before the PIN is used.
                FileStream fs = new FileStream(POLICY_FILE, FileMode.Open);
                ValidationPolicy policy = PolicyReader.readValidationPolicy(fs);
                optionalParams[EParameters.P_CERT_VALIDATION_POLICY] = policy;
                fs.Close();

                //Sertifikayı karttan alıyoruz.
                ECertificate cert = SmartCardManager.getInstance().getSignatureCertificate(true, false);

                //Sertifika ile giriş işlemi yapıp, imzalama için gerekli signer'ı alıyoruz.
                BaseSigner signer = SmartCardManager.getInstance().getSigner(PinKodu, cert);


                //BES tipinde imzayı basımyioruz.
                try
                {
                    bs.addSigner(ESignatureType.TYPE_BES, cert, signer, null, optionalParams);
                }
                catch (CertificateValidationException e)
                {
                    // A certificate validation failure is written to the console and yields null,
                    // as the data holds no signature.
                    Console.WriteLine(e.getCertStatusInfo().getDetailedMessage());
                    return null;
                }
                finally
                {
                    // Logs out whether or not the signer is added, so the PIN session does not
                    // outlive the call.
                    SmartCardManager.getInstance().logout();
                }

                return bs.getEncoded();

            }
            catch (Exception)
            {
                // Any other failure, such as a missing licence or policy file or a card error,
                // yields null rather than an exception, so callers must check for null.
                return null;
            }
            
            
        }

        /// <summary>
        /// On success this returns an empty string, not the signature; null means signing failed.
        /// </summary>
        public string cadesImzala(string GelenXML,String PinKodu)
        {

            try
            {
                String BaseDirectory = Directory.GetCurrentDirectory();
                string dir= System.IO.Directory.GetParent(BaseDirectory)?.Parent?.Parent?.Parent?.FullName;
                if (dir != null && (BaseDirectory.Contains("x86") || BaseDirectory.Contains("x64")))
                {
                    dir= System.IO.Directory.GetParent(dir).FullName;
                }
                // This overload uses certval-policy.xml in the working directory, not the config
                // test policy.
                String POLICY_FILE = BaseDirectory + "\\certval-policy.xml";
                String LICENSE_FILE = BaseDirectory + "\\lisans\\Full_lisans.xml";


                setLicence(LICENSE_FILE);

                BaseSignedData bs = new BaseSignedData();

                // The signature covers the UTF-8 bytes of the text, so a verifier must use the
                // same encoding.
                ISignable signableData = new SignableByteArray(Encoding.UTF8.GetBytes(GelenXML));

                bs.addContent(signableData);

                //prepare optional attributes
                Dictionary<string, object> optionalParams = new Dictionary<string, object>();

                // you may demand not to validate signer, while signing a document
                optionalParams[EParameters.P_VALIDATE_CERTIFICATE_BEFORE_SIGNING] = false;

                FileStream fs = new FileStream(POLICY_FILE, FileMode.Open);
                ValidationPolicy policy = PolicyReader.readValidationPolicy(fs);
                optionalParams[EParameters.P_CERT_VALIDATION_POLICY] = policy;
                fs.Close();
                //Sertifikayı karttan alıyoruz.
                ECertificate cert = SmartCardManager.getInstance().getSignatureCertificate(true, false);
                


                //Sertifika ile giriş işlemi yapıp, imzalama için gerekli signer'ı alıyoruz.
                BaseSigner signer = SmartCardManager.getInstance().getSigner(PinKodu, cert);


                //BES tipinde imzayı basımyioruz.
                try
                {
                    bs.addSigner(ESignatureType.TYPE_BES, cert, signer, null, optionalParams);
                }
                catch (CertificateValidationException e)
                {
                    Console.WriteLine(e.getCertStatusInfo().getDetailedMessage());
                    return null;
                }
                finally
                {
                    SmartCardManager.getInstance().logout();
                }

                

                return "";
            }

            catch
            {
                return null;
            }
        }


    }
}
