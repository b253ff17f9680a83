using System;

using NativeLicensing;

using Jaltavo.ICertificate;
using Jaltavo.Command;

namespace Jaltavo.License
{
    public class Jaltavo_License : IJaltavo_License
    {
        public string GetAppSign()
        {
            string r=NativeLicenseGuard.DecodeBase64("NQA0AEEANwA4ADAARAA0AC0ANwA0ADUANAAtADQANwA3ADIALQBBADQANgAyAC0ARgBFAEEAMAAzADEAQQA0ADgARQAzAEUA");
            return r;
        }

        public string CheckAppLicense()
        {
            try
            {
                string AppDomain = NativeLicenseGuard.DecodeBase64("ZABlAG0AbwAuAHcAeAB0AGMAbwBtAC4AYwBvAG0A");
                string BatchType=NativeLicenseGuard.DecodeBase64("OAAwAA==");
                string BatchType2 = NativeLicenseGuard.DecodeBase64("MgAwADEAMgAtADEAMgAtADIAMAA=");

                // The domain and two batch values are joined with a separator into one string,
                // then hashed with Utils.SystemKeys; changing any value, the separator or their
                // order changes the returned license string.
                string AppLicences = Jaltavo.Command.Utils.MD5Encrypt(AppDomain+NativeLicenseGuard.DecodeBase64("fAA=")+BatchType+NativeLicenseGuard.DecodeBase64("fAA=")+BatchType2,Jaltavo.Command.Utils.SystemKeys);
                return AppLicences;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
