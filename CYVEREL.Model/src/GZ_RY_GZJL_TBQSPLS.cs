/*
 * Extends GZ_RY_GZJL with two string properties, TBNY and LX, which both start as "". Every
 * inherited property keeps its base default.
 */
using System;

namespace CYVEREL.Model
{
    [Serializable]
    public class GZ_RY_GZJL_TBQSPLS : GZ_RY_GZJL
    {
        private string _TBNY = "";
        private string _LX = "";

        public GZ_RY_GZJL_TBQSPLS()
            : base()
        {
        }

        public string TBNY
        {
            set { _TBNY = value; }
            get { return _TBNY; }
        }
        public string LX
        {
            set { _LX = value; }
            get { return _LX; }
        }
    }
}
