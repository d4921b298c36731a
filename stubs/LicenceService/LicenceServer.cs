// Stand-in for the licence service. It answers every validity query with "not licensed": no key,
// setting, date or class makes it pass.
namespace LicenceService
{
    public static class LicenceServer
    {
        public static bool IsLicenceValid() => false;
    }
}
