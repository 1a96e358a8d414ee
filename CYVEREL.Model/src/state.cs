/*
 * Defines data holders, most marked [Serializable], in which private fields are exposed through
 * get/set properties that store and return values unchanged, with no validation or cross-field
 * rules. The constructors of KH_RY_KHXX, DLRZ5 and DSRYB put empty strings into string fields, so
 * a fresh instance of those reads back "" instead of null. Classes with an empty constructor or
 * none leave strings null, numbers zero and bools false. PagerModel bundles a DataTable with
 * paging numbers, key names, a status flag and a message. RemotingInfo is a remoting object with
 * an unlimited lease that passes OpenWinForm and SendMsg calls on to its event subscribers as
 * RemotingEventArg values.
 */
using System;
using System.Data;

namespace CYVEREL.Model
{
    /// <summary>
    /// 实体1：KH_RY_KHXX,ID,KH_RY_KHXX
    /// </summary>    
    [Serializable]
    public class KH_RY_KHXX
    {
        /// <summary>
        /// Puts "" into every string field so the getters of a newly built instance never return
        /// null. A setter can still store null later, so code that reads these properties cannot
        /// rely on non-null values once a caller has assigned them. When you add a string field,
        /// add its initialisation here, or it will be the one property that starts as null.
        /// </summary>
        public KH_RY_KHXX()
        {
            _nd = "";
            _rybm = "";
            _qhbm = "";
            _dwbm = "";
            _xm = "";
            _sfzh = "";
            _xb = "";
            _csny = "";
            _zzmm = "";
            _mz = "";
            _cjgzsj = "";
            _bmbm = "";
            _xlbm = "";
            _zw = "";
            _zj = "";
            _dc = "";
            // _gw is int?, so assigning 0 makes HasValue true from construction; GW reads 0, not
            // null, until a caller assigns null explicitly.
            _gw = 0;
            _khdwbm = "";
            _khdwmc = "";
            _gzcsftq = "";
            _ryzt = "";
            _xzjb = "";
            _ldzw = "";
            _rylx = "";
            _rylb = "";
            _ryxz = "";
            _sfzbndkh = "";
            _gwybz = "";
            _zcdy = "";
            _syqbz = "";
            _tstsbz = "";
            _tsts = "";
            _zjsj = "";
            _zjyy = "";
            _jssj = "";
            _jsyy = "";
            _bdsj = "";
            _spbz = "";
            _spry = "";
            _spsj = "";
            _spsm = "";
            _bz = "";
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
        /// Each field backs exactly one public property of the same name in upper case, and nothing
        /// else in the class reads or writes it, so a field and its property always hold the same
        /// value.
        /// </summary>
        private string _nd;
        private string _rybm;
        private string _qhbm;
        private string _dwbm;
        private string _xm;
        private string _sfzh;
        private string _xb;
        private string _csny;
        private string _zzmm;
        private string _mz;
        private string _cjgzsj;
        private string _bmbm;
        private string _xlbm;
        private string _zw;
        private string _zj;
        private string _dc;
        /// <summary>
        /// The only non-string field in this class; being nullable, it can represent "no value"
        /// separately from 0, unlike the int GW in GZ_BZ_GRDJ.
        /// </summary>
        private int? _gw;
        private string _khdwbm;
        private string _khdwmc;
        private string _gzcsftq;
        private string _ryzt;
        private string _xzjb;
        private string _ldzw;
        private string _rylx;
        private string _rylb;
        private string _ryxz;
        private string _sfzbndkh;
        private string _gwybz;
        private string _zcdy;
        private string _syqbz;
        private string _tstsbz;
        private string _tsts;
        private string _zjsj;
        private string _zjyy;
        private string _jssj;
        private string _jsyy;
        private string _bdsj;
        private string _spbz;
        private string _spry;
        private string _spsj;
        private string _spsm;
        private string _bz;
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
        /// Setters here and below store the incoming value as is, with no trimming, length check or
        /// format check, so strings holding dates or codes are kept exactly as the caller supplied
        /// them.
        /// </summary>
        public string ND
        {
            set { _nd = value; }
            get { return _nd; }
        }
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        public string QHBM
        {
            set { _qhbm = value; }
            get { return _qhbm; }
        }
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        /// <summary>
        /// Only some properties carry a System.ComponentModel.Description attribute. Reflection or
        /// TypeDescriptor can read that text, and properties without the attribute carry no
        /// description at all, so adding or removing one changes what such readers see.
        /// </summary>
        [System.ComponentModel.Description("姓名")]
        public string XM
        {
            set { _xm = value; }
            get { return _xm; }
        }
        [System.ComponentModel.Description("身份证号")]
        public string SFZH
        {
            set { _sfzh = value; }
            get { return _sfzh; }
        }
        [System.ComponentModel.Description("性别")]
        public string XB
        {
            set { _xb = value; }
            get { return _xb; }
        }
        [System.ComponentModel.Description("出生年月")]
        public string CSNY
        {
            set { _csny = value; }
            get { return _csny; }
        }
        [System.ComponentModel.Description("政治面貌")]
        public string ZZMM
        {
            set { _zzmm = value; }
            get { return _zzmm; }
        }
        [System.ComponentModel.Description("民族")]
        public string MZ
        {
            set { _mz = value; }
            get { return _mz; }
        }
        [System.ComponentModel.Description("参加工作时间")]
        public string CJGZSJ
        {
            set { _cjgzsj = value; }
            get { return _cjgzsj; }
        }
        public string BMBM
        {
            set { _bmbm = value; }
            get { return _bmbm; }
        }
        [System.ComponentModel.Description("学历")]
        public string XLBM
        {
            set { _xlbm = value; }
            get { return _xlbm; }
        }
        [System.ComponentModel.Description("职务")]
        public string ZW
        {
            set { _zw = value; }
            get { return _zw; }
        }
        public string ZJ
        {
            set { _zj = value; }
            get { return _zj; }
        }
        [System.ComponentModel.Description("单处")]
        public string DC
        {
            set { _dc = value; }
            get { return _dc; }
        }
        /// <summary>
        /// Nullable int property: callers must handle null when a caller has cleared it, although
        /// the constructor starts it at 0 rather than null.
        /// </summary>
        public int? GW
        {
            set { _gw = value; }
            get { return _gw; }
        }
        public string KHDWBM
        {
            set { _khdwbm = value; }
            get { return _khdwbm; }
        }
        [System.ComponentModel.Description("考核单位名称")]
        public string KHDWMC
        {
            set { _khdwmc = value; }
            get { return _khdwmc; }
        }
        public string GZCSFTQ
        {
            set { _gzcsftq = value; }
            get { return _gzcsftq; }
        }
        public string RYZT
        {
            set { _ryzt = value; }
            get { return _ryzt; }
        }
        public string XZJB
        {
            set { _xzjb = value; }
            get { return _xzjb; }
        }
        public string LDZW
        {
            set { _ldzw = value; }
            get { return _ldzw; }
        }
        public string RYLX
        {
            set { _rylx = value; }
            get { return _rylx; }
        }
        public string RYLB
        {
            set { _rylb = value; }
            get { return _rylb; }
        }
        public string RYXZ
        {
            set { _ryxz = value; }
            get { return _ryxz; }
        }
        public string SFZBNDKH
        {
            set { _sfzbndkh = value; }
            get { return _sfzbndkh; }
        }
        public string GWYBZ
        {
            set { _gwybz = value; }
            get { return _gwybz; }
        }
        public string ZCDY
        {
            set { _zcdy = value; }
            get { return _zcdy; }
        }
        [System.ComponentModel.Description("试用期标志")]
        public string SYQBZ
        {
            set { _syqbz = value; }
            get { return _syqbz; }
        }
        public string TSTSBZ
        {
            set { _tstsbz = value; }
            get { return _tstsbz; }
        }
        [System.ComponentModel.Description("特殊津贴")]
        public string TSTS
        {
            set { _tsts = value; }
            get { return _tsts; }
        }
        public string ZJSJ
        {
            set { _zjsj = value; }
            get { return _zjsj; }
        }
        public string ZJYY
        {
            set { _zjyy = value; }
            get { return _zjyy; }
        }
        public string JSSJ
        {
            set { _jssj = value; }
            get { return _jssj; }
        }
        public string JSYY
        {
            set { _jsyy = value; }
            get { return _jsyy; }
        }
        public string BDSJ
        {
            set { _bdsj = value; }
            get { return _bdsj; }
        }
        public string SPBZ
        {
            set { _spbz = value; }
            get { return _spbz; }
        }
        public string SPRY
        {
            set { _spry = value; }
            get { return _spry; }
        }
        public string SPSJ
        {
            set { _spsj = value; }
            get { return _spsj; }
        }
        public string SPSM
        {
            set { _spsm = value; }
            get { return _spsm; }
        }
        [System.ComponentModel.Description("备注")]
        public string BZ
        {
            set { _bz = value; }
            get { return _bz; }
        }
        /// <summary>
        /// BY1 and BY2 carry Description attributes whose text matches their own names, while BY3
        /// to BY10 have none, so code that reads descriptions treats the two groups differently.
        /// </summary>
        [System.ComponentModel.Description("BY1")]
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
        [System.ComponentModel.Description("BY2")]
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        public string BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        public string BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        public string BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        public string BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        public string BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }

    }

