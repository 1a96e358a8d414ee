/*
 * Holds FBNY and six spare string slots, BY1 to BY6, with no behaviour of its own. The constructor
 * blanks the six BY fields to "" but not FBNY, so a new instance reports BY1 to BY6 as "" and FBNY
 * as null; code that checks all seven for emptiness has to treat the two cases differently. Marked
 * [Serializable] like its siblings.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 机关工作人员基本工资预留字段实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_JBGZTZJL
    {
        public GZ_BZ_JBGZTZJL()
        {
            // Without these assignments every unused BY slot would start as null, and calls such
            // as .Length or .Trim() on it would then throw NullReferenceException.
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
            _by6 = "";
        }

        private string _fbny;
        /// <summary>
        /// 发布年月
        /// </summary>
        public string FBNY
        {
            get { return _fbny; }
            set { _fbny = value; }
        }

        private string _by1;
        /// <summary>
        /// 备用1
        /// </summary>
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }

        private string _by2;
        /// <summary>
        /// 备用2
        /// </summary>
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }

        private string _by3;
        /// <summary>
        /// 备用3
        /// </summary>
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }

        private string _by4;
        /// <summary>
        /// 备用4
        /// </summary>
        public string BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }

        private string _by5;
        /// <summary>
        /// 备用5
        /// </summary>
        public string BY5
        {
            get { return _by5; }
            set { _by5 = value; }
        }

        private string _by6;
        /// <summary>
        /// 备用6
        /// </summary>
        public string BY6
        {
            get { return _by6; }
            set { _by6 = value; }
        }
    }
}
