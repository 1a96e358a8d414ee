/*
 * Holds eight string fields and three ints, PX, LK and HG, as a plain record, with every private
 * field declared first and the empty constructor last. No member computes or checks anything, so
 * the ints can take any value, including 0 and negatives, and all strings, BY1 to BY3 included,
 * start null because the constructor sets nothing. The [Serializable] mark lets the object,
 * private fields and all, pass through binary serialization.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 实体类 GZ_CZ_BBXMSZ 的摘要说明。
    /// </summary>
    [Serializable()]
    public class GZ_CZ_BBXMSZ
    {
        private string _ssqy;
        private string _bbbh;
        private string _bbxm;
        private string _xmmc;
        private int _px;
        private int _lk;
        private int _hg;
        private string _xsbz;
        private string _by1;
        private string _by2;
        private string _by3;

        public string SSQY
        {
            get { return _ssqy; }
            set { _ssqy = value; }
        }

        public string BBBH
        {
            get { return _bbbh; }
            set { _bbbh = value; }
        }

        public string BBXM
        {
            get { return _bbxm; }
            set { _bbxm = value; }
        }

        public string XMMC
        {
            get { return _xmmc; }
            set { _xmmc = value; }
        }

        /// <summary>
        /// PX, LK and HG are ints, so a value held as text must be parsed before assignment, and 0
        /// is also what an unset one reads.
        /// </summary>
        public int PX
        {
            get { return _px; }
            set { _px = value; }
        }

        public int LK
        {
            get { return _lk; }
            set { _lk = value; }
        }

        public int HG
        {
            get { return _hg; }
            set { _hg = value; }
        }
        public string XSBZ
        {
            get { return _xsbz; }
            set { _xsbz = value; }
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

        // 定义构造函数。
        public GZ_CZ_BBXMSZ()
        {
        }
    }
}
