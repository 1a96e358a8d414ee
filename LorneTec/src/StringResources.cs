// Stand-in for the obfuscator's hidden string table that SkinBase and Properties.Resources read:
// it decodes nothing and hands back an empty string for every id, so the colours and resource
// entries it would have named fall back to what the code does without them.
internal static class StringResources
{
    internal static string aautnLcbBu(int id)
    {
        return string.Empty;
    }
}

namespace aBqgQWN4tIWxMcPcGW
{
    // The namespace SkinBase imports; the table itself is StringResources above.
    internal static class StringTableNamespace
    {
    }
}
