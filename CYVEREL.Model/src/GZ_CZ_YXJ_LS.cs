/*
 * Extends GZ_CZ_YXJ with KSSJ and JSSJ, both preset to empty strings. The inherited values keep
 * their base defaults of null and 0.
 */
using System;
namespace CYVEREL.Model
{
    [Serializable]
    public class GZ_CZ_YXJ_LS : GZ_CZ_YXJ
    {
        public GZ_CZ_YXJ_LS()
        {
            KSSJ = "";
            JSSJ = "";
        }

        private string _kssj;

        public string KSSJ
        {
            set { _kssj = value; }
            get { return _kssj; }
        }
        private string _jssj;
        public string JSSJ
        {
            set { _jssj = value; }
            get { return _jssj; }
        }
    }
}
