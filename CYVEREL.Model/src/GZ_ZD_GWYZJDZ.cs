/*
 * Carries one row of string columns and a long ID, with no logic beyond storing and returning
 * values and no change notification. Most columns come in pairs whose names end in BM and MC
 * (ZWGZDYBM/ZWGZDYMC, GWYZHZJBM/GWYZHZJMC and so on), followed by twenty BY fields. Because the
 * class is [Serializable], the runtime's binary serializer writes every backing field of an
 * instance.
 */
using System;

namespace CYVEREL.Model
{
    [Serializable]
    public class GZ_ZD_GWYZJDZ
    {
        /// <summary>
        /// Sets every string field to empty so a fresh instance never returns null from a getter; a
        /// setter may still store null later. The BY assignments run out of numeric order (8, 10,
        /// 9, 7), which has no effect because each is an independent field. ID stays 0 until
        /// assigned.
        /// </summary>
        public GZ_ZD_GWYZJDZ()
        { 
            _zwgzdybm = "";
            _zwgzdymc = "";
            _gwyzhzjbm = "";
            _gwyzhzjmc = "";
            _gwyzjzjbm = "";
            _gwyzjzjmc = "";
            _gwyzfzjbm = "";
            _gwyzfzjmc = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
            _by6 = "";
            _by8 = "";
            _by10 = "";
            _by9 = "";
            _by7 = "";
            _yefgbm = "";
            _yefgmc = "";
            _yejcgbm = "";
            _yejcgmc = "";
            _by11 = "";
            _by12 = "";
            _by13 = "";
            _by14 = "";
            _by15 = "";
            _by16 = "";
            _by17 = "";
            _by18 = "";
            _by19 = "";
            _by20 = "";
        }

        #region instance properties
        /// <summary>
        /// ID is a long with no range check. Because 0 is both the default and a value a caller
        /// could set, nothing in this class tells a never-assigned ID from one set to 0.
        /// </summary>
        private long _id;
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// ZWGZDYBM and ZWGZDYMC are stored independently. Nothing keeps a BM value in step with
        /// its MC partner, so a caller that changes one must set the other itself.
        /// </summary>
        private string _zwgzdybm;
        public string ZWGZDYBM
        {
            get { return _zwgzdybm; }
            set { _zwgzdybm = value; }
        }

        private string _zwgzdymc;
        public string ZWGZDYMC
        {
            get { return _zwgzdymc; }
            set { _zwgzdymc = value; }
        }

        /// <summary>
        /// The three GWY pairs (ZH, ZJ, ZF) repeat the BM/MC layout with the same lack of
        /// cross-checks between the halves of each pair.
        /// </summary>
        private string _gwyzhzjbm;
        public string GWYZHZJBM
        {
            get { return _gwyzhzjbm; }
            set { _gwyzhzjbm = value; }
        }

        private string _gwyzhzjmc;
        public string GWYZHZJMC
        {
            get { return _gwyzhzjmc; }
            set { _gwyzhzjmc = value; }
        }

        private string _gwyzjzjbm;
        public string GWYZJZJBM
        {
            get { return _gwyzjzjbm; }
            set { _gwyzjzjbm = value; }
        }

        private string _gwyzjzjmc;
        public string GWYZJZJMC
        {
            get { return _gwyzjzjmc; }
            set { _gwyzjzjmc = value; }
        }

        private string _gwyzfzjbm;
        public string GWYZFZJBM
        {
            get { return _gwyzfzjbm; }
            set { _gwyzfzjbm = value; }
        }

        private string _gwyzfzjmc;
        public string GWYZFZJMC
        {
            get { return _gwyzfzjmc; }
            set { _gwyzfzjmc = value; }
        }

        /// <summary>
        /// BY1 to BY20 are plain strings with no format or length rules enforced here. Any meaning
        /// they carry lives in the code that fills and reads them.
        /// </summary>
        private string _by1;
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }

        private string _by2;
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }

        private string _by3;
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }

        private string _by4;
        public string BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }

        private string _by5;
        public string BY5
        {
            get { return _by5; }
            set { _by5 = value; }
        }

        private string _by6;
        public string BY6
        {
            get { return _by6; }
            set { _by6 = value; }
        }

        private string _by8;
        public string BY8
        {
            get { return _by8; }
            set { _by8 = value; }
        }

        private string _by10;
        public string BY10
        {
            get { return _by10; }
            set { _by10 = value; }
        }

        private string _by9;
        public string BY9
        {
            get { return _by9; }
            set { _by9 = value; }
        }

        private string _by7;
        public string BY7
        {
            get { return _by7; }
            set { _by7 = value; }
        }

        /// <summary>
        /// YEFGBM/YEFGMC and YEJCGBM/YEJCGMC form two more BM/MC pairs, declared between BY7 and
        /// BY11, and are just as unconstrained.
        /// </summary>
        private string _yefgbm;
        public string YEFGBM
        {
            get { return _yefgbm; }
            set { _yefgbm = value; }
        }

        private string _yefgmc;
        public string YEFGMC
        {
            get { return _yefgmc; }
            set { _yefgmc = value; }
        }

        private string _yejcgbm;
        public string YEJCGBM
        {
            get { return _yejcgbm; }
            set { _yejcgbm = value; }
        }

        private string _yejcgmc;
        public string YEJCGMC
        {
            get { return _yejcgmc; }
            set { _yejcgmc = value; }
        }

        private string _by11;
        public string BY11
        {
            get { return _by11; }
            set { _by11 = value; }
        }

        private string _by12;
        public string BY12
        {
            get { return _by12; }
            set { _by12 = value; }
        }

        private string _by13;
        public string BY13
        {
            get { return _by13; }
            set { _by13 = value; }
        }

        private string _by14;
        public string BY14
        {
            get { return _by14; }
            set { _by14 = value; }
        }

        private string _by15;
        public string BY15
        {
            get { return _by15; }
            set { _by15 = value; }
        }

        private string _by16;
        public string BY16
        {
            get { return _by16; }
            set { _by16 = value; }
        }

        private string _by17;
        public string BY17
        {
            get { return _by17; }
            set { _by17 = value; }
        }

        private string _by18;
        public string BY18
        {
            get { return _by18; }
            set { _by18 = value; }
        }

        private string _by19;
        public string BY19
        {
            get { return _by19; }
            set { _by19 = value; }
        }

        /// <summary>
        /// BY20 is the last column. Adding one means a backing field, a property and, to keep the
        /// non-null starting state, an empty-string line in the constructor.
        /// </summary>
        private string _by20;
        public string BY20
        {
            get { return _by20; }
            set { _by20 = value; }
        }
        #endregion
    }

}
