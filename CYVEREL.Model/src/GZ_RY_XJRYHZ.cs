/*
 * Serializable entity of string properties plus a long BM, each a plain get/set over a private
 * field. Setters store exactly what they receive, null included, with no parsing or format check;
 * SFZH, CSNY and the time fields are ordinary strings. Every string field starts as an empty
 * string except SHBZ, which starts null, and BM starts at 0. No property is derived from another,
 * so related values must be set one by one.
 */
using System;
namespace CYVEREL.Model
{
	/// <summary>
	/// GZ_RY_XJRYHZ:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZ_RY_XJRYHZ
	{
        #region Model

        /// <summary>
        /// _bm is a long with no initializer, so BM reads 0 until assigned.
        /// </summary>
        private long _bm;
        private string _dwbm = "";
        private string _rybm = "";
        private string _xm = "";
        /// <summary>
        /// SFZH and CSNY are stored separately; nothing here derives one from the other or checks
        /// that they agree.
        /// </summary>
        private string _sfzh = "";
        private string _csny = "";
        /// <summary>
        /// The time fields are strings, so no date format is enforced and no ordering between them
        /// is checked.
        /// </summary>
        private string _cjgzsj = "";
        private string _jrdwsj = "";
        private string _jrdwyy = "";
        /// <summary>
        /// SQR and SQSJ, and SHR and SHSJ, are independent pairs; setting one field of a pair
        /// leaves the other unchanged.
        /// </summary>
        private string _sqr = "";
        private string _sqsj = "";
        private string _shr = "";
        private string _shsj = "";
        /// <summary>
        /// _shbz has no initializer, so a new instance reads null, which matches none of the codes
        /// listed on SHBZ.
        /// </summary>
        private string _shbz;
        private string _shyj = "";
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
        /// BM is a long here, while GZ_RY_SYJL.BM is a string.
        /// </summary>
        public long BM
        {
            set { _bm = value; }
            get { return _bm; }
        }
        /// <summary>
        /// 下级转入本级单位编码
        /// </summary>	
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        public string XM
        {
            set { _xm = value; }
            get { return _xm; }
        }
        public string SFZH
        {
            set { _sfzh = value; }
            get { return _sfzh; }
        }
        public string CSNY
        {
            set { _csny = value; }
            get { return _csny; }
        }
        public string CJGZSJ
        {
            set { _cjgzsj = value; }
            get { return _cjgzsj; }
        }
        /// <summary>
        /// 进入部分时间
        /// </summary>	
        public string JRDWSJ
        {
            set { _jrdwsj = value; }
            get { return _jrdwsj; }
        }
        /// <summary>
        /// 进入本单位原因
        /// </summary>	
        public string JRDWYY
        {
            set { _jrdwyy = value; }
            get { return _jrdwyy; }
        }
        /// <summary>
        /// 申请人
        /// </summary>	
        public string SQR
        {
            set { _sqr = value; }
            get { return _sqr; }
        }
        public string SQSJ
        {
            set { _sqsj = value; }
            get { return _sqsj; }
        }
        public string SHR
        {
            set { _shr = value; }
            get { return _shr; }
        }
        public string SHSJ
        {
            set { _shsj = value; }
            get { return _shsj; }
        }
        /// <summary>
        /// 0，审核中1审核通过2审核未通过
        /// </summary>	
        public string SHBZ
        {
            // Any string is accepted, including values outside the listed codes.
            set { _shbz = value; }
            get { return _shbz; }
        }
        public string SHYJ
        {
            set { _shyj = value; }
            get { return _shyj; }
        }
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        public string BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        public string BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        public string BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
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
