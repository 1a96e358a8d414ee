/*
 * Defines four serializable data classes: an operation log entry, a reception-hall user
 * registration, a remote-control system user and a unit category. Each class is a set of private
 * fields exposed through get/set properties with no validation, so any value, including null, is
 * stored and returned unchanged. The constructors preset most string fields so new objects read ""
 * rather than null, but each class differs in which fields it presets and to what. Because the
 * classes are marked [Serializable], their private fields form the serialized shape, so renaming
 * or retyping a field changes what is written and read back.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 接待厅操作日志
    /// </summary>
    [Serializable]
    public class GZ_DA_JDCZRZ
    {
        /// <summary>
        /// Seeds all twelve string fields with empty strings, so code that concatenates or compares
        /// them without null checks sees "" for unset values; _id keeps its default of 0 until
        /// assigned.
        /// </summary>
        public GZ_DA_JDCZRZ()
        {
            _ssqy = "";
            _dwbm = "";
            _yhm = "";
            _mac = "";
            _czsj = "";
            _jklx = "";
            _czlx = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
        }
        
		/// <summary>
		/// Value-type backing field, so an unassigned ID reads as 0 and cannot be told apart from
		/// an explicitly stored 0.
		/// </summary>
		private long _id;
        private string _ssqy;
        private string _dwbm;
        private string _yhm;
        private string _mac;
        /// <summary>
        /// Operation time is kept as plain text with no parsing or format check, so any ordering by
        /// it depends on the text format the writer chose.
        /// </summary>
        private string _czsj;
        private string _jklx;
        /// <summary>
        /// Holds one of the codes listed on CZLX, but nothing here restricts it to that list.
        /// </summary>
        private string _czlx;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        
        /// <summary>
        /// ID
        /// </summary>
        public long ID
        {
            // No range check: zero or negative identifiers are accepted as given.
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 所属区域
        /// </summary>
        public string SSQY
        {
            set{ _ssqy=value;}
            get{return _ssqy;}
        }
        /// <summary>
        /// 单位类型目录编码
        /// </summary>
        public string DWBM
        {
            set{ _dwbm=value;}
            get{return _dwbm;}
        }
        /// <summary>
        /// 用户的登录账号
        /// </summary>
        public string YHM
        {
            set{ _yhm=value;}
            get{return _yhm;}
        }
        /// <summary>
        /// 厅对应数据库的MAC地址
        /// </summary>
        public string MAC
        {
            set{ _mac=value;}
            get{return _mac;}
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string CZSJ
        {
            set{ _czsj=value;}
            get{return _czsj;}
        }
        /// <summary>
        /// 操作接口类型 AC
        /// </summary>
        public string JKLX
        {
            set{ _jklx=value;}
            get{return _jklx;}
        }
        /// <summary>
        /// 操作类型  ： 00 登录 01查看 02增加 03 修改 04删除
        /// </summary>
        public string CZLX
        {
            // Any string is accepted, for example "05" or "", even though only the listed codes
            // have a meaning.
            set{ _czlx=value;}
            get{return _czlx;}
        }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public string BY1
        {
            set{ _by1=value;}
            get{return _by1;}
        }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public string BY2
        {
            set{ _by2=value;}
            get{return _by2;}
        }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public string BY3
        {
            set{ _by3=value;}
            get{return _by3;}
        }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public string BY4
        {
            set{ _by4=value;}
            get{return _by4;}
        }
        /// <summary>
        /// 备用字段5
        /// </summary>
        public string BY5
        {
            set{ _by5=value;}
            get{return _by5;}
        }
        
    }
    /// <summary>
    /// 接待厅用户信息表
    /// </summary>
    [Serializable]
    public class GZ_DA_JDYHXXB
    {
        public GZ_DA_JDYHXXB()
        {
            // Unlike the other constructors, only _shzt and _by1 receive initial values, each the
            // result of dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6 called with 6 and with 0;
            // every other string field, such as SSQY, YHM or MAC, starts as null, so code reading
            // a new instance must handle null.
            _shzt = dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6);_by1 = dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(0);}
        
		private long _id;
        private string _ssqy;
        private string _dwbm;
        private string _yhm;
        private string _mac;
        /// <summary>
        /// Registration time is plain text; the class does not fill it in on construction, so it
        /// stays null until a caller sets it.
        /// </summary>
        private string _zcsj;
        /// <summary>
        /// Audit status is the one business field preset by the constructor, so a new instance
        /// already carries a status before any assignment.
        /// </summary>
        private string _shzt;
        /// <summary>
        /// Audit time and auditor are independent of the status: setting SHZT does not update SHSJ
        /// or SHR, so callers must keep the three consistent themselves.
        /// </summary>
        private string _shsj;
        private string _shr;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        
        /// <summary>
        /// ID
        /// </summary>
        public long ID
        {
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 所属区域
        /// </summary>
        public string SSQY
        {
            set{ _ssqy=value;}
            get{return _ssqy;}
        }
        /// <summary>
        /// 单位类型目录编码
        /// </summary>
        public string DWBM
        {
            set{ _dwbm=value;}
            get{return _dwbm;}
        }
        /// <summary>
        /// 用户的登录账号
        /// </summary>
        public string YHM
        {
            set{ _yhm=value;}
            get{return _yhm;}
        }
        /// <summary>
        /// 对应计算机的MAC地址
        /// </summary>
        public string MAC
        {
            // Starts as null here, whereas the log class presets its MAC to "".
            set{ _mac=value;}
            get{return _mac;}
        }
        /// <summary>
        /// 注册时间YYYYMMDDHHMM24SS公共码表
        /// </summary>
        public string ZCSJ
        {
            set{ _zcsj=value;}
            get{return _zcsj;}
        }
        /// <summary>
        /// 普通用户0其他状态都是新注册需要系统分配后更改00未审核01审核未通过02冻结03停用
        /// </summary>
        public string SHZT
        {
            // Stores whatever is assigned, replacing the constructor's preset; no check ties the
            // value to the codes described above.
            set{ _shzt=value;}
            get{return _shzt;}
        }
        /// <summary>
        /// 审核时间YYYYMMDDHH24MISS公共码表
        /// </summary>
        public string SHSJ
        {
            set{ _shsj=value;}
            get{return _shsj;}
        }
        /// <summary>
        /// 审核人公共码表
        /// </summary>
        public string SHR
        {
            set{ _shr=value;}
            get{return _shr;}
        }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public string BY1
        {
            set{ _by1=value;}
            get{return _by1;}
        }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public string BY2
        {
            set{ _by2=value;}
            get{return _by2;}
        }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public string BY3
        {
            set{ _by3=value;}
            get{return _by3;}
        }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public string BY4
        {
            set{ _by4=value;}
            get{return _by4;}
        }
        /// <summary>
        /// 备用字段5
        /// </summary>
        public string BY5
        {
            set{ _by5=value;}
            get{return _by5;}
        }
        
    }
    /// <summary>
    /// 远控制系统用户信息表
    /// </summary>
    [Serializable]
    public class GZ_DA_YHXXB
    {
        /// <summary>
        /// Seeds the seven descriptive and audit-trail string fields with "" but leaves _yhm and
        /// _yhmm null, so a new user has no user name or password until both are assigned.
        /// </summary>
        public GZ_DA_YHXXB()
        {
            _mac = "";
            _ms = "";
            _yxbz = "";
            _tjsj = "";
            _tjr = "";
            _xgsj = "";
            _xgr = "";
        }
        
		private long _id;
        private string _yhm;
        /// <summary>
        /// The password text is held and returned exactly as assigned, with no transformation in
        /// this class, and is serialized like every other field.
        /// </summary>
        private string _yhmm;
        private string _mac;
        private string _ms;
        /// <summary>
        /// Validity flag kept as a string rather than a bool; a new instance starts as "", which is
        /// neither "0" nor "1".
        /// </summary>
        private string _yxbz;
        private string _tjsj;
        private string _tjr;
        private string _xgsj;
        private string _xgr;
        
        /// <summary>
        /// ID
        /// </summary>
        public long ID
        {
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string YHM
        {
            set{ _yhm=value;}
            get{return _yhm;}
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string YHMM
        {
            // Plain assignment; the previous value is simply overwritten.
            set{ _yhmm=value;}
            get{return _yhmm;}
        }
        /// <summary>
        /// 各地市局admin用户对应MAC地址
        /// </summary>
        public string MAC
        {
            set{ _mac=value;}
            get{return _mac;}
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string MS
        {
            set{ _ms=value;}
            get{return _ms;}
        }
        /// <summary>
        /// 0 无效1有效公共码表
        /// </summary>
        public string YXBZ
        {
            set{ _yxbz=value;}
            get{return _yxbz;}
        }
        /// <summary>
        /// 添加时间YYYYMMDDHH24MISS
        /// </summary>
        public string TJSJ
        {
            set{ _tjsj=value;}
            get{return _tjsj;}
        }
        /// <summary>
        /// 添加人
        /// </summary>
        public string TJR
        {
            set{ _tjr=value;}
            get{return _tjr;}
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string XGSJ
        {
            // Modification time and modifier are not updated automatically when other properties
            // change; callers must set XGSJ and XGR themselves.
            set{ _xgsj=value;}
            get{return _xgsj;}
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string XGR
        {
            set{ _xgr=value;}
            get{return _xgr;}
        }
        
    }
    /// <summary>
    /// 单位分类
    /// </summary>
    [Serializable]
    public class GZ_DW_DWFL
    {
        /// <summary>
        /// Seeds the region, name and ten spare string fields with "" and sets _px to 0, so a new
        /// category reports PX as 0 rather than null; _id stays 0.
        /// </summary>
        public GZ_DW_DWFL()
        {
            _ssqy = "";
            _flmc = "";
            _px = 0;
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
            _by6 = "";
            _by7 = "";
            _by8 = "";
            _by9 = "";
            _by10 = "";
        }
        
		/// <summary>
		/// Unlike the other three classes, the identifier here is int rather than long, so it
		/// cannot hold values above 2,147,483,647.
		/// </summary>
		private int _id;
        private string _ssqy;
        private string _flmc;
        /// <summary>
        /// Nullable sort order; HasValue is false only after a caller explicitly assigns null,
        /// because the constructor stores 0.
        /// </summary>
        private int? _px;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        private string _by6;
        private string _by7;
        private string _by8;
        private string _by9;
        private string _by10;
        
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 所属区域
        /// </summary>
        public string SSQY
        {
            set{ _ssqy=value;}
            get{return _ssqy;}
        }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string FLMC
        {
            set{ _flmc=value;}
            get{return _flmc;}
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int? PX
        {
            // Accepts null as well as any int, including negatives.
            set{ _px=value;}
            get{return _px;}
        }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public string BY1
        {
            set{ _by1=value;}
            get{return _by1;}
        }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public string BY2
        {
            set{ _by2=value;}
            get{return _by2;}
        }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public string BY3
        {
            set{ _by3=value;}
            get{return _by3;}
        }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public string BY4
        {
            set{ _by4=value;}
            get{return _by4;}
        }
        /// <summary>
        /// 备用字段5
        /// </summary>
        public string BY5
        {
            set{ _by5=value;}
            get{return _by5;}
        }
        /// <summary>
        /// 备用字段6
        /// </summary>
        public string BY6
        {
            set{ _by6=value;}
            get{return _by6;}
        }
        /// <summary>
        /// 备用字段7
        /// </summary>
        public string BY7
        {
            set{ _by7=value;}
            get{return _by7;}
        }
        /// <summary>
        /// 备用字段8
        /// </summary>
        public string BY8
        {
            set{ _by8=value;}
            get{return _by8;}
        }
        /// <summary>
        /// 备用字段9
        /// </summary>
        public string BY9
        {
            set{ _by9=value;}
            get{return _by9;}
        }
        /// <summary>
        /// 备用字段10
        /// </summary>
        public string BY10
        {
            // The tenth spare field; this class has ten spares, the log and hall-user classes have
            // five, and GZ_DA_YHXXB has none.
            set{ _by10=value;}
            get{return _by10;}
        }
        
    }
}
