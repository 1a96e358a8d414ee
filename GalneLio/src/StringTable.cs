// Stand-in for the obfuscator's hidden string table: it decodes nothing and hands back an empty
// string for every id (never null, so the callers' Regex and key handling still run).
namespace GalneLio
{
    internal static class StringTable
    {
        internal static class Strings
        {
            internal static string BHKvKQIhP(int id)
            {
                return string.Empty;
            }
        }
    }
}
