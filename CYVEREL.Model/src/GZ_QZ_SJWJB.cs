/*
 * Describes one data file submitted by a unit. It holds the file code, region and unit codes and
 * names, reception states and times for several stages, and the paths and sizes of the packed file
 * and the signed file. It also holds creation details, a head count and a withdrawal flag. Each
 * property simply stores and returns its private field. Only four status fields get a starting
 * value, "0", and everything else starts as null, so readers of a fresh or partly filled object
 * must handle null strings, sizes and counts.
 */
using System;

namespace CYVEREL.Model
{
	/// <summary>
	/// 单位补审或远程上报时，使用的数据文件(数据包规则：前缀+区县编码+单位代码+用友XSB文件名)
	/// </summary>
	[Serializable]
	public class GZ_QZ_SJWJB
	{
        /// <summary>
        /// Sets ZGJJSZT, CZJQRZT, CZJJSZT and CXBZ to "0". DWJSZT is not among them and starts as
        /// null, so on a fresh object the unit state differs from the other three states.
        /// </summary>
        public GZ_QZ_SJWJB()
        {
            _zgjjszt = "0";
            _czjqrzt = "0";
            _czjjszt = "0";
            _cxbz = "0";
        }
		#region Model
        /// <summary>
        /// Backing fields. Apart from the four set in the constructor, each holds the language
        /// default until assigned, which is null for strings and nullable numbers. Binary
        /// serialization carries these fields by name.
        /// </summary>
        private string _wjbm;
        private string _ssqy;
        private string _ssqymc;
        private string _dwbm;
        private string _dwmc;
        private string _zgdwbm;
        private string _zgdwmc;
        private string _dwjszt;
        private string _dwjssj;
        private string _zgjjszt;
        private string _zgjjssj;
        private string _czjqrzt;
        private string _czjjszt;
        private string _czjjssj;
        private string _sjbwjlj;
        /// <summary>
        /// The sizes are nullable decimals with no starting value, so they are null until set; a 0
        /// has to be stored explicitly by a caller.
        /// </summary>
        private decimal? _sjbwjdx;
        private string _qzwjlj;
        private decimal? _qzwjdx;
        private string _scsj;
        private string _bpsj;
        private string _scr;
        /// <summary>
        /// ZRS stays null until set, so an unset count and a count of 0 remain distinct values.
        /// </summary>
        private int? _zrs;
        private string _cxbz;
        private string _bz;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private decimal? _by5;
        private decimal? _by6;
        private string _by7;
        private string _by8;
        private string _by9;
        private string _by10;
        /// <summary>
        /// 文件编码，取值于年月+顺序流水号(唯一)
        /// </summary>
        public string WJBM
        {
            // The unique year-month-plus-serial form is neither produced nor checked here; the
            // setter accepts any string.
            set { _wjbm = value; }
            get { return _wjbm; }
        }
        /// <summary>
        /// 所属区域，存储Z5YW_CS_QHDM.QHBM
        /// </summary>
        public string SSQY
        {
            set { _ssqy = value; }
            get { return _ssqy; }
        }
        /// <summary>
        /// 所属区域名称
        /// </summary>
        public string SSQYMC
        {
            set { _ssqymc = value; }
            get { return _ssqymc; }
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
        /// 单位名称
        /// </summary>
        public string DWMC
        {
            set { _dwmc = value; }
            get { return _dwmc; }
        }
        /// <summary>
        /// 主管单位编码
        /// </summary>
        public string ZGDWBM
        {
            set { _zgdwbm = value; }
            get { return _zgdwbm; }
        }
        /// <summary>
        /// 主管单位名称
        /// </summary>
        public string ZGDWMC
        {
            set { _zgdwmc = value; }
            get { return _zgdwmc; }
        }
        /// <summary>
        /// 单位[接收]状态,[数据上报]状态
        /// </summary>
        public string DWJSZT
        {
            // Starts null, unlike the other reception states, so comparing it with "0" on a fresh
            // object gives false.
            set { _dwjszt = value; }
            get { return _dwjszt; }
        }
        /// <summary>
        /// 单位[接收]时间
        /// </summary>
        public string DWJSSJ
        {
            set { _dwjssj = value; }
            get { return _dwjssj; }
        }
        /// <summary>
        /// 主管机关[接收]状态
        /// </summary>
        public string ZGJJSZT
        {
            set { _zgjjszt = value; }
            get { return _zgjjszt; }
        }
        /// <summary>
        /// 主管机关[接收]时间
        /// </summary>
        public string ZGJJSSJ
        {
            set { _zgjjssj = value; }
            get { return _zgjjssj; }
        }
        /// <summary>
        /// 传真机[签认]状态
        /// </summary>
        public string CZJQRZT
        {
            set { _czjqrzt = value; }
            get { return _czjqrzt; }
        }
        /// <summary>
        /// 传真机[接收]状态
        /// </summary>
        public string CZJJSZT
        {
            set { _czjjszt = value; }
            get { return _czjjszt; }
        }
        /// <summary>
        /// 传真机[接收]时间
        /// </summary>
        public string CZJJSSJ
        {
            set { _czjjssj = value; }
            get { return _czjjssj; }
        }
        /// <summary>
        /// 上报压缩文件路径
        /// </summary>
        public string SJBWJLJ
        {
            // The path is stored as text, and nothing ties it to SJBWJDX, so updating one leaves
            // the other unchanged.
            set { _sjbwjlj = value; }
            get { return _sjbwjlj; }
        }
        /// <summary>
        /// 上报文件大小
        /// </summary>
        public decimal? SJBWJDX
        {
            set { _sjbwjdx = value; }
            get { return _sjbwjdx; }
        }
        /// <summary>
        /// [签认]文件路径
        /// </summary>
        public string QZWJLJ
        {
            set { _qzwjlj = value; }
            get { return _qzwjlj; }
        }
        /// <summary>
        /// [签认]文件大小
        /// </summary>
        public decimal? QZWJDX
        {
            set { _qzwjdx = value; }
            get { return _qzwjdx; }
        }
        /// <summary>
        /// 生成时间
        /// </summary>
        public string SCSJ
        {
            set { _scsj = value; }
            get { return _scsj; }
        }
        /// <summary>
        /// [保批]时间
        /// </summary>
        public string BPSJ
        {
            set { _bpsj = value; }
            get { return _bpsj; }
        }
        /// <summary>
        /// 生成人
        /// </summary>
        public string SCR
        {
            set { _scr = value; }
            get { return _scr; }
        }
        /// <summary>
        /// 总人数
        /// </summary>
        public int? ZRS
        {
            set { _zrs = value; }
            get { return _zrs; }
        }
        /// <summary>
        /// 撤销标志
        /// </summary>
        public string CXBZ
        {
            // Starts at "0", and the class never changes it on its own, so a withdrawal has to be
            // recorded by setting it.
            set { _cxbz = value; }
            get { return _cxbz; }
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
        public decimal? BY5
        {
            // BY5 and BY6 are nullable decimals here and start as null, not at the zero they get
            // in the approval and roster records.
            set { _by5 = value; }
            get { return _by5; }
        }
        /// <summary>
        /// 备用6
        /// </summary>
        public decimal? BY6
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
