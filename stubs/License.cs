// Stand-in for the licence service, which is not here: every licence check is refused.
using System;
using System.ComponentModel;

namespace ZalveTia.Globe
{
    /// <summary>
    /// The provider that the controls' licence check asks. The licence service is not here, so no
    /// licence is ever given: LicenseManager.Validate throws LicenseException.
    /// </summary>
    internal class GSODotNetLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
            {
                throw new LicenseException(type, instance, "The licence service is not available.");
            }
            return null;
        }
    }
}
