/*
 * Provides a static Initialize method whose empty body performs no work.
 */
namespace ModuleSupport
{
    class ModuleInitializer
    {
        internal static void Initialize()
        {
        }
    }
}
