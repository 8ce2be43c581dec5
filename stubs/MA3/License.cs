// Stand-in for the licence check of the MA3 e-signature API. It cannot verify the maker's licence,
// so it refuses every licence: signing stops here. Only a test's own call (setLicensedForTests,
// visible to the test assembly alone) puts it in the licensed state.
using System;
using System.IO;

namespace tr.gov.tubitak.uekae.esya.api.common
{
    public class ESYAException : Exception
    {
        public ESYAException(string message, Exception inner = null) : base(message, inner) { }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.common.util
{
    public class LicenseUtil
    {
        static bool licensed;

        internal static void setLicensedForTests()
        {
            licensed = true;
        }

        public static void setLicenseXml(Stream licenseXml)
        {
            checkLicense();
        }

        internal static void checkLicense()
        {
            if (!licensed) throw new ESYAException("MA3 lisansı doğrulanamadı.");
        }
    }
}
