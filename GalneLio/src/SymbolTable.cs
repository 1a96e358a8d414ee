// Stand-in for the obfuscator's lookup cache: the lazily filled switch dictionaries of DEncrypt.
namespace GalneLio
{
    internal static class SymbolTable
    {
        internal static System.Collections.Generic.Dictionary<string, int> NameIndex;

        internal static System.Collections.Generic.Dictionary<string, int> AliasIndex;
    }
}
