// Stand-ins for the obfuscator's runtime that six DAL classes call (their start-up hooks and
// hidden string table). They decode nothing: the hooks do nothing and every string id gives an
// empty string, never null.
namespace rE4lpnT863QnijKQK5
{
    internal static class p
    {
        internal static void BDGNaArzKKUVM()
        {
        }
    }

    internal static class hHEYokUTtehNq5ji0d
    {
        internal static void LmCUb5FzkKLo3()
        {
        }
    }
}

namespace StringProtection
{
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return string.Empty;
        }
    }
}

namespace RuntimeProtection
{
    internal static class Loader
    {
        internal static void Initialize()
        {
        }
    }

    internal static class Guard
    {
        internal static void Check()
        {
        }
    }
}
