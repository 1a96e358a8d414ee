/*
 * Holds one education record for a person, by its field comments, as strings for codes, times,
 * school data and "0"/"1" flags. It also carries two ints and two approval levels, the SP fields
 * and the ZGJ fields. Every property is a bare get/set pair; nothing validates flags, parses times
 * or keeps records consistent with each other. The constructor makes every string non-null, and
 * the ints start at 0.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 实体类GZ_RY_XL 

    /// </summary>
    [Serializable]
    public class GZ_RY_XL
    {
        /// <summary>
        /// XLLB, YXHDY and XZ have no field initializers, so only these constructor lines make them
        /// "" instead of null. The remaining assignments repeat the initializers and take effect
        /// after them.
        /// </summary>
        public GZ_RY_XL()
        {	
			_xllsh = "";
            _rybm = "";
            _xlbm = "";
            _xlqdsj = "";
            _xlrdsj = "";
            _rxsj = "";
            _xllb = "";
            _xwbm = "";
            _xxmc = "";
            _zy = "";
            _sfyxgz = "0";
            _yxhdy = "";
            _xz = "";
            _dyxlbz = "0";
            _zzxlbz = "0";
            _qyecdjbz = "0";
            _spbz = "0";
            _spsj = "";
            _spry = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
            _zgjspsj = "";
            _zgjspbz = "0";
            _zgjspry = "";
        }

        private string _xllsh = "";							/// <summary>
															/// 学历流水号
        /// </summary>
        public string XLLSH
        {
            set { _xllsh = value; }
            get { return _xllsh; }
        }

        private string _rybm = "";							/// <summary>
															/// 人员编码
        /// </summary>
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }

        private string _xlbm = "";							/// <summary>
															/// 学历编码
        /// </summary>
        public string XLBM
        {
            set { _xlbm = value; }
            get { return _xlbm; }
        }

        /// <summary>
        /// XLQDSJ, XLRDSJ and RXSJ are plain strings; no order between them is checked, nor any
        /// date format.
        /// </summary>
        private string _xlqdsj = "";						/// <summary>
															/// 学历起调时间
        /// </summary>
        public string XLQDSJ
        {
            set { _xlqdsj = value; }
            get { return _xlqdsj; }
        }

        private string _xlrdsj = "";						/// <summary>
															/// 学历认定时间
        /// </summary>
        public string XLRDSJ
        {
            set { _xlrdsj = value; }
            get { return _xlrdsj; }
        }

        private string _rxsj = "";							/// <summary>
															/// 入学时间
        /// </summary>
        public string RXSJ
        {
            set { _rxsj = value; }
            get { return _rxsj; }
        }

        /// <summary>
        /// Without an initializer this relies on the constructor; formatter-based deserialization
        /// of a [Serializable] type skips the constructor, so a value absent from the stream stays
        /// null.
        /// </summary>
        private string _xllb;								/// <summary>
															/// xllb
        /// </summary>
        public string XLLB
        {
            set { _xllb = value; }
            get { return _xllb; }
        }

        private string _xwbm = "";							/// <summary>
															/// 学位编码
        /// </summary>
        public string XWBM
        {
            set { _xwbm = value; }
            get { return _xwbm; }
        }

        private string _xxmc = "";							/// <summary>
															/// 学校名称
        /// </summary>
        public string XXMC
        {
            set { _xxmc = value; }
            get { return _xxmc; }
        }

        private string _zy = "";							/// <summary>
															/// 专业
        /// </summary>
        public string ZY
        {
            set { _zy = value; }
            get { return _zy; }
        }

        /// <summary>
        /// A string flag defaulting to "0"; the setter accepts any string, so values other than the
        /// documented two are stored unchanged.
        /// </summary>
        private string _sfyxgz = "0";						/// <summary>
            												/// 是否有效工作(0否1是)
        /// </summary>
        public string SFYXGZ
        {
            set { _sfyxgz = value; }
            get { return _sfyxgz; }
        }

        private string _yxhdy;								/// <summary>
															/// yxhdy
        /// </summary>
        public string YXHDY
        {
            set { _yxhdy = value; }
            get { return _yxhdy; }
        }

        /// <summary>
        /// An int with no initializer, so it starts at 0 just like DC, which writes "= 0"
        /// explicitly; a 0 cannot be told apart from an unset value.
        /// </summary>
        private int _jbxj;									/// <summary>
															/// 级别./小计
        /// </summary>
        public int JBXJ
        {
            set { _jbxj = value; }
            get { return _jbxj; }
        }

        /// <summary>
        /// Any int is accepted; nothing restricts it to a fixed set of codes.
        /// </summary>
        private int _dc = 0;								/// <summary>
															/// 大、中、小区分
        /// </summary>
        public int DC
        {
            set { _dc = value; }
            get { return _dc; }
        }

        private string _xz;									/// <summary>
															/// 学制
        /// </summary>
        public string XZ
        {
            set { _xz = value; }
            get { return _xz; }
        }

        /// <summary>
        /// DYXLBZ and ZZXLBZ are separate strings, and nothing keeps them consistent within one
        /// record or across one person's records, so several records can all carry "1".
        /// </summary>
        private string _dyxlbz = "0";						/// <summary>
            												/// 第一学历标志（0否1是）
        /// </summary>
        public string DYXLBZ
        {
            set { _dyxlbz = value; }
            get { return _dyxlbz; }
        }

        private string _zzxlbz = "0";						/// <summary>
            												/// 最终学历标志（0否1是）
        /// </summary>
        public string ZZXLBZ
        {
            set { _zzxlbz = value; }
            get { return _zzxlbz; }
        }

        /// <summary>
        /// Defaults to "0" and, like the other flags, is never validated.
        /// </summary>
        private string _qyecdjbz = "0";						/// <summary>
            												/// 全院二次调资标志（0否1是）
        /// </summary>
        public string QYECDJBZ
        {
            set { _qyecdjbz = value; }
            get { return _qyecdjbz; }
        }

        private string _spbz = "0";							/// <summary>
            												/// 审批标志(0未审批1审批)
        /// </summary>
        public string SPBZ
        {
            set { _spbz = value; }
            get { return _spbz; }
        }

        private string _spsj = "";							/// <summary>
															/// 审批时间
        /// </summary>
        public string SPSJ
        {
            set { _spsj = value; }
            get { return _spsj; }
        }

        private string _spry = "";							/// <summary>
															/// 审批人员
        /// </summary>
        public string SPRY
        {
            set { _spry = value; }
            get { return _spry; }
        }

        /// <summary>
        /// BY1 and BY2 hold times as free strings per their comments; nothing checks their format
        /// or that BY1 precedes BY2.
        /// </summary>
        private string _by1 = "";							/// <summary>
															/// 备用1-学习开始时间
        /// </summary>
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }

        private string _by2 = "";							/// <summary>
															/// 备用2-学习结束时间
        /// </summary>
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }

        private string _by3 = "";							/// <summary>
															/// 备用3
        /// </summary>
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }

        private string _by4 = "";							/// <summary>
															/// 备用4
        /// </summary>
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }

        private string _by5 = "";							/// <summary>
															/// 备用5
        /// </summary>
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }

        private string _zgjspsj = "";						/// <summary>
															/// 主管级审批时间
        /// </summary>
        public string ZGJSPSJ
        {
            set { _zgjspsj = value; }
            get { return _zgjspsj; }
        }

        /// <summary>
        /// Starts at "0" independently of SPBZ, so the two approval levels can differ on the same
        /// record.
        /// </summary>
        private string _zgjspbz = "0";						/// <summary>
            												/// 主管级审批标志
        /// </summary>
        public string ZGJSPBZ
        {
            set { _zgjspbz = value; }
            get { return _zgjspbz; }
        }

        private string _zgjspry = "";						/// <summary>
															/// 主管级审批人员
        /// </summary>
        public string ZGJSPRY
        {
            set { _zgjspry = value; }
            get { return _zgjspry; }
        }
    }
}
