// The namespace that 004's ImgHelper imports; nothing in it is called.
namespace LorneTec.Function
{
    internal static class FunctionNamespace
    {
    }
}
