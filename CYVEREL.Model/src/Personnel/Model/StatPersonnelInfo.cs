/*
 * Holds one person's row for statistics: unit code and name, person code and serial, name, gender,
 * ID card number, birth date, work start time, position and grade codes, and status, all as
 * pass-through properties. The constructor sets every string field to "", leaving only the int
 * serial at 0. Unlike most of the other records, this class is not marked [Serializable], so .NET
 * runtime serialization such as BinaryFormatter rejects it.
 */
namespace Personnel.Model
{
    /// <summary>
    /// 统计人员信息表
    /// </summary>
    public class StatPersonnelInfo
    {
       
        //定义变量
        private string _dwbm;
        private string _dwmc;
        private string _rybm;
        /// <summary>
        /// _ryxh is the only int field, and the constructor does not set it, so PersonSerial is 0
        /// on a new instance.
        /// </summary>
        private int _ryxh;
        private string _xm;
        private string _xb;
        private string _sfzh;
        private string _csny;
        private string _cjgzsj;
        private string _srzwbm;
        private string _gzdybm;
        private string _ryzt;

        /// <summary>
        /// 构造函数
        /// </summary>
        public StatPersonnelInfo()
        {
            _dwbm = "";
            _dwmc = "";
            _rybm = "";
            _xm = "";
            _xb = "";
            // The ID number, birth date and work start time are all stored as text, so nothing
            // here checks their length or format or derives one from another.
            _sfzh = "";
            _csny = "";
            _cjgzsj = "";
            _srzwbm = "";
            _gzdybm = "";
            _ryzt = "";
        }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string UnitCode
        {
            get { return _dwbm; }
            set { _dwbm = value; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName
        {
            get { return _dwmc; }
            set { _dwmc = value; }
        }
        /// <summary>
        /// 人员编码
        /// </summary>
        public string PersonCode
        {
            get { return _rybm; }
            set { _rybm = value; }
        }
        /// <summary>
        /// 人员序号
        /// </summary>
        public int PersonSerial
        {
            // PersonSerial and PersonCode are independent, so assigning one does not change the
            // other.
            get { return _ryxh; }
            set { _ryxh = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string FullName
        {
            get { return _xm; }
            set { _xm = value; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string Gender
        {
            get { return _xb; }
            set { _xb = value; }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdCardNumber
        {
            get { return _sfzh; }
            set { _sfzh = value; }
        }
        /// <summary>
        /// 出生年月
        /// </summary>
        public string BirthDate
        {
            get { return _csny; }
            set { _csny = value; }
        }
        /// <summary>
        /// 参加工作时间
        /// </summary>
        public string WorkStartTime
        {
            get { return _cjgzsj; }
            set { _cjgzsj = value; }
        }
        /// <summary>
        /// 职务编码
        /// </summary>
        public string PositionCode
        {
            get { return _srzwbm; }
            set { _srzwbm = value; }
        }
        /// <summary>
        /// 职级编码
        /// </summary>
        public string JobGradeCode
        {
            get { return _gzdybm; }
            set { _gzdybm = value; }
        }
        /// <summary>
        /// 人员状态
        /// </summary>
        public string PersonStatus
        {
            get { return _ryzt; }
            set { _ryzt = value; }
        }
    }
}
