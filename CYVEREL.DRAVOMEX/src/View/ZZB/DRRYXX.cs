/*
 * Holds one record of text, flag and number values as a plain property bag. Each public property
 * reads and writes only its own private field, with no checks, conversions or shared state. Values
 * come back exactly as set, and unset members keep their type defaults.
 */
using System;

namespace CYVEREL.DRAVOMEX.View.ZZB
{
    public class DRRYXX
    {
        /// <summary>
        /// Like every string field here, this starts as null until set, so readers must allow for
        /// null.
        /// </summary>
        private string xM;

        public string XM
        {
            get { return xM; }
            set { xM = value; }
        }
        
        private string sFZH;

        public string SFZH
        {
            get { return sFZH; }
            set { sFZH = value; }
        }

        private string zGXL;

        public string ZGXL
        {
            get { return zGXL; }
            set { zGXL = value; }
        }

        private string xGZDWJZW;

        public string XGZDWJZW
        {
            get { return xGZDWJZW; }
            set { xGZDWJZW = value; }
        }

        private string xZWCC;

        public string XZWCC
        {
            get { return xZWCC; }
            set { xZWCC = value; }
        }

        private string xZJCC;

        public string XZJCC
        {
            get { return xZJCC; }
            set { xZJCC = value; }
        }
        private string sFBNXZRY;

        public string SFBNXZRY
        {
            get { return sFBNXZRY; }
            set { sFBNXZRY = value; }
        }

        /// <summary>
        /// Nullable, so it has three states: true, false, or null if never assigned. SFLZGWYK
        /// instead falls back to false.
        /// </summary>
        private Nullable<bool> sFFG;

        public Nullable<bool> SFFG
        {
            get { return sFFG; }
            set { sFFG = value; }
        }

        private bool sFLZGWYK;

        public bool SFLZGWYK
        {
            get { return sFLZGWYK; }
            set { sFLZGWYK = value; }
        }

        private string cJGZSJ;

        public string CJGZSJ
        {
            get { return cJGZSJ; }
            set { cJGZSJ = value; }
        }

        /// <summary>
        /// Defaults to 0, and any int is accepted, including negatives.
        /// </summary>
        private int dRSX;

        public int DRSX
        {
            get { return dRSX; }
            set { dRSX = value; }
        }

        /// <summary>
        /// Stored as raw text, like CJGZSJ; no format is parsed or enforced.
        /// </summary>
        private string jSSJ;

        public string JSSJ
        {
            get { return jSSJ; }
            set { jSSJ = value; }
        }

        private string zJRYLB;

        public string ZJRYLB
        {
            get { return zJRYLB; }
            set { zJRYLB = value; }
        }

        /// <summary>
        /// Set independently of ZJRYLB, with no link kept between the two.
        /// </summary>
        private string jSRYLB;

        public string JSRYLB
        {
            get { return jSRYLB; }
            set { jSRYLB = value; }
        }
    }
}
