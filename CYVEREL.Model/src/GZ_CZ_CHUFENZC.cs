/*
 * Carries one record as a serializable data object whose properties read and write private fields
 * with no checks or conversions. Unlike the other string fields, the three backing SSQY, BHYYBM
 * and ZXSJ start as null. A fresh instance therefore returns null for those three but an empty
 * string for ZCWH, ZCTITLE and BY1 to BY7. The numeric fields are nullable yet start at zero, so
 * they hold a value until null is assigned.
 */
using System;
namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_CZ_CHUFENZC:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_CZ_CHUFENZC
    {
        /// <summary>
        /// Sets nothing itself; every starting value comes from the field initializers.
        /// </summary>
        public GZ_CZ_CHUFENZC()
        { }
        #region Model
        /// <summary>
        /// The explicit null here means code that reads SSQY, BHYYBM or ZXSJ before assigning them
        /// must handle null, for example before calling Trim or Length.
        /// </summary>
        private string _ssqy= null;
        private string _bhyybm= null;
        private string _zxsj= null;
        /// <summary>
        /// REDUCE_JB, REDUCE_DC and REDUCE_XJ start at 0, so a new instance reports zero rather
        /// than no value; a caller that needs to tell an unset count from zero must assign null.
        /// </summary>
        private int? _reduce_jb= 0;
        private int? _reduce_dc=0;
        private int? _reduce_xj= 0;
        /// <summary>
        /// ZCWH and ZCTITLE start empty, so appending to them or comparing them works on a new
        /// instance without a null check.
        /// </summary>
        private string _zcwh="";
        private string _zctitle="";
        private string _by1= "";
        private string _by2= "";
        private string _by3= "";
        private string _by4= "";
        private string _by5= "";
        private string _by6= "";
        private string _by7= "";
        /// <summary>
        /// BY8 is decimal? while BY9 and BY10 are int?, and all three start at zero.
        /// </summary>
        private decimal? _by8= 0M;
        private int? _by9 = 0;
        private int? _by10= 0;
        /// <summary>
        /// 所属区域
        /// </summary>
        public string SSQY
        {
            set{ _ssqy=value;}
            get{return _ssqy;}
        }
        /// <summary>
        /// 不合议（听证）依据编码
        /// </summary>
        public string BHYYBM
        {
            set{ _bhyybm=value;}
            get{return _bhyybm;}
        }
        /// <summary>
        /// 执行时间
        /// </summary>
        public string ZXSJ
        {
            set{ _zxsj=value;}
            get{return _zxsj;}
        }
        /// <summary>
        /// 降级人数
        /// </summary>
        public int? REDUCE_JB
        {
            // There is no range check, so a negative count or null is stored as given.
            set{ _reduce_jb=value;}
            get{return _reduce_jb;}
        }
        /// <summary>
        /// 撤职人数
        /// </summary>
        public int? REDUCE_DC
        {
            set{ _reduce_dc=value;}
            get{return _reduce_dc;}
        }
        /// <summary>
        /// 开除人数
        /// </summary>
        public int? REDUCE_XJ
        {
            set{ _reduce_xj=value;}
            get{return _reduce_xj;}
        }
        /// <summary>
        /// 2010.12.16用于处分文件的查询
        /// </summary>
        public string ZCWH
        {
            set { _zcwh = value; }
            get { return _zcwh; }
        }
        /// <summary>
        /// 2010.12.16用于处分文件的查询
        /// </summary>
        public string ZCTITLE
        {
            set { _zctitle = value; }
            get { return _zctitle; }
        }
        /// <summary>
        /// 备用1
        /// </summary>
        public string BY1
        {
            set{ _by1=value;}
            get{return _by1;}
        }
        /// <summary>
        /// 备用2
        /// </summary>
        public string BY2
        {
            set{ _by2=value;}
            get{return _by2;}
        }
        /// <summary>
        /// 备用3
        /// </summary>
        public string BY3
        {
            set{ _by3=value;}
            get{return _by3;}
        }
        /// <summary>
        /// 备用4
        /// </summary>
        public string BY4
        {
            set{ _by4=value;}
            get{return _by4;}
        }
        /// <summary>
        /// 备用5
        /// </summary>
        public string BY5
        {
            set{ _by5=value;}
            get{return _by5;}
        }
        /// <summary>
        /// 备用6
        /// </summary>
        public string BY6
        {
            set{ _by6=value;}
            get{return _by6;}
        }
        /// <summary>
        /// 备用7
        /// </summary>
        public string BY7
        {
            set{ _by7=value;}
            get{return _by7;}
        }
        /// <summary>
        /// 备用8
        /// </summary>
        public decimal? BY8
        {
            set{ _by8=value;}
            get{return _by8;}
        }
        /// <summary>
        /// 备用9
        /// </summary>
        public int? BY9
        {
            set{ _by9=value;}
            get{return _by9;}
        }
        /// <summary>
        /// 备用10
        /// </summary>
        public int? BY10
        {
            set{ _by10=value;}
            get{return _by10;}
        }
        #endregion Model
    }
} 
