/*
 * Internal class with an empty static Initialize method and a static flag.
 */
namespace CommonBLLRuntime
{
    internal class ModuleStub
    {
        static bool initialized = false;
        internal static void Initialize() { }
    }
}
