/*
 * Holds three string values and one int for a record in a mutable serializable object with no
 * constructor logic. The strings start as null and yxj starts at 0. GZ_CZ_YXJ_LS derives from this
 * class and adds two more values.
 */
using System;
namespace CYVEREL.Model
{
    [Serializable]
    public class GZ_CZ_YXJ
    {
        public GZ_CZ_YXJ()
        { }
        #region Model
        private string _ssqy;
        private string _bhyybm;
        private string _sfbm;
        private int _yxj;
        public string SSQY
        {
            set { _ssqy = value; }
            get { return _ssqy; }
        }
        public string BHYYBM
        {
            set { _bhyybm = value; }
            get { return _bhyybm; }
        }
        public string SFBM
        {
            set { _sfbm = value; }
            get { return _sfbm; }
        }
        /// <summary>
        /// Unlike the other properties, this one is named yxj in lower case, so code that reaches
        /// it by name must match that casing.
        /// </summary>
        public int yxj
        {
            set { _yxj = value; }
            get { return _yxj; }
        }
        #endregion Model

    }
}
