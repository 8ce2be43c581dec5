// Stand-in for the CAdES signing part of the MA3 e-signature API, built on BouncyCastle's CMS.
// TYPE_BES is a CMS SignedData whose signer signs the content-type, message-digest, signing-time
// and signing-certificate-v2 attributes over the added content; detachContent drops the content.
using System.Collections.Generic;
using System.IO;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.Ess;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.certificate.validation;
using tr.gov.tubitak.uekae.esya.api.cmssignature.attribute;
using tr.gov.tubitak.uekae.esya.api.cmssignature.validation;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using tr.gov.tubitak.uekae.esya.api.common.util;
using Attribute = Org.BouncyCastle.Asn1.Cms.Attribute;
using AttributeTable = Org.BouncyCastle.Asn1.Cms.AttributeTable;
using ContentInfo = Org.BouncyCastle.Asn1.Cms.ContentInfo;
using SignedData = Org.BouncyCastle.Asn1.Cms.SignedData;

namespace tr.gov.tubitak.uekae.esya.api.asn.x509
{
    public class ECertificate
    {
        internal readonly X509Certificate x509;

        public ECertificate(byte[] encoded)
        {
            x509 = new X509Certificate(encoded);
        }

        public byte[] getEncoded()
        {
            return x509.GetEncoded();
        }

        /// <summary>The key usage bits (digitalSignature, nonRepudiation, …), null without the extension.</summary>
        public bool[] getKeyUsage()
        {
            return x509.GetKeyUsage();
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.common.crypto
{
    /// <summary>Signs with a private key that stays where it is (on the card).</summary>
    public interface BaseSigner
    {
        byte[] sign(byte[] data);
    }
}

namespace tr.gov.tubitak.uekae.esya.api.cmssignature
{
    public interface ISignable
    {
        byte[] getContentData();
    }

    public class SignableByteArray : ISignable
    {
        readonly byte[] data;

        public SignableByteArray(byte[] data)
        {
            this.data = data;
        }

        public byte[] getContentData()
        {
            return data;
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.cmssignature.attribute
{
    public class EParameters
    {
        public const string P_VALIDATE_CERTIFICATE_BEFORE_SIGNING = "P_VALIDATE_CERTIFICATE_BEFORE_SIGNING";
        public const string P_CERT_VALIDATION_POLICY = "P_CERT_VALIDATION_POLICY";
    }
}

namespace tr.gov.tubitak.uekae.esya.api.cmssignature.signature
{
    public enum ESignatureType
    {
        TYPE_BES
    }

    public class BaseSignedData
    {
        ISignable content;
        CmsSignedData signedData;

        public void addContent(ISignable content)
        {
            this.content = content;
        }

        /// <summary>
        /// This stub ignores optionalAttributes, unlike MA3, which adds them to the signer's signed
        /// attributes.
        /// </summary>
        public void addSigner(ESignatureType type, ECertificate cert, BaseSigner signer, List<object> optionalAttributes, Dictionary<string, object> parameters)
        {
            LicenseUtil.checkLicense();
            object validate;
            // This stub checks only the validity period and ignores P_CERT_VALIDATION_POLICY,
            // unlike MA3, which validates the certificate against that policy before signing.
            if (parameters.TryGetValue(EParameters.P_VALIDATE_CERTIFICATE_BEFORE_SIGNING, out validate) && true.Equals(validate) && !cert.x509.IsValidNow)
                throw new CertificateValidationException(new CertStatusInfo("Sertifika geçerlilik süresi dışında: " + cert.x509.SubjectDN));

            EssCertIDv2 certId = new EssCertIDv2(DigestUtilities.CalculateDigest("SHA-256", cert.getEncoded()));
            Attribute signingCertificate = new Attribute(PkcsObjectIdentifiers.IdAASigningCertificateV2, new DerSet(new SigningCertificateV2(new[] { certId })));
            CmsAttributeTableGenerator attributes = new DefaultSignedAttributeTableGenerator(new AttributeTable(new Asn1EncodableVector(signingCertificate)));

            CmsSignedDataGenerator generator = new CmsSignedDataGenerator();
            generator.AddSignerInfoGenerator(new SignerInfoGeneratorBuilder()
                .WithSignedAttributeGenerator(attributes)
                .Build(new CardSignatureFactory(cert, signer), cert.x509));
            generator.AddCertificate(cert.x509);
            signedData = generator.Generate(new CmsProcessableByteArray(content.getContentData()), true);
        }

        public void detachContent()
        {
            SignedData sd = SignedData.GetInstance(signedData.ContentInfo.Content);
            SignedData detached = new SignedData(sd.DigestAlgorithms, new ContentInfo(sd.EncapContentInfo.ContentType, null), sd.Certificates, sd.CRLs, sd.SignerInfos);
            signedData = new CmsSignedData(new ContentInfo(CmsObjectIdentifiers.SignedData, detached));
        }

        public byte[] getEncoded()
        {
            if (signedData == null) signedData = new CmsSignedDataGenerator().Generate(new CmsProcessableByteArray(content.getContentData()), true);
            return signedData.ContentInfo.GetEncoded(Asn1Encodable.Der);
        }
    }

    /// <summary>Hands the bytes BouncyCastle signs (the signed attributes) to the card's signer.</summary>
    class CardSignatureFactory : ISignatureFactory, IStreamCalculator<IBlockResult>
    {
        readonly BaseSigner signer;
        readonly MemoryStream toSign = new MemoryStream();

        internal CardSignatureFactory(ECertificate cert, BaseSigner signer)
        {
            this.signer = signer;
            AlgorithmDetails = new AlgorithmIdentifier(cert.x509.GetPublicKey() is RsaKeyParameters
                ? PkcsObjectIdentifiers.Sha256WithRsaEncryption : X9ObjectIdentifiers.ECDsaWithSha256);
        }

        public object AlgorithmDetails { get; }

        public IStreamCalculator<IBlockResult> CreateCalculator()
        {
            toSign.SetLength(0);
            return this;
        }

        public Stream Stream => toSign;

        public IBlockResult GetResult()
        {
            return new SimpleBlockResult(signer.sign(toSign.ToArray()));
        }
    }
}

// Namespaces that CadesSign names but calls nothing in; a type makes each one exist.
namespace iaik.x509 { class Unused { } }
namespace tr.gov.tubitak.uekae.esya.api.signature { class Unused { } }
namespace tr.gov.tubitak.uekae.esya.api.asn.esyaerrors { class Unused { } }
