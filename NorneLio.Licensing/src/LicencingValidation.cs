/*
 * Starts a protected action only after a licence check passes, showing any failure instead of
 * throwing.
 */
using NorneLio.LoggingUtility.ExceptionHandlingForms;
using System;

namespace NorneLio.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            // Exceptions from both the licence check and startProtected are shown and swallowed; a
            // false check starts nothing and reports nothing.
            try
            {
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected.Invoke();
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.Show(exception);
            }

        }
    }
}
