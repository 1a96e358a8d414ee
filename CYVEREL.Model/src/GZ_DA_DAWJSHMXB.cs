/*
 * Represents one record as a serializable data object: each public property writes and reads one
 * private field with no validation, conversion or derived value. Callers build it with the empty
 * constructor and set properties in any order, since no property depends on another. All string
 * fields start as empty strings. ID, PXH and WJDX start at 0 and, being non-nullable, can never
 * hold null.
 */
using System;
namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_DA_DAWJSHMXB:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_DA_DAWJSHMXB
    {
        /// <summary>
        /// Empty body; the starting values all come from the field initializers.
        /// </summary>
        public GZ_DA_DAWJSHMXB()
        { }
        #region Model
        /// <summary>
        /// _id starts at 0, and nothing in this class assigns it, so a new instance reads 0 until a
        /// caller sets ID.
        /// </summary>
        private long _id;
        private string _wjbm = "";
        private string _ssqy = "";
        private string _dwbm = "";
        private string _rybm = "";
        /// <summary>
        /// YWLX is a string, so the codes 1 to 4 listed on its property are not checked, and a
        /// value such as "5" is stored unchanged.
        /// </summary>
        private string _ywlx = "";
        private string _bhyy = "";
        private string _zxsj = "";
        /// <summary>
        /// BDSJ is a string, not a bool, so the 1 and 0 values named in its comment are not
        /// enforced; any text, including empty, is accepted.
        /// </summary>
        private string _bdsj = "";
        private string _dalbbm = "";
        /// <summary>
        /// PXH is a plain int with no range check, so negative values or duplicates across records
        /// are stored as given; this class does no ordering itself.
        /// </summary>
        private int _pxh;
        private string _wjlj = "";
        /// <summary>
        /// WJDX is an int, so it holds sizes only up to int.MaxValue, 2,147,483,647, and the code
        /// attaches no unit to it.
        /// </summary>
        private int _wjdx;
        /// <summary>
        /// WJLX and WJLJ are free text; nothing here checks that the path exists or that the type
        /// matches it.
        /// </summary>
        private string _wjlx = "";
        private string _scr = "";
        private string _scsj = "";
        private string _bz = "";
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        private string _by5 = "";
        /// <summary>
        /// 主键，自动增长
        /// </summary>
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 档案文件编码
        /// </summary>
        public string WJBM
        {
            set { _wjbm = value; }
            get { return _wjbm; }
        }
        /// <summary>
        /// 所属区域
        /// </summary>
        public string SSQY
        {
            set { _ssqy = value; }
            get { return _ssqy; }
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
        /// 人员编码
        /// </summary>
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        /// <summary>
        /// 业务类型1招考、2轮岗交流、3国企转隶、4集体转隶
        /// </summary>
        public string YWLX
        {
            set { _ywlx = value; }
            get { return _ywlx; }
        }
        /// <summary>
        /// 不合议依据
        /// </summary>
        public string BHYY
        {
            set { _bhyy = value; }
            get { return _bhyy; }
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
        /// 不涉及（1涉及0不涉及）
        /// </summary>
        public string BDSJ
        {
            set { _bdsj = value; }
            get { return _bdsj; }
        }
        /// <summary>
        /// 档案类别
        /// </summary>
        public string DALBBM
        {
            set { _dalbbm = value; }
            get { return _dalbbm; }
        }
        /// <summary>
        /// 排序字号
        /// </summary>
        public int PXH
        {
            set { _pxh = value; }
            get { return _pxh; }
        }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string WJLJ
        {
            // Assigning null stores null, replacing the empty-string default.
            set { _wjlj = value; }
            get { return _wjlj; }
        }
        /// <summary>
        /// 文件大小
        /// </summary>
        public int WJDX
        {
            set { _wjdx = value; }
            get { return _wjdx; }
        }
        /// <summary>
        /// 文件类型
        /// </summary>
        public string WJLX
        {
            set { _wjlx = value; }
            get { return _wjlx; }
        }
        /// <summary>
        /// 上传人
        /// </summary>
        public string SCR
        {
            set { _scr = value; }
            get { return _scr; }
        }
        /// <summary>
        /// 上传时间
        /// </summary>
        public string SCSJ
        {
            set { _scsj = value; }
            get { return _scsj; }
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
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        #endregion Model

    }
}