    /// <summary>
    /// 实体2：PagerModel
    /// </summary>    
    [Serializable]
    public class PagerModel
    {
        /// <summary>
        /// Empty constructor, so every field keeps its default: the numbers are 0, State is false,
        /// and Data, PrimaryKeys and Message are null. Consumers must check Data and PrimaryKeys
        /// for null before use.
        /// </summary>
        public PagerModel()
        { }

        /// <summary>
        /// Pages and CurrentPage are long while PageSize is int. Nothing here derives one from
        /// another: for example, Pages 95 with PageSize 10 does not set or cap CurrentPage, so
        /// whoever fills the model must keep the three values consistent.
        /// </summary>
        private long _Pages;
        private int _PageSize;
        private long _CurrentPage;
        private DataTable _Data;
        private string[] _PK;
        private bool _State;
        private string _Message;

        /// <summary>
        /// Pages(总数量)
        /// </summary>
        public long Pages
        {
            // Accepts any value, including zero or negative numbers, with no range check.
            set { _Pages = value; }
            get { return _Pages; }
        }
        /// <summary>
        /// PageSize(每页条数)
        /// </summary>
        public int PageSize
        {
            set { _PageSize = value; }
            get { return _PageSize; }
        }
        /// <summary>
        /// CurrentPage(当前页)
        /// </summary>
        public long CurrentPage
        {
            set { _CurrentPage = value; }
            get { return _CurrentPage; }
        }
        /// <summary>
        /// Data(数据信息)
        /// </summary>
        public DataTable Data
        {
            // Stores the reference to the DataTable passed in rather than a copy, so rows added or
            // removed through either reference show up in both the caller's table and this model.
            set { _Data = value; }
            get { return _Data; }
        }
        /// <summary>
        /// PrimaryKeys(主键信息)
        /// </summary>
        public string[] PrimaryKeys
        {
            // Keeps the caller's array reference; changing an element of the original array
            // afterwards also changes what PrimaryKeys returns.
            set { _PK = value; }
            get { return _PK; }
        }
        /// <summary>
        /// State(状态信息)
        /// </summary>
        public bool State
        {
            // State and Message are independent fields; setting one does not set or clear the
            // other, so a false State can come with a null Message.
            set { _State = value; }
            get { return _State; }
        }
        /// <summary>
        /// Message(信息)
        /// </summary>
        public string Message
        {
            set { _Message = value; }
            get { return _Message; }
        }

    }
    /// <summary>
    /// 实体3：QX_YWQX
    /// </summary>    
    [Serializable]
    public class QX_YWQX
    {
        /// <summary>
        /// The constructor assigns nothing, so unlike KH_RY_KHXX every string property of this
        /// class returns null until a caller sets it; callers comparing or concatenating these
        /// values must allow for null.
        /// </summary>
        public QX_YWQX()
        { }
        private string _yhm;
        private string _jg;
        private string _syqg;
        private string _cg;
        private string _zszz;
        private string _txyw;
        private string _xjry;
        private string _hz;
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
        /// Like every property below it, a plain field wrapper with no side effects; reading never
        /// changes state.
        /// </summary>
        public string YHM
        {
            set { _yhm = value; }
            get { return _yhm; }
        }
        public string JG
        {
            set { _jg = value; }
            get { return _jg; }
        }
        public string SYQG
        {
            set { _syqg = value; }
            get { return _syqg; }
        }
        public string CG
        {
            set { _cg = value; }
            get { return _cg; }
        }
        public string ZSZZ
        {
            set { _zszz = value; }
            get { return _zszz; }
        }
        public string TXYW
        {
            set { _txyw = value; }
            get { return _txyw; }
        }
        public string XJRY
        {
            set { _xjry = value; }
            get { return _xjry; }
        }
        public string HZ
        {
            set { _hz = value; }
            get { return _hz; }
        }
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        public string BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        public string BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        public string BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        public string BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        public string BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
    }
    [Serializable]
    public class RemotingInfo : MarshalByRefObject
    {
        public RemotingInfo()
        { }

