/*
 * Holds one serializable record of nine values, seven strings and two ints, behind get/set
 * properties that store values unchanged. DWBM, SSQY, DWMC, SQLX, SQRS and XLH have the same types
 * as in GZ_DW_DWXX. The constructor gives every string a start value and leaves both ints at 0.
 */
using System;
using System.Xml.Serialization;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_DW_DWZC 的摘要说明
    /// </summary>
    [Serializable]
    public class GZ_DW_DWZC
    {
        private string _dwbm;
        /// <summary>
        /// 单位编码
        /// </summary>
        public string DWBM
        {
            get { return _dwbm; }
            set { _dwbm = value; }
        }

        private string _ssqy;
        /// <summary>
        /// 所属区域编码
        /// </summary>
        public string SSQY
        {
            get { return _ssqy; } 
            set { _ssqy = value; }
        }

        private string _dwmc;
        /// <summary>
        /// 单位名称
        /// </summary>
        public string DWMC
        {
            get { return _dwmc; }
            set { _dwmc = value; }
        }

        private string _sqlx;
        /// <summary>
        /// 申请类型(开户、补缴)
        /// </summary>
        public string SQLX
        {
            get { return _sqlx; }
            set { _sqlx = value; }
        }

        private int _sqrs;
        /// <summary>
        /// 申请人数
        /// </summary>
        public int SQRS
        {
            get { return _sqrs; }
            set { _sqrs = value; }
        }

        private string _xlh;
        /// <summary>
        /// 系列号
        /// </summary>
        public string XLH
        {
            get { return _xlh; }
            set { _xlh = value; }
        }

        private string _sftq;
        /// <summary>
        /// 是否特80
        /// </summary>
        public string SFTQ
        {
            get { return _sftq;}
            set { _sftq = value; }
        }

       
        private string _sfzsb;
        /// <summary>
        /// 是否自设帮
        /// </summary>
        public string SFZSB
        {
            get { return _sfzsb;}
            set { _sfzsb = value; }
        }

        /// <summary>
        /// JJYF has no range check: the constructor leaves it at 0, and any int, negatives
        /// included, is accepted.
        /// </summary>
        private int _jjyf;
        /// <summary>
        /// 结剂月份
        /// </summary>
        public int JJYF
        {
            get { return _jjyf; }
            set { _jjyf = value;}
        }
    
        /// <summary>
        /// SQLX gets the same char-code-240 start as the other two models. SFTQ and SFZSB get
        /// one-character strings from char codes 6 and 0, so neither equals "".
        /// </summary>
        public GZ_DW_DWZC()
	    {
            _dwbm = "";
            _ssqy = "";
			_dwmc = "";
			_sqlx = (char)240+"";
            _xlh = "";
            _sftq = (char)6+"";
            _sfzsb = (char)0+"";

	    }
    }
}
