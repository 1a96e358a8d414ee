/*
 * Holds fifteen string properties over private fields, with no numbers, no logic and no doc
 * comments on the members. The empty constructor sets nothing, so every property reads null until
 * assigned. Two property names, zzbspbz and zgjspbz, are lower case while the rest are upper case,
 * and reflection lookups by name are case-sensitive by default, so they must match that casing.
 * The class is [Serializable], so renaming any private field changes its binary serialized form.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 实体类 GZ_CZ_BGl 的摘要说明。
    /// </summary>
    [Serializable()]
    public class GZ_CZ_BGl
    {
        public GZ_CZ_BGl()
        { }

        private string _ssqy;
        public string SSQY
        {
            get { return _ssqy; }
            set { _ssqy = value; }
        }

        private string _bh;
        public string BH
        {
            get { return _bh; }
            set { _bh = value; }
        }

        private string _bbm;
        public string BBM
        {
            get { return _bbm; }
            set { _bbm = value; }
        }

        private string _bmc;
        public string BMC
        {
            get { return _bmc; }
            set { _bmc = value; }
        }

        private string _bflbm;
        public string BFLBM
        {
            get { return _bflbm; }
            set { _bflbm = value; }
        }

        private string _rjflbm;
        public string RJFLBM
        {
            get { return _rjflbm; }
            set { _rjflbm = value; }
        }

        private string _gjzd;
        public string GJZD
        {
            get { return _gjzd; }
            set { _gjzd = value; }
        }

        /// <summary>
        /// RSJSPBZ here and zzbspbz and zgjspbz below are all plain strings; nothing ties their
        /// values together.
        /// </summary>
        private string _rsjspbz;
        public string RSJSPBZ
        {
            get { return _rsjspbz; }
            set { _rsjspbz = value; }
        }

        private string _dcbz;
        public string DCBZ
        {
            get { return _dcbz; }
            set { _dcbz = value; }
        }

        private string _spzd;
        public string SPZD
        {
            get { return _spzd; }
            set { _spzd = value; }
        }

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

        /// <summary>
        /// Declaration order has no effect: each property reads and writes only its own field,
        /// whether it sits before or after the BY slots.
        /// </summary>
        private string _zzbspbz;
        public string zzbspbz
        {
            get { return _zzbspbz; }
            set { _zzbspbz = value; }
        }

        private string _zgjspbz;
        public string zgjspbz
        {
            get { return _zgjspbz; }
            set { _zgjspbz = value; }
        }
    }
}
