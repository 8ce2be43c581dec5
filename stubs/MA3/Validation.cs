// Stand-in for the certificate validation part of the MA3 e-signature API: the validation policy
// file is read as XML, and a certificate is valid when it is within its validity period.
using System.IO;
using System.Xml;
using tr.gov.tubitak.uekae.esya.api.common;

namespace tr.gov.tubitak.uekae.esya.api.certificate.validation.policy
{
    public class ValidationPolicy
    {
        internal readonly XmlDocument xml;

        internal ValidationPolicy(XmlDocument xml)
        {
            this.xml = xml;
        }
    }

    public class PolicyReader
    {
        public static ValidationPolicy readValidationPolicy(Stream policyXml)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(policyXml);
            return new ValidationPolicy(xml);
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.certificate.validation
{
    public class CertStatusInfo
    {
        readonly string message;

        internal CertStatusInfo(string message)
        {
            this.message = message;
        }

        public string getDetailedMessage()
        {
            return message;
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.cmssignature.validation
{
    using tr.gov.tubitak.uekae.esya.api.certificate.validation;

    public class CertificateValidationException : ESYAException
    {
        readonly CertStatusInfo info;

        internal CertificateValidationException(CertStatusInfo info) : base(info.getDetailedMessage())
        {
            this.info = info;
        }

        public CertStatusInfo getCertStatusInfo()
        {
            return info;
        }
    }
}
