/*
 * Shared string constants for entity defaults; FALSE "0" matches BasisValue of ETrueOrFalse.False.
 */
namespace CYVEREL.Model
{
    /// <summary>
    /// 实体的公共默认值
    /// </summary>
    public class Pub
    {
        public const string FALSE = "0";

        public const string DEF_ID308 = "";

        public const string DEF_FID2_14 = "";
    }
}
