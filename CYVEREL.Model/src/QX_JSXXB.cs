/*
 * Carries one serializable record of six values: a long ID, the strings JSMC, JSBM, SSQY and BZ,
 * and the int PX, each exposed through a plain get-and-set property.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// QX_JSXXB:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class QX_JSXXB
    {
        #region Model

        /// <summary>
        /// Sets nothing, so ID and PX start at 0 and the four strings start as null.
        /// </summary>
        public QX_JSXXB()
        {
        }

        private long _id;
        private string _jsmc;
        private string _jsbm;
        private string _ssqy;
        /// <summary>
        /// PX is a non-nullable int here, while PX on QX_YHXXB is an int?, so an unset value reads
        /// as 0 and cannot be told apart from a stored 0.
        /// </summary>
        private int _px;
        private string _bz;
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 角色名称
        /// </summary>
        public string JSMC
        {
            get { return _jsmc; }
            set { _jsmc = value; }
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
        /// 所属区域
        /// </summary>
        public string SSQY
        {
            get { return _ssqy; }
            set { _ssqy = value; }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public int PX
        {
            get { return _px; }
            set { _px = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string BZ
        {
            get { return _bz; }
            set { _bz = value; }
        }
        #endregion Model

    }
}
