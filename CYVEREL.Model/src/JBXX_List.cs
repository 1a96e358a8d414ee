/*
 * Holds five string values, DWBM, RYBM, RYXM, SPRY and ZXSJ, as a [Serializable] record whose
 * properties pass straight through to private fields.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 副本保存等界面使用到的人员基本信息
    /// </summary>
    [Serializable]
    public class JBXX_List
    {
        /// <summary>
        /// DWBM
        /// </summary>		
        private string _dwbm;
        public string DWBM
        {
            get { return _dwbm; }
            set { _dwbm = value; }
        }
        /// <summary>
        /// RYBM
        /// </summary>		
        private string _rybm;
        public string RYBM
        {
            get { return _rybm; }
            set { _rybm = value; }
        }
        /// <summary>
        /// RYXM
        /// </summary>		
        private string _ryxm;
        public string RYXM
        {
            get { return _ryxm; }
            set { _ryxm = value; }
        }
        /// <summary>
        /// SPRY
        /// </summary>		
        private string _spry;
        public string SPRY
        {
            get { return _spry; }
            set { _spry = value; }
        }
        /// <summary>
        /// ZXSJ
        /// </summary>		
        private string _zxsj;
        public string ZXSJ
        {
            get { return _zxsj; }
            set { _zxsj = value; }
        }

        /// <summary>
        /// Sets all five fields to the empty string, so a new instance exposes no null strings
        /// until a setter stores null.
        /// </summary>
        public JBXX_List()
        {
            this._dwbm = "";
            this._rybm = "";
            this._ryxm = "";
            this._spry = "";
            this._zxsj = "";
        }
    }
}
