/*
 * Carries eight string values, QYBM, QYMC, QYLX, DQQYBZ, JKBYDQLB and BY1 to BY3, in a
 * serializable class whose properties are thin wrappers over private fields.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_ZD_QH:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_ZD_QH
    {
        #region Model

        /// <summary>
        /// Initializes nothing, so a new instance has null in all eight properties.
        /// </summary>
        public GZ_ZD_QH()
        {
        }

        private string _qybm;
        private string _qymc;
        private string _qylx;
        private string _dqqybz;
        private string _jkbydqlb;
        private string _by1;
        private string _by2;
        private string _by3;
        public string QYBM
        {
            get { return _qybm; }
            set { _qybm = value; }
        }
        public string QYMC
        {
            get { return _qymc; }
            set { _qymc = value; }
        }
        /// <summary>
        /// QYLX and DQQYBZ are kept as strings rather than enums or booleans, so the class accepts
        /// any value and leaves its meaning to the code that reads it.
        /// </summary>
        public string QYLX
        {
            get { return _qylx; }
            set { _qylx = value; }
        }
        public string DQQYBZ
        {
            get { return _dqqybz; }
            set { _dqqybz = value; }
        }
        public string JKBYDQLB
        {
            get { return _jkbydqlb; }
            set { _jkbydqlb = value; }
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
        #endregion Model

    }
}
