/*
 * Enum naming date-time formats, each given an explicit integer value.
 */
namespace System
{
    public enum DateTimeFormat
    {
        yyyyMMddHHmmss = 1,
        yyyyMMdd = 2,
        FSD7YM = 3
    }
}