        /// <summary>
        /// Returning null from InitializeLifetimeService gives this MarshalByRefObject an infinite
        /// remoting lease, so the runtime never disconnects it for lease expiry and the instance
        /// stays reachable by remote callers for as long as its host keeps it alive.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
        /// <summary>
        /// Two separate events: OpenWinForm raises only OpenHandler and SendMsg raises only
        /// SendHandler, so a subscriber must attach to the event that matches the call it expects
        /// to receive.
        /// </summary>
        public event Action<RemotingEventArg> OpenHandler;
        public event Action<RemotingEventArg> SendHandler;
        /// <summary>
        /// Invokes every delegate attached to OpenHandler, in subscription order and on the
        /// caller's thread, passing arg through unchanged; an exception thrown by one subscriber
        /// stops later subscribers and propagates back to the caller of OpenWinForm.
        /// </summary>
        public void OpenWinForm(RemotingEventArg arg)
        {
            // With no subscribers the event field is null; this check turns the call into a no-op
            // instead of a NullReferenceException.
            if(OpenHandler != null)
            {
                OpenHandler(arg);
            }
        }
        /// <summary>
        /// Same pattern as OpenWinForm but for SendHandler: runs subscribers synchronously in order
        /// and returns nothing to the caller beyond any exception they throw.
        /// </summary>
        public void SendMsg(RemotingEventArg arg)
        {
            if (SendHandler != null)
            {
                // arg reaches every subscriber as the same object, so a change one handler makes
                // to FormName or Args is visible to the handlers that run after it.
                SendHandler(arg);
            }
        }
    }
    [Serializable]
    public class RemotingEventArg:EventArgs
    {
        /// <summary>
        /// Being [Serializable] and not derived from MarshalByRefObject, an instance passed across
        /// a remoting boundary arrives as a copy, so a receiver's changes to FormName or Args do
        /// not flow back to the sender.
        /// </summary>
        public RemotingEventArg() { }
        private string _FormName;
        private string _Args;
        /// <summary>
        /// Expression-bodied accessors that behave exactly like the explicit get/set properties
        /// elsewhere in this namespace; both properties start as null.
        /// </summary>
        public string FormName { get => _FormName; set => _FormName = value; }
        public string Args { get => _Args; set => _Args = value; }
    }
    /// <summary>
    /// 实体6：DLRZ
    /// </summary>    
    [Serializable]
    public class DLRZ5
    {
        /// <summary>
        /// Sets all six string fields to "", but not _id, which starts at 0 as a long default.
        /// </summary>
        public DLRZ5()
        {
            _ssqy = "";
            _dwbm = "";
            _dwmc = "";
            _dlsj = "";
            _tcsj = "";
            _yhm = "";
        }

