/*
 * Holds three string codes, an int GW and two decimal amounts, JE and TGJE, as plain properties
 * with no logic. It has no [Serializable] attribute, so .NET binary serialization throws
 * SerializationException for it, including when another serialized object holds it in a field.
 * Strings start null and numbers at zero.
 */
namespace CYVEREL.Model
{
    /// <summary>
    /// 实体类 GZ_BZ_TGGWGZBZ 的摘要说明。
    /// </summary>
    public class GZ_BZ_TGGWGZBZ
    {
        private string fbny;
        private string gzlxbm;
        private string sfbm;
        private int gw;
        private decimal je;
        private decimal tgje;

        public string FBNY
        {
            get { return fbny; }
            set { fbny = value; }
        }

        public string GZLXBM
        {
            get { return gzlxbm; }
            set { gzlxbm = value; }
        }

        public string SFBM
        {
            get { return sfbm; }
            set { sfbm = value; }
        }

        public int GW
        {
            get { return gw; }
            set { gw = value; }
        }

        public decimal JE
        {
            get { return je; }
            set { je = value; }
        }

        public decimal TGJE
        {
            get { return tgje; }
            set { tgje = value; }
        }

        // 定义构造函数。
        public GZ_BZ_TGGWGZBZ()
        {
        }
    }
}
