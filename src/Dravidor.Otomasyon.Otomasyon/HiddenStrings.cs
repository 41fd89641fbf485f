// Stand-ins for the two string-hiding runtimes of the obfuscated build (q3uifC6dT931xg0UY6 and
// ProtectedStrings). Their encoded string tables are not in the repository, so these decode
// nothing: every hidden string comes back empty and the jobs that need one do not work.
namespace q3uifC6dT931xg0UY6
{
    internal class KYJngMCOCJNSf8T7gH
    {
        internal static string Ushn1vyok(int id)
        {
            return string.Empty;
        }
    }
}

namespace ProtectedStrings
{
    internal static class ModuleInit
    {
        internal static void Run()
        {
        }
    }

    internal static class StringDecoder
    {
        internal static string Get(int id)
        {
            return string.Empty;
        }
    }
}
