/*
 * Holds six string codes, the int bound pair GZSJXX and GZSJSX, nine named decimal values and
 * seven spare BY slots, with plain get/set properties around private fields. The constructor is
 * the only place with logic: it blanks all six strings to "" and seeds GZSJSX with 80, so a new
 * object carries the span 0 to 80 (GZSJXX defaults to 0) until callers overwrite it. Every decimal
 * starts at 0m, and the spare slots mix types, BY1 and BY2 being strings and BY3 to BY7 decimals.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 机关工作人员交通补助实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_JTBZ
    {
        public GZ_BZ_JTBZ()
        {
            _ssqy = "";
            _fbny = "";
            _jtdybm = "";
            // 80 is the only non-zero number set here; GZSJXX is not assigned and stays 0, so a
            // fresh instance has lower bound 0 and upper bound 80, and neither setter later
            // compares the two.
            _gzsjsx = 80;
            _xmbm_jt = "";
            _by1 = "";
            _by2 = "";
        }

        private string _ssqy;
        /// <summary>
        /// 所属区域
        /// </summary>
        public string SSQY
        {
            get { return _ssqy; }
            set { _ssqy = value; }
        }

        private string _fbny;
        /// <summary>
        /// 发布年月
        /// </summary>
        public string FBNY
        {
            get { return _fbny; }
            set { _fbny = value; }
        }

        private string _jtdybm;
        /// <summary>
        /// 交通对应编码
        /// </summary>
        public string JTDYBM
        {
            get { return _jtdybm; }
            set { _jtdybm = value; }
        }

        private int _gzsjsx;
        /// <summary>
        /// 工作时间上限
        /// </summary>
        public int GZSJSX
        {
            get { return _gzsjsx; }
            set { _gzsjsx = value; }
        }

        private int _gzsjxx;
        /// <summary>
        /// 工作时间下线
        /// </summary>
        public int GZSJXX
        {
            get { return _gzsjxx; }
            set { _gzsjxx = value; }
        }

        private string _xmbm_jt;
        /// <summary>
        ///交通运输支出 会计项目编码(2006新科目体系)
        /// </summary>
        public string XMBM_JT
        {
            get { return _xmbm_jt; }
            set { _xmbm_jt = value; }
        }

        /// <summary>
        /// JTE1 to JTE3 are three separate decimal slots with no relation enforced between them;
        /// each starts at 0m and accepts negatives.
        /// </summary>
        private decimal _jte1;
        /// <summary>
        /// 交通补助额1
        /// </summary>
        public decimal JTE1
        {
            get { return _jte1; }
            set { _jte1 = value; }
        }

        private decimal _jte2;
        /// <summary>
        /// 交通补助额2
        /// </summary>
        public decimal JTE2
        {
            get { return _jte2; }
            set { _jte2 = value; }
        }

        private decimal _jte3;
        /// <summary>
        /// 交通补助额3
        /// </summary>
        public decimal JTE3
        {
            get { return _jte3; }
            set { _jte3 = value; }
        }

        private decimal _ywjy;
        /// <summary>
        /// 优抚后冲抵金额
        /// </summary>
        public decimal YWJY
        {
            get { return _ywjy; }
            set { _ywjy = value; }
        }

        /// <summary>
        /// The three NCYWJY values sit beside YWJY as independent fields; none is derived from
        /// another, and changing YWJY leaves them untouched.
        /// </summary>
        private decimal _ncywjy1;
        /// <summary>
        /// 农村优抚后冲抵金额1
        /// </summary>
        public decimal NCYWJY1
        {
            get { return _ncywjy1; }
            set { _ncywjy1 = value; }
        }

        private decimal _ncywjy2;
        /// <summary>
        /// 农村优抚后冲抵金额2
        /// </summary>
        public decimal NCYWJY2
        {
            get { return _ncywjy2; }
            set { _ncywjy2 = value; }
        }

        private decimal _ncywjy3;
        /// <summary>
        /// 农村优抚后冲抵金额3
        /// </summary>
        public decimal NCYWJY3
        {
            get { return _ncywjy3; }
            set { _ncywjy3 = value; }
        }

        /// <summary>
        /// JCYL is decimal like the amounts around it, so it can hold a fractional value such as
        /// 0.08 exactly; the class itself never applies it to any other field.
        /// </summary>
        private decimal _jcyl;
        /// <summary>
        /// 基础养老费用冲抵比例
        /// </summary>
        public decimal JCYL
        {
            get { return _jcyl; }
            set { _jcyl = value; }
        }

        /// <summary>
        /// GGWS is decimal rather than int, so it can carry a fractional value, and nothing here
        /// rounds it.
        /// </summary>
        private decimal _ggws;
        /// <summary>
        /// 过岗位数
        /// </summary>
        public decimal GGWS
        {
            get { return _ggws; }
            set { _ggws = value; }
        }

        private string _by1;
        /// <summary>
        /// 备用1
        /// </summary>
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }

        private string _by2;
        /// <summary>
        /// 备用2
        /// </summary>
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }

        /// <summary>
        /// From BY3 on the spare slots switch from string to decimal, so code copying BY1 to BY7
        /// generically must handle both types; BY3 to BY7 start at 0m, while BY1 and BY2 start at
        /// "" from the constructor.
        /// </summary>
        private decimal _by3;
        /// <summary>
        /// 备用3
        /// </summary>
        public decimal BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }

        private decimal _by4;
        /// <summary>
        /// 备用4
        /// </summary>
        public decimal BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }

        private decimal _by5;
        /// <summary>
        /// 备用5
        /// </summary>
        public decimal BY5
        {
            get { return _by5; }
            set { _by5 = value; }
        }

        private decimal _by6;
        /// <summary>
        /// 备用6
        /// </summary>
        public decimal BY6
        {
            get { return _by6; }
            set { _by6 = value; }
        }

        private decimal _by7;
        /// <summary>
        /// 备用7
        /// </summary>
        public decimal BY7
        {
            get { return _by7; }
            set { _by7 = value; }
        }
    }
}
