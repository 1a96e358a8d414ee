/*
 * Holds one serializable record: a long ID, four string keys SSQY, JSBM, CDBM and CDDM, eleven Is
 * flags and five spare BY strings. The flags are strings, not booleans, and the constructor starts
 * each one at "0", so a new instance carries "0" in all eleven until a caller overwrites them.
 * Every property is a plain pass-through with no checking, so any text, including null, can be
 * stored in a flag and read back unchanged.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// QX_CZQXB:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class QX_CZQXB
    {
        #region Model

        /// <summary>
        /// Only the eleven flag fields get a value here, so ID stays 0 and SSQY, JSBM, CDBM, CDDM
        /// and BY1 to BY5 stay null.
        /// </summary>
        public QX_CZQXB()
        {
            _isread = "0";
            _isadd = "0";
            _isupdate = "0";
            _isdel = "0";
            _isunaudit = "0";
            _isaudit = "0";
            _isexport = "0";
            _iscmpgz = "0";
            _iscmpjt = "0";
            _isdy = "0";
            _istj = "0";
        }

        /// <summary>
        /// A long cannot be null, so an instance whose ID was never set reads 0, the same as a
        /// stored 0.
        /// </summary>
        private long _id;
        private string _ssqy;
        private string _jsbm;
        private string _cdbm;
        private string _cddm;
        /// <summary>
        /// Each flag is a string field, so code that tests it must compare text, and a flag set to
        /// null or to an unexpected string is kept as it is.
        /// </summary>
        private string _isread;
        private string _isadd;
        private string _isupdate;
        private string _isdel;
        private string _isunaudit;
        private string _isaudit;
        private string _isexport;
        private string _iscmpgz;
        private string _iscmpjt;
        private string _isdy;
        private string _istj;
        /// <summary>
        /// BY1 to BY5 have no default and no fixed meaning here, so they start null.
        /// </summary>
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 所属区域
        /// </summary>
        public string SSQY
        {
            get { return _ssqy; }
            set { _ssqy = value; }
        }
        /// <summary>
        /// 角色编码
        /// </summary>
        public string JSBM
        {
            get { return _jsbm; }
            set { _jsbm = value; }
        }
        /// <summary>
        /// 菜单编码
        /// </summary>
        public string CDBM
        {
            get { return _cdbm; }
            set { _cdbm = value; }
        }
        /// <summary>
        /// 菜单代码
        /// </summary>
        public string CDDM
        {
            get { return _cddm; }
            set { _cddm = value; }
        }
        /// <summary>
        /// 读取权限
        /// </summary>
        public string IsRead
        {
            // Returns the stored text as it is, and the getter does not turn null or other values
            // back into "0".
            get { return _isread; }
            // Setting a flag to null replaces the constructor's "0", so readers can find null here
            // even though a new instance starts at "0".
            set { _isread = value; }
        }
        /// <summary>
        /// 添加权限
        /// </summary>
        public string IsAdd
        {
            get { return _isadd; }
            set { _isadd = value; }
        }
        /// <summary>
        /// 修改权限
        /// </summary>
        public string IsUpdate
        {
            get { return _isupdate; }
            set { _isupdate = value; }
        }
        /// <summary>
        /// 删除权限
        /// </summary>
        public string IsDel
        {
            get { return _isdel; }
            set { _isdel = value; }
        }
        /// <summary>
        /// 反审核权限
        /// </summary>
        public string IsUnAudit
        {
            get { return _isunaudit; }
            set { _isunaudit = value; }
        }
        /// <summary>
        /// 审核权限
        /// </summary>
        public string IsAudit
        {
            get { return _isaudit; }
            set { _isaudit = value; }
        }
        /// <summary>
        /// 导出权限
        /// </summary>
        public string IsExport
        {
            get { return _isexport; }
            set { _isexport = value; }
        }
        /// <summary>
        /// 工资权限
        /// </summary>
        public string IsCmpGZ
        {
            // IsCmpGZ and IsCmpJT use the same string form and "0" default as the other flags.
            get { return _iscmpgz; }
            set { _iscmpgz = value; }
        }
        /// <summary>
        /// 津贴权限
        /// </summary>
        public string IsCmpJT
        {
            get { return _iscmpjt; }
            set { _iscmpjt = value; }
        }
        /// <summary>
        /// 打印权限
        /// </summary>
        public string IsDY
        {
            get { return _isdy; }
            set { _isdy = value; }
        }
        /// <summary>
        /// 统计权限
        /// </summary>
        public string IsTJ
        {
            get { return _istj; }
            set { _istj = value; }
        }
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        public string BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }
        public string BY5
        {
            get { return _by5; }
            set { _by5 = value; }
        }
        #endregion Model

    }
}