        /// <summary>
        /// Default 0 after construction; nothing here distinguishes an unset ID from a real 0.
        /// </summary>
        private long _id;
        private string _ssqy;
        private string _dwbm;
        private string _dwmc;
        private string _dlsj;
        private string _tcsj;
        private string _yhm;
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string SSQY
        {
            set { _ssqy = value; }
            get { return _ssqy; }
        }
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        public string DWMC
        {
            set { _dwmc = value; }
            get { return _dwmc; }
        }
        public string DLSJ
        {
            set { _dlsj = value; }
            get { return _dlsj; }
        }
        public string TCSJ
        {
            set { _tcsj = value; }
            get { return _tcsj; }
        }
        public string YHM
        {
            set { _yhm = value; }
            get { return _yhm; }
        }

    }
    /// <summary>
    /// 实体7：DSRYB,ID,Z5_STRUT_DSRYB,
    /// </summary>    
    [Serializable]
    public class DSRYB
    {
        /// <summary>
        /// Builds a ready-to-use record. WJBM is filled by calling
        /// Utils.PublicShared.GetRandomStr(6), so each new instance gets its own generated value
        /// from that call instead of "". Most other string fields are set to "". _ssqy is not
        /// assigned here, so SSQY is the one string property that reads null on a fresh instance.
        /// </summary>
        public DSRYB()
        {
            // The call runs on every construction, including any construction done by a serializer
            // or mapper, so such code also receives a generated WJBM unless it overwrites the
            // property afterwards.
            _wjbm = Utils.PublicShared.GetRandomStr(6);
            _dwbm = "";
            _rybm = "";
            _bdlx = "";
            _sfzh = "";
            _bdyyjsj = "";
            _spbm = "";
            _spzt = "";
            _spr = "";
            _spsj = "";
            _jdjsbz = "";
            _jssj = "";
            _fpr = "";
            _fpsj = "";
            _fsr = "";
            _fssj = "";
            _fszt = "";
            _spbtgyy = "";
            _cxbz = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _bdqjbxx = "";
            _bdxxsbb = "";
            _yspbm = "";
            _zgjfhzt = "";
            _zgjfhsj = "";
            _zgjfhyj = "";
            _by7 = "";
            _by8 = "";
            _by9 = "";
            _by10 = "";
            _qxxfbz = "";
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
        #region Model
        /// <summary>
        /// Defaults after construction: _id and the numeric BY fields are 0, _ssqy is null, _wjbm
        /// comes from GetRandomStr and every other string is "".
        /// </summary>
        private long _id;
        private string _ssqy;
        private string _wjbm;
        private string _dwbm;
        private string _rybm;
        private string _bdlx;
        private string _sfzh;
        private string _bdyyjsj;
        private string _spbm;
        private string _spzt;
        private string _spr;
        private string _spsj;
        private string _jdjsbz;
        private string _jssj;
        private string _fpr;
        private string _fpsj;
        private string _fsr;
        private string _fssj;
        private string _fszt;
        private string _spbtgyy;
        private string _cxbz;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _bdqjbxx;
        private string _bdxxsbb;
        private string _yspbm;
        private string _zgjfhzt;
        private string _zgjfhsj;
        private string _zgjfhyj;
        /// <summary>
        /// Unlike the other BYn fields, which are strings, _by4 is int and _by5 and _by6 are
        /// decimal, so they cannot hold null or text and read as 0 when never assigned.
        /// </summary>
        private int _by4;
        private decimal _by5;
        private decimal _by6;
        private string _by7;
        private string _by8;
        private string _by9;
        private string _by10;
        private string _qxxfbz;
        private string _by11;
        private string _by12;
        private string _by13;
        private string _by14;
        private string _by15;
        private string _by16;
        private string _by17;
        private string _by18;
        private string _by19;
        private string _by20;
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string SSQY
        {
            set { _ssqy = value; }
            get { return _ssqy; }
        }
        public string WJBM
        {
            set { _wjbm = value; }
            get { return _wjbm; }
        }
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        public string BDLX
        {
            set { _bdlx = value; }
            get { return _bdlx; }
        }
        public string SFZH
        {
            set { _sfzh = value; }
            get { return _sfzh; }
        }
        public string BDYYJSJ
        {
            set { _bdyyjsj = value; }
            get { return _bdyyjsj; }
        }
        public string SPBM
        {
            set { _spbm = value; }
            get { return _spbm; }
        }
        public string SPZT
        {
            set { _spzt = value; }
            get { return _spzt; }
        }
        public string SPR
        {
            set { _spr = value; }
            get { return _spr; }
        }
        public string SPSJ
        {
            set { _spsj = value; }
            get { return _spsj; }
        }
        public string JDJSBZ
        {
            set { _jdjsbz = value; }
            get { return _jdjsbz; }
        }
        public string JSSJ
        {
            set { _jssj = value; }
            get { return _jssj; }
        }
        public string FPR
        {
            set { _fpr = value; }
            get { return _fpr; }
        }
        public string FPSJ
        {
            set { _fpsj = value; }
            get { return _fpsj; }
        }
        public string FSR
        {
            set { _fsr = value; }
            get { return _fsr; }
        }
        public string FSSJ
        {
            set { _fssj = value; }
            get { return _fssj; }
        }
        public string FSZT
        {
            set { _fszt = value; }
            get { return _fszt; }
        }
        public string SPBTGYY
        {
            set { _spbtgyy = value; }
            get { return _spbtgyy; }
        }
        public string CXBZ
        {
            set { _cxbz = value; }
            get { return _cxbz; }
        }
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        public string BDQJBXX
        {
            set { _bdqjbxx = value; }
            get { return _bdqjbxx; }
        }
        public string BDXXSBB
        {
            set { _bdxxsbb = value; }
            get { return _bdxxsbb; }
        }
        public string YSPBM
        {
            set { _yspbm = value; }
            get { return _yspbm; }
        }
        public string ZGJFHZT
        {
            set { _zgjfhzt = value; }
            get { return _zgjfhzt; }
        }
        public string ZGJFHSJ
        {
            set { _zgjfhsj = value; }
            get { return _zgjfhsj; }
        }
        public string ZGJFHYJ
        {
            set { _zgjfhyj = value; }
            get { return _zgjfhyj; }
        }
        /// <summary>
        /// Typed int, so a caller mapping generic BYn values must convert here rather than assign a
        /// string as it does for the other BYn properties.
        /// </summary>
        public int BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        /// <summary>
        /// BY5 and BY6 are decimal, so fractional values keep their exact decimal digits instead of
        /// being rounded to a binary double.
        /// </summary>
        public decimal BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        public decimal BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        public string BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        public string BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        public string BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        public string BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
        public string QXXFBZ
        {
            set { _qxxfbz = value; }
            get { return _qxxfbz; }
        }
        public string BY11
        {
            set { _by11 = value; }
            get { return _by11; }
        }
        public string BY12
        {
            set { _by12 = value; }
            get { return _by12; }
        }
        public string BY13
        {
            set { _by13 = value; }
            get { return _by13; }
        }
        public string BY14
        {
            set { _by14 = value; }
            get { return _by14; }
        }
        public string BY15
        {
            set { _by15 = value; }
            get { return _by15; }
        }
        public string BY16
        {
            set { _by16 = value; }
            get { return _by16; }
        }
        public string BY17
        {
            set { _by17 = value; }
            get { return _by17; }
        }
        public string BY18
        {
            set { _by18 = value; }
            get { return _by18; }
        }
        public string BY19
        {
            set { _by19 = value; }
            get { return _by19; }
        }
        public string BY20
        {
            set { _by20 = value; }
            get { return _by20; }
        }
        #endregion Model

    }
    /// <summary>
    /// Not marked [Serializable] and declares no constructor: XZ starts false and the three strings
    /// start null. Unlike the classes around it, it cannot go through serializers that require that
    /// attribute.
    /// </summary>
    public class DWListModel
    {
        #region Model
        /// <summary>
        /// A bool per unit row; its false default means a new instance is unselected unless a
        /// caller sets XZ.
        /// </summary>
        private bool _xz;
        private string _ssqy;
        private string _dwbm;
        private string _dwmc;
        public bool XZ
        {
            set { _xz = value; }
            get { return _xz; }
        }
        public string SSQY
        {
            set { _ssqy = value; }
            get { return _ssqy; }
        }
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        public string DWMC
        {
            set { _dwmc = value; }
            get { return _dwmc; }
        }
        #endregion Model
    }
    /// <summary>
    /// 实体9：GSQQB
    /// </summary>    
    [Serializable]
    public class GSQQB
    {
        #region Model
        /// <summary>
        /// No constructor, so ID is 0 and every string property is null until set.
        /// </summary>
        private long _id;
        private string _qq;
        private string _xsmc;
        private string _zsxm;
        private string _lxdh;
        private string _qybz;
        private string _qybm;
        private string _ryfl;
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string QQ
        {
            set { _qq = value; }
            get { return _qq; }
        }
        public string XSMC
        {
            set { _xsmc = value; }
            get { return _xsmc; }
        }
        public string ZSXM
        {
            set { _zsxm = value; }
            get { return _zsxm; }
        }
        public string LXDH
        {
            set { _lxdh = value; }
            get { return _lxdh; }
        }
        public string QYBZ
        {
            set { _qybz = value; }
            get { return _qybz; }
        }
        public string QYBM
        {
            set { _qybm = value; }
            get { return _qybm; }
        }
        public string RYFL
        {
            set { _ryfl = value; }
            get { return _ryfl; }
        }
        #endregion Model
    }
    /// <summary>
    /// 实体13：GZ_BZ_GRDJ
    /// </summary>    
    [Serializable]
    public class GZ_BZ_GRDJ
    {
        /// <summary>
        /// Empty constructor: string codes start null and the int fields start at 0, with no null
        /// state for the ints.
        /// </summary>
        public GZ_BZ_GRDJ()
        { }
        #region Model
        private string _sbm;
        private string _fbny;
        private string _gzlxbm;
        private string _sfbm;
        private string _xlbm;
        /// <summary>
        /// SYNX, DC, XJ and GW are non-nullable ints here, so a missing value cannot be told apart
        /// from 0.
        /// </summary>
        private int _synx;
        private string _zwdybm;
        private int _dc;
        private int _xj;
        private int _gw;
        public string SBM
        {
            set { _sbm = value; }
            get { return _sbm; }
        }
        public string FBNY
        {
            set { _fbny = value; }
            get { return _fbny; }
        }
        public string GZLXBM
        {
            set { _gzlxbm = value; }
            get { return _gzlxbm; }
        }
        public string SFBM
        {
            set { _sfbm = value; }
            get { return _sfbm; }
        }
        public string XLBM
        {
            set { _xlbm = value; }
            get { return _xlbm; }
        }
        public int SYNX
        {
            set { _synx = value; }
            get { return _synx; }
        }
        public string ZWDYBM
        {
            set { _zwdybm = value; }
            get { return _zwdybm; }
        }
        public int DC
        {
            set { _dc = value; }
            get { return _dc; }
        }
        public int XJ
        {
            set { _xj = value; }
            get { return _xj; }
        }
        /// <summary>
        /// Same name as KH_RY_KHXX.GW but typed int rather than int?, so copying from that property
        /// needs an explicit choice of value when the source is null.
        /// </summary>
        public int GW
        {
            set { _gw = value; }
            get { return _gw; }
        }
        #endregion Model
    }
}
