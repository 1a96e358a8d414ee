/*
 * Holds one record as a plain serializable data object. Each private field backs one public
 * property whose setter stores the value unchanged and whose getter returns it, so nothing is
 * checked, converted or computed. Callers create it with the empty constructor and fill it through
 * the properties in any order. Every string field starts as an empty string and every nullable
 * number starts at zero, so a fresh instance reads back non-null values until a caller assigns
 * null. Because the class is marked Serializable, field-based runtime serializers copy the private
 * fields, not the properties.
 */
using System;
namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_CCLJGLB:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_CCLJGLB
    {
        /// <summary>
        /// Does no work of its own; all starting values come from the field initializers below, so
        /// changing a default means editing an initializer, not this constructor.
        /// </summary>
        public GZ_CCLJGLB()
        { }
        #region Model
        /// <summary>
        /// _id has no initializer and takes the long default of 0 until ID is set.
        /// </summary>
        private long _id;
        /// <summary>
        /// Starting the text fields at an empty string means code reading SSQY through BY10 on a
        /// new instance can call string members without a null check, until null is assigned
        /// through a setter.
        /// </summary>
        private string _ssqy = "";
        private string _dwbm = "";
        private string _dwmc = "";
        private string _dawjcclj = "";
        private string _qzwjcclj = "";
        private string _tjsj = "";
        private string _tjr = "";
        private string _xgsj = "";
        private string _xgr = "";
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        private string _by5 = "";
        private string _by6 = "";
        private string _by7 = "";
        private string _by8 = "";
        private string _by9 = "";
        private string _by10 = "";
        /// <summary>
        /// BY11 to BY15 are int? yet start at 0, so HasValue is true on a new instance and only an
        /// explicit null assignment makes it false; for example, new GZ_CCLJGLB().BY11 returns 0,
        /// not null.
        /// </summary>
        private int? _by11 = 0;
        private int? _by12 = 0;
        private int? _by13 = 0;
        private int? _by14 = 0;
        private int? _by15 = 0;
        /// <summary>
        /// BY16 to BY20 follow the same rule with decimal?, starting at 0M.
        /// </summary>
        private decimal? _by16 = 0M;
        private decimal? _by17 = 0M;
        private decimal? _by18 = 0M;
        private decimal? _by19 = 0M;
        private decimal? _by20 = 0M;
        /// <summary>
        /// ID and the text properties below store whatever is assigned, including null or an empty
        /// string, with no trimming or length check.
        /// </summary>
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string SSQY
        {
            set { _ssqy = value; }
            get { return _ssqy; }
        }
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        public string DWMC
        {
            set { _dwmc = value; }
            get { return _dwmc; }
        }
        public string DAWJCCLJ
        {
            set { _dawjcclj = value; }
            get { return _dawjcclj; }
        }
        public string QZWJCCLJ
        {
            set { _qzwjcclj = value; }
            get { return _qzwjcclj; }
        }
        public string TJSJ
        {
            set { _tjsj = value; }
            get { return _tjsj; }
        }
        public string TJR
        {
            set { _tjr = value; }
            get { return _tjr; }
        }
        public string XGSJ
        {
            set { _xgsj = value; }
            get { return _xgsj; }
        }
        public string XGR
        {
            set { _xgr = value; }
            get { return _xgr; }
        }
        /// <summary>
        /// 备用1
        /// </summary>
        public string BY1
        {
            // The setters keep no link between fields, so writing one BY property never changes
            // another.
            set { _by1 = value; }
            get { return _by1; }
        }
        /// <summary>
        /// 备用2
        /// </summary>
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        /// <summary>
        /// 备用3
        /// </summary>
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        /// <summary>
        /// 备用4
        /// </summary>
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        /// <summary>
        /// 备用5
        /// </summary>
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        /// <summary>
        /// 备用6
        /// </summary>
        public string BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        /// <summary>
        /// 备用7
        /// </summary>
        public string BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        /// <summary>
        /// 备用8
        /// </summary>
        public string BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        /// <summary>
        /// 备用9
        /// </summary>
        public string BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        /// <summary>
        /// 备用10
        /// </summary>
        public string BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
        /// <summary>
        /// 备用11
        /// </summary>
        public int? BY11
        {
            // Assigning null here replaces the starting 0, and reading it back then gives a
            // nullable with no value, so callers that use .Value must check HasValue first.
            set { _by11 = value; }
            get { return _by11; }
        }
        /// <summary>
        /// 备用12
        /// </summary>
        public int? BY12
        {
            set { _by12 = value; }
            get { return _by12; }
        }
        /// <summary>
        /// 备用13
        /// </summary>
        public int? BY13
        {
            set { _by13 = value; }
            get { return _by13; }
        }
        /// <summary>
        /// 备用14
        /// </summary>
        public int? BY14
        {
            set { _by14 = value; }
            get { return _by14; }
        }
        /// <summary>
        /// 备用15
        /// </summary>
        public int? BY15
        {
            set { _by15 = value; }
            get { return _by15; }
        }
        /// <summary>
        /// 备用16
        /// </summary>
        public decimal? BY16
        {
            // decimal? keeps the exact decimal value assigned; this property applies no rounding.
            set { _by16 = value; }
            get { return _by16; }
        }
        /// <summary>
        /// 备用17
        /// </summary>
        public decimal? BY17
        {
            set { _by17 = value; }
            get { return _by17; }
        }
        /// <summary>
        /// 备用18
        /// </summary>
        public decimal? BY18
        {
            set { _by18 = value; }
            get { return _by18; }
        }
        /// <summary>
        /// 备用19
        /// </summary>
        public decimal? BY19
        {
            set { _by19 = value; }
            get { return _by19; }
        }
        /// <summary>
        /// 备用20
        /// </summary>
        public decimal? BY20
        {
            set { _by20 = value; }
            get { return _by20; }
        }
        #endregion Model

    }
}
