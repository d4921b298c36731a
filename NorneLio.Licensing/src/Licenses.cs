using System;
using LicenceService;

namespace NorneLio.Licensing
{
    public static class Licenses
    {
        /// <summary>
        /// Runs the caller's check, then asks the licence service whether the licence is valid.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            checkSoftwarePotentialLicencing?.Invoke();
            return LicenceServer.IsLicenceValid();
        }
    }
}
