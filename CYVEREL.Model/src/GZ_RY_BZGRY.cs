/*
 * Holds one person record for supplementary data as a serializable bag of text properties. Each
 * property reads and writes its own private field with no checks. The empty constructor assigns
 * nothing, so every property starts as null.
 */
using System;

namespace CYVEREL.Model
{
	/// <summary>
	/// 补足数据人员表
	/// </summary>
	[Serializable]
	public class GZ_RY_BZGRY
	{
		/// <summary>
		/// Leaves all fields at null. Code that reads a fresh object, or one filled from a source
		/// with gaps, must allow for null in every property.
		/// </summary>
		public GZ_RY_BZGRY()
		{
		}
		#region Model
        /// <summary>
        /// Every field is a string, including the spare BY5 and BY6, so this type has no numeric
        /// members. Binary serialization stores these private fields by name.
        /// </summary>
        private string _rybm;
        private string _dwbm;
        private string _xm;
        private string _xb;
        private string _sfzh;
        private string _zjsj;
        private string _syzcsm;
        private string _jssj;
        private string _bz;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        private string _by6;
        private string _by7;
        private string _by8;
        private string _by9;
        private string _by10;
        /// <summary>
        /// 人员编码，取值于Z5YW_RY_JBXX.RYBM
        /// </summary>
        public string RYBM
        {
            // RYBM and DWBM come from other tables according to their notes, but no lookup or
            // existence check happens here; any string is stored.
            set { _rybm = value; }
            get { return _rybm; }
        }
        /// <summary>
        /// 单位编码，取值于Z5YW_DW_JBXX.DWBM
        /// </summary>
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string XM
        {
            set { _xm = value; }
            get { return _xm; }
        }
        /// <summary>
        /// 1男0女
        /// </summary>
        public string XB
        {
            // The 1/0 coding is not enforced; any string can be stored, and a fresh object holds
            // null.
            set { _xb = value; }
            get { return _xb; }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string SFZH
        {
            set { _sfzh = value; }
            get { return _sfzh; }
        }
        /// <summary>
        /// 终止时间
        /// </summary>
        public string ZJSJ
        {
            // ZJSJ and JSSJ are plain text with no date parsing, so nothing keeps one before or
            // after the other.
            set { _zjsj = value; }
            get { return _zjsj; }
        }
        /// <summary>
        /// 离休待遇摘要
        /// </summary>
        public string SYZCSM
        {
            set { _syzcsm = value; }
            get { return _syzcsm; }
        }
        /// <summary>
        /// 离退休时间
        /// </summary>
        public string JSSJ
        {
            set { _jssj = value; }
            get { return _jssj; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string BZ
        {
            set { _bz = value; }
            get { return _bz; }
        }
        /// <summary>
        /// 备用1
        /// </summary>
        public string BY1
        {
            // The ten spare properties follow the same store-and-return pattern and start as null.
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
		#endregion Model

	}
}
