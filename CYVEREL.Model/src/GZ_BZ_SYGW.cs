/*
 * Holds SFBM, an int GW, GWMC and ZWDYBM as a plain record with no logic, and carries no FBNY or
 * amount unlike most sibling records. New instances have null strings and GW at 0; the setters
 * accept any value, including null text and negative numbers.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 事业人员岗位实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_SYGW
    {
        public GZ_BZ_SYGW()
        { }

        private string _sfbm;
        /// <summary>
        /// 身份编码
        /// </summary>
        public string SFBM
        {
            get { return _sfbm; }
            set { _sfbm = value; }
        }

        private int _gw;
        /// <summary>
        /// 岗位
        /// </summary>
        public int GW
        {
            get { return _gw; }
            set { _gw = value; }
        }

        private string _gwmc;
        /// <summary>
        /// 岗位名称
        /// </summary>
        public string GWMC
        {
            get { return _gwmc; }
            set { _gwmc = value; }
        }

        private string _zwdybm;
        /// <summary>
        /// 职位对应编码
        /// </summary>
        public string ZWDYBM
        {
            get { return _zwdybm; }
            set { _zwdybm = value; }
        }
    }
}
