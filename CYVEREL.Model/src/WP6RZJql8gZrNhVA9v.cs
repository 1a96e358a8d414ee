// Stand-in for the obfuscator's hidden string table (shared by 004/006/008/009): it decodes nothing
// and hands back an empty string for every id, never null.
namespace dg3ypDAonQcOidMs0w
{
    public static class WP6RZJql8gZrNhVA9v
    {
        public static string L3hoFlcqP6(int id)
        {
            return string.Empty;
        }
    }
}
