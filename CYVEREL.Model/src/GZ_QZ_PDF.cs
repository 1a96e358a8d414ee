/*
 * Holds one archived PDF entry: region, unit and person codes, a version, the file path, signing
 * times for three levels plus GBKQZSJ, a status and spare fields. It is a serializable set of
 * get/set properties with no logic of its own. The constructor starts every text field as an empty
 * string, except GBKQZSJ, which starts as "0". Unlike the approval, roster and data-file records,
 * all of its spare fields BY1 to BY10 are strings.
 */
using System;

namespace CYVEREL.Model
{
	/// <summary>
	/// 记录申报单位和主管机关归档PDF文件名的保存，审核的情况
	/// </summary>
	[Serializable]
	public class GZ_QZ_PDF
	{
		/// <summary>
		/// ID is not set here and stays 0 until a caller assigns it.
		/// </summary>
		public GZ_QZ_PDF()
		{
            _qhbm = "";
            _dwbm = "";
            _rybm = "";
            _BHYYBM = "";
            _jtdybm = "";
            _zxsj = "";
            _bbbh = "";
            _pdfpath = "";
            _dwqzsj = "";
            _zgjqzsj = "";
            _rsjqzsj = "";
            _bszt = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
            _by6 = "";
            _by7 = "";
            // The field behind GBKQZSJ starts as "0", while every other signing time starts empty,
            // so a check for an empty string alone does not detect an unset GBKQZSJ.
            ba = "0";
            bb = "";
            bc = "";
            bd = "";
            be = "";
		}
		#region Model
        private long _id;
        private string _qhbm;
        private string _dwbm;
        private string _rybm;
        private string _BHYYBM;
        private string _jtdybm;
        private string _zxsj;
        private string _bbbh;
        private string _pdfpath;
        private string _dwqzsj;
        private string _zgjqzsj;
        private string _rsjqzsj;
        private string _bszt;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        private string _by6;
        private string _by7;
        /// <summary>
        /// Backing fields for GBKQZSJ, XJGBBZ, BY8, BY9 and BY10, in that order. Other code sees
        /// only the property names, but binary serialization stores these fields under the names
        /// declared here.
        /// </summary>
        private string ba;
        private string bb;
        private string bc;
        private string bd;
        private string be;
        /// <summary>
        /// 自增ID
        /// </summary>
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 区划编码
        /// </summary>
        public string QHBM
        {
            set { _qhbm = value; }
            get { return _qhbm; }
        }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        /// <summary>
        /// 补足数据的人员编码
        /// </summary>
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        public string BHYYBM
        {
            set { _BHYYBM = value; }
            get { return _BHYYBM; }
        }
        /// <summary>
        /// 集体事业单位编码,取值于ZHYW_CS_JTSYDWDYB
        /// </summary>
        public string JTDYBM
        {
            set { _jtdybm = value; }
            get { return _jtdybm; }
        }
        /// <summary>
        /// 执行时间
        /// </summary>
        public string ZXSJ
        {
            set { _zxsj = value; }
            get { return _zxsj; }
        }
        /// <summary>
        /// 版本号：“YYYYMM”
        /// </summary>
        public string BBBH
        {
            // The YYYYMM shape is not checked; any string, including an empty one, is stored.
            set { _bbbh = value; }
            get { return _bbbh; }
        }
        /// <summary>
        /// PDF文件路径
        /// </summary>
        public string PDFPath
        {
            // Stored as given; the class does not check that the path exists or names a PDF.
            set { _pdfpath = value; }
            get { return _pdfpath; }
        }
        /// <summary>
        /// 单位签字时间
        /// </summary>
        public string DWQZSJ
        {
            set { _dwqzsj = value; }
            get { return _dwqzsj; }
        }
        /// <summary>
        /// 主管机关签字时间
        /// </summary>
        public string ZGJQZSJ
        {
            set { _zgjqzsj = value; }
            get { return _zgjqzsj; }
        }
        /// <summary>
        /// 人社局签字时间
        /// </summary>
        public string RSJQZSJ
        {
            set { _rsjqzsj = value; }
            get { return _rsjqzsj; }
        }
        /// <summary>
        /// 保属状态：0未领取，1未批复 2已提交 3已审核
        /// </summary>
        public string BSZT
        {
            // A new record holds an empty string, which is none of the listed codes, until a
            // caller sets the status.
            set { _bszt = value; }
            get { return _bszt; }
        }
        /// <summary>
        /// 备用1
        /// </summary>
        public string BY1
        {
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
        public string GBKQZSJ
        {
            get { return ba; }
            set { ba = value; }
        }
        public string XJGBBZ
        {
            // Starts as an empty string and accepts any text; no flag values are enforced.
            set { bb = value; }
            get { return bb; }
        }
        /// <summary>
        /// 备用8
        /// </summary>
        public string BY8
        {
            set { bc = value; }
            get { return bc; }
        }
        /// <summary>
        /// 备用9
        /// </summary>
        public string BY9
        {
            set { bd = value; }
            get { return bd; }
        }
        /// <summary>
        /// 备用10
        /// </summary>
        public string BY10
        {
            set { be = value; }
            get { return be; }
        }
		#endregion Model

	}
}
