/*
 * Holds one record of per-unit figures as a plain serializable data carrier. Each private field
 * sits behind a public property whose setter stores the value unchanged and whose getter returns
 * it, with no validation, no derived totals and no cross-field checks. The constructor seeds only
 * string fields, so a fresh instance has SPBZ "0", JFXS "1", DWMC, SPRY, SPSJ and BY1–BY10 empty,
 * niand and DWBM null, and every int and decimal at 0. Most members form parallel families keyed
 * by the same suffixes: the int zyrs4_7 is matched by the decimals zyjt4_7 and zyjts4_7, and the
 * same holds for the zyjsrs/zyjsjt/zyjsjts, jsgrs/jsgjt/jsgjts, wzw and jxq families. Any rule
 * tying those values together must be kept by the code that fills and reads the object. Because of
 * [Serializable], the private field names and types form the serialized shape.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_DW_SYDWNDJXGZ
    /// </summary>
    [Serializable]
    public class GZ_DW_SYDWNDJXGZ
    {
        #region Model
        /// <summary>
        /// The constructor never assigns this field, so it stays null until set. Code that reads
        /// niand as text must handle null, unlike DWMC, which starts as an empty string.
        /// </summary>
        private string _niand;
        /// <summary>
        /// Also left out of the constructor, so DWBM returns null on a new instance rather than "".
        /// </summary>
        private string _dwbm;
        /// <summary>
        /// Seeded with "" by the constructor, so a fresh object yields an empty name rather than
        /// null. The setter can still store null.
        /// </summary>
        private string _dwmc;
        /// <summary>
        /// Both counts here default to 0 and are independent. Nothing compares _bzs with _syrs or
        /// with the per-slot counts below, so any relation between them must be checked by callers.
        /// </summary>
        private int _bzs;
        private int _syrs;
        /// <summary>
        /// Kept as a string even though its default "1" is numeric. Any arithmetic needs parsing by
        /// the caller, and the setter accepts any text, including non-numeric text or null.
        /// </summary>
        private string _jfxs;
        /// <summary>
        /// Eight single decimal amounts follow, each defaulting to 0m. Decimal keeps base-10 values
        /// exact, so sums of money-like figures do not pick up binary floating-point drift. No
        /// field in this block is computed from another.
        /// </summary>
        private decimal _shangndjxgzhdse;
        private decimal _shangndjxgzsjse;
        /// <summary>
        /// These two fields share the prefix of _shangndjxgzsjse but are stored independently. If
        /// the three are set to 100, 60 and 40, later changing one leaves the other two untouched,
        /// because no code here keeps them in step.
        /// </summary>
        private decimal _shangndjxgzsjse_czbf;
        private decimal _shangndjxgzsjse_zczj;
        private decimal _gwjtjbspse;
        private decimal _gwjthdse;
        private decimal _jlxjxhdse;
        private decimal _dwndzczjse;
        /// <summary>
        /// First int grid: groups 3 through 10, each with suffixes _0, _7 and _13, giving 24
        /// counts. The same 24 suffixes reappear in the _zyjt and _zyjts decimal grids, so a slot
        /// such as 5_13 is identified only by matching names across the three families.
        /// </summary>
        private int _zyrs3_0;
        private int _zyrs3_7;
        private int _zyrs3_13;
        private int _zyrs4_0;
        private int _zyrs4_7;
        private int _zyrs4_13;
        private int _zyrs5_0;
        private int _zyrs5_7;
        private int _zyrs5_13;
        private int _zyrs6_0;
        private int _zyrs6_7;
        private int _zyrs6_13;
        private int _zyrs7_0;
        private int _zyrs7_7;
        private int _zyrs7_13;
        private int _zyrs8_0;
        private int _zyrs8_7;
        private int _zyrs8_13;
        private int _zyrs9_0;
        private int _zyrs9_7;
        private int _zyrs9_13;
        private int _zyrs10_0;
        private int _zyrs10_7;
        private int _zyrs10_13;
        /// <summary>
        /// Second int grid, whose groups are 4, 7, 10, 12 and 13 and are not contiguous. Code that
        /// walks group numbers must skip 5, 6, 8, 9 and 11. With three suffixes per group it holds
        /// 15 counts, mirrored by _zyjsjt and _zyjsjts.
        /// </summary>
        private int _zyjsrs4_0;
        private int _zyjsrs4_7;
        private int _zyjsrs4_13;
        private int _zyjsrs7_0;
        private int _zyjsrs7_7;
        private int _zyjsrs7_13;
        private int _zyjsrs10_0;
        private int _zyjsrs10_7;
        private int _zyjsrs10_13;
        private int _zyjsrs12_0;
        private int _zyjsrs12_7;
        private int _zyjsrs12_13;
        private int _zyjsrs13_0;
        private int _zyjsrs13_7;
        private int _zyjsrs13_13;
        /// <summary>
        /// Third int grid: groups 1 through 5 with the same _0, _7 and _13 suffixes, giving 15
        /// counts that pair by name with _jsgjt and _jsgjts.
        /// </summary>
        private int _jsgrs1_0;
        private int _jsgrs1_7;
        private int _jsgrs1_13;
        private int _jsgrs2_0;
        private int _jsgrs2_7;
        private int _jsgrs2_13;
        private int _jsgrs3_0;
        private int _jsgrs3_7;
        private int _jsgrs3_13;
        private int _jsgrs4_0;
        private int _jsgrs4_7;
        private int _jsgrs4_13;
        private int _jsgrs5_0;
        private int _jsgrs5_7;
        private int _jsgrs5_13;
        /// <summary>
        /// Two stand-alone counts with no suffix grid. Their decimal counterparts are _wzwjt/_jxqjt
        /// and _wzwjts/_jxqjts further down.
        /// </summary>
        private int _wzwrs;
        private int _jxqrs;
        /// <summary>
        /// Decimal grid mirroring _zyrs slot for slot (groups 3–10, suffixes _0/_7/_13). Nothing
        /// multiplies a count by its amount, so setting zyrs3_7 to 2 and zyjt3_7 to 150 stores just
        /// those two numbers, and any product or total is left to callers.
        /// </summary>
        private decimal _zyjt3_0;
        private decimal _zyjt3_7;
        private decimal _zyjt3_13;
        private decimal _zyjt4_0;
        private decimal _zyjt4_7;
        private decimal _zyjt4_13;
        private decimal _zyjt5_0;
        private decimal _zyjt5_7;
        private decimal _zyjt5_13;
        private decimal _zyjt6_0;
        private decimal _zyjt6_7;
        private decimal _zyjt6_13;
        private decimal _zyjt7_0;
        private decimal _zyjt7_7;
        private decimal _zyjt7_13;
        private decimal _zyjt8_0;
        private decimal _zyjt8_7;
        private decimal _zyjt8_13;
        private decimal _zyjt9_0;
        private decimal _zyjt9_7;
        private decimal _zyjt9_13;
        private decimal _zyjt10_0;
        private decimal _zyjt10_7;
        private decimal _zyjt10_13;
        /// <summary>
        /// Decimal counterpart of the _zyjsrs grid with the same non-contiguous groups 4, 7, 10, 12
        /// and 13. Keep the two lists aligned when adding or removing a group.
        /// </summary>
        private decimal _zyjsjt4_0;
        private decimal _zyjsjt4_7;
        private decimal _zyjsjt4_13;
        private decimal _zyjsjt7_0;
        private decimal _zyjsjt7_7;
        private decimal _zyjsjt7_13;
        private decimal _zyjsjt10_0;
        private decimal _zyjsjt10_7;
        private decimal _zyjsjt10_13;
        private decimal _zyjsjt12_0;
        private decimal _zyjsjt12_7;
        private decimal _zyjsjt12_13;
        private decimal _zyjsjt13_0;
        private decimal _zyjsjt13_7;
        private decimal _zyjsjt13_13;
        /// <summary>
        /// Decimal counterpart of _jsgrs, groups 1–5. The 15 slots match that int grid one to one
        /// by name.
        /// </summary>
        private decimal _jsgjt1_0;
        private decimal _jsgjt1_7;
        private decimal _jsgjt1_13;
        private decimal _jsgjt2_0;
        private decimal _jsgjt2_7;
        private decimal _jsgjt2_13;
        private decimal _jsgjt3_0;
        private decimal _jsgjt3_7;
        private decimal _jsgjt3_13;
        private decimal _jsgjt4_0;
        private decimal _jsgjt4_7;
        private decimal _jsgjt4_13;
        private decimal _jsgjt5_0;
        private decimal _jsgjt5_7;
        private decimal _jsgjt5_13;
        /// <summary>
        /// Single decimal amounts paired by name with _wzwrs and _jxqrs.
        /// </summary>
        private decimal _wzwjt;
        private decimal _jxqjt;
        /// <summary>
        /// Third family sharing the _zyrs suffixes. Each slot such as 4_7 therefore carries three
        /// values: the int zyrs4_7 and the decimals zyjt4_7 and zyjts4_7. All start at 0, and none
        /// is derived from the others in this class.
        /// </summary>
        private decimal _zyjts3_0;
        private decimal _zyjts3_7;
        private decimal _zyjts3_13;
        private decimal _zyjts4_0;
        private decimal _zyjts4_7;
        private decimal _zyjts4_13;
        private decimal _zyjts5_0;
        private decimal _zyjts5_7;
        private decimal _zyjts5_13;
        private decimal _zyjts6_0;
        private decimal _zyjts6_7;
        private decimal _zyjts6_13;
        private decimal _zyjts7_0;
        private decimal _zyjts7_7;
        private decimal _zyjts7_13;
        private decimal _zyjts8_0;
        private decimal _zyjts8_7;
        private decimal _zyjts8_13;
        private decimal _zyjts9_0;
        private decimal _zyjts9_7;
        private decimal _zyjts9_13;
        private decimal _zyjts10_0;
        private decimal _zyjts10_7;
        private decimal _zyjts10_13;
        /// <summary>
        /// Third family for the 4/7/10/12/13 grid. It must keep the same group list as _zyjsrs and
        /// _zyjsjt if the three are to line up slot for slot.
        /// </summary>
        private decimal _zyjsjts4_0;
        private decimal _zyjsjts4_7;
        private decimal _zyjsjts4_13;
        private decimal _zyjsjts7_0;
        private decimal _zyjsjts7_7;
        private decimal _zyjsjts7_13;
        private decimal _zyjsjts10_0;
        private decimal _zyjsjts10_7;
        private decimal _zyjsjts10_13;
        private decimal _zyjsjts12_0;
        private decimal _zyjsjts12_7;
        private decimal _zyjsjts12_13;
        private decimal _zyjsjts13_0;
        private decimal _zyjsjts13_7;
        private decimal _zyjsjts13_13;
        /// <summary>
        /// Third family for the 1–5 grid, matching _jsgrs and _jsgjt by suffix.
        /// </summary>
        private decimal _jsgjts1_0;
        private decimal _jsgjts1_7;
        private decimal _jsgjts1_13;
        private decimal _jsgjts2_0;
        private decimal _jsgjts2_7;
        private decimal _jsgjts2_13;
        private decimal _jsgjts3_0;
        private decimal _jsgjts3_7;
        private decimal _jsgjts3_13;
        private decimal _jsgjts4_0;
        private decimal _jsgjts4_7;
        private decimal _jsgjts4_13;
        private decimal _jsgjts5_0;
        private decimal _jsgjts5_7;
        private decimal _jsgjts5_13;
        /// <summary>
        /// Closing pair of the wzw and jxq families. Like every decimal field, they start at 0m.
        /// </summary>
        private decimal _wzwjts;
        private decimal _jxqjts;
        /// <summary>
        /// The three approval fields are all strings. _spry and _spsj start empty and _spbz starts
        /// at "0", so a new record reads as not yet approved until a caller sets these values.
        /// </summary>
        private string _spry;
        /// <summary>
        /// Stored as text rather than DateTime, so no format is enforced or parsed here. Whatever
        /// string a caller writes is returned unchanged.
        /// </summary>
        private string _spsj;
        private string _spbz;
        /// <summary>
        /// Ten string slots are seeded with "" by the constructor. The decimal slots _by11–_by14
        /// and the int slots _by15–_by16 that follow are not touched there and start at 0.
        /// </summary>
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
        /// These value-type slots cannot be null. An unset value is indistinguishable from an
        /// explicit 0, so callers cannot tell "never filled" from zero.
        /// </summary>
        private decimal _by11;
        private decimal _by12;
        private decimal _by13;
        private decimal _by14;
        private int _by15;
        private int _by16;
        /// <summary>
        /// construct
        /// </summary>
        public GZ_DW_SYDWNDJXGZ()
        {
            // Only reference-type fields need seeding, because the runtime already zeroes every
            // int and decimal. When a formatter that honours [Serializable], such as
            // BinaryFormatter, rebuilds the object, this constructor is not run and the fields
            // take the stored values instead of these defaults.
            this._spry = "";
            this._spsj = "";
            // Because the flag is text, checks must compare with the string "0" rather than the
            // number 0. The setter accepts any string, not only the two values listed on SPBZ.
            this._spbz= "0";//审批标志代表未审批
            this._dwmc = "";
            // Defaults to the text "1", so a caller that parses JFXS on an untouched object gets 1
            // rather than an error or 0.
            this._jfxs = "1";
            // Every BY string starts as "", so reading one on a fresh object never yields null
            // unless a caller later assigns null.
            this._by1 = "";
            this._by2 = "";
            this._by3 = "";
            this._by4 = "";
            this._by5 = "";
            this._by6 = "";
            this._by7 = "";
            this._by8 = "";
            this._by9 = "";
            this._by10 = "";
        }
        /// <summary>
        /// Each property from here on is a direct pass-through to its field. Name casing varies
        /// between members (niand, DWBM, shangndjxgzhdse, SPRY), and anything that matches members
        /// by name must use each spelling exactly as written.
        /// </summary>
        public string niand
        {
            set { _niand = value; }
            get { return _niand; }
        }
        /// <summary>
        /// Returns null on a new instance because the constructor does not seed _dwbm.
        /// </summary>
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        /// <summary>
        /// Returns "" until set, because of the constructor default, but the setter will store null
        /// if given it.
        /// </summary>
        public string DWMC
        {
            set { _dwmc = value; }
            get { return _dwmc; }
        }
        /// <summary>
        /// No range check: negative or oversized values are stored as given. Nothing compares BZS
        /// with SYRS.
        /// </summary>
        public int BZS
        {
            set { _bzs = value; }
            get { return _bzs; }
        }
        public int SYRS
        {
            set { _syrs = value; }
            get { return _syrs; }
        }
        /// <summary>
        /// Passes the string through untouched, so an unparseable value such as "" is only
        /// discovered when a caller parses it.
        /// </summary>
        public string JFXS
        {
            set { _jfxs = value; }
            get { return _jfxs; }
        }
        /// <summary>
        /// The amount setters store any decimal, including negatives. The three shangnd figures are
        /// set independently, so a total the caller relies on is not recomputed when one part
        /// changes.
        /// </summary>
        public decimal shangndjxgzhdse
        {
            set { _shangndjxgzhdse = value; }
            get { return _shangndjxgzhdse; }
        }
        public decimal shangndjxgzsjse
        {
            set { _shangndjxgzsjse = value; }
            get { return _shangndjxgzsjse; }
        }
        /// <summary>
        /// Setting this property does not adjust shangndjxgzsjse or shangndjxgzsjse_zczj; each of
        /// the three holds only what was last assigned.
        /// </summary>
        public decimal shangndjxgzsjse_czbf
        {
            set { _shangndjxgzsjse_czbf = value; }
            get { return _shangndjxgzsjse_czbf; }
        }
        public decimal shangndjxgzsjse_zczj
        {
            set { _shangndjxgzsjse_zczj = value; }
            get { return _shangndjxgzsjse_zczj; }
        }
        public decimal gwjtjbspse
        {
            set { _gwjtjbspse = value; }
            get { return _gwjtjbspse; }
        }
        public decimal gwjthdse
        {
            set { _gwjthdse = value; }
            get { return _gwjthdse; }
        }
        public decimal jlxjxhdse
        {
            set { _jlxjxhdse = value; }
            get { return _jlxjxhdse; }
        }
        public decimal dwndzczjse
        {
            set { _dwndzczjse = value; }
            get { return _dwndzczjse; }
        }
        /// <summary>
        /// The 24 zyrs properties expose the first int grid. Their order (3_0, 3_7, 3_13, 4_0, and
        /// so on) follows the field order, so a caller filling them in sequence walks group by
        /// group, then suffix by suffix.
        /// </summary>
        public int zyrs3_0
        {
            set { _zyrs3_0 = value; }
            get { return _zyrs3_0; }
        }
        public int zyrs3_7
        {
            set { _zyrs3_7 = value; }
            get { return _zyrs3_7; }
        }
        public int zyrs3_13
        {
            set { _zyrs3_13 = value; }
            get { return _zyrs3_13; }
        }
        public int zyrs4_0
        {
            set { _zyrs4_0 = value; }
            get { return _zyrs4_0; }
        }
        public int zyrs4_7
        {
            set { _zyrs4_7 = value; }
            get { return _zyrs4_7; }
        }
        public int zyrs4_13
        {
            set { _zyrs4_13 = value; }
            get { return _zyrs4_13; }
        }
        public int zyrs5_0
        {
            set { _zyrs5_0 = value; }
            get { return _zyrs5_0; }
        }
        public int zyrs5_7
        {
            set { _zyrs5_7 = value; }
            get { return _zyrs5_7; }
        }
        public int zyrs5_13
        {
            set { _zyrs5_13 = value; }
            get { return _zyrs5_13; }
        }
        public int zyrs6_0
        {
            set { _zyrs6_0 = value; }
            get { return _zyrs6_0; }
        }
        public int zyrs6_7
        {
            set { _zyrs6_7 = value; }
            get { return _zyrs6_7; }
        }
        public int zyrs6_13
        {
            set { _zyrs6_13 = value; }
            get { return _zyrs6_13; }
        }
        public int zyrs7_0
        {
            set { _zyrs7_0 = value; }
            get { return _zyrs7_0; }
        }
        public int zyrs7_7
        {
            set { _zyrs7_7 = value; }
            get { return _zyrs7_7; }
        }
        public int zyrs7_13
        {
            set { _zyrs7_13 = value; }
            get { return _zyrs7_13; }
        }
        public int zyrs8_0
        {
            set { _zyrs8_0 = value; }
            get { return _zyrs8_0; }
        }
        public int zyrs8_7
        {
            set { _zyrs8_7 = value; }
            get { return _zyrs8_7; }
        }
        public int zyrs8_13
        {
            set { _zyrs8_13 = value; }
            get { return _zyrs8_13; }
        }
        public int zyrs9_0
        {
            set { _zyrs9_0 = value; }
            get { return _zyrs9_0; }
        }
        public int zyrs9_7
        {
            set { _zyrs9_7 = value; }
            get { return _zyrs9_7; }
        }
        public int zyrs9_13
        {
            set { _zyrs9_13 = value; }
            get { return _zyrs9_13; }
        }
        public int zyrs10_0
        {
            set { _zyrs10_0 = value; }
            get { return _zyrs10_0; }
        }
        public int zyrs10_7
        {
            set { _zyrs10_7 = value; }
            get { return _zyrs10_7; }
        }
        public int zyrs10_13
        {
            set { _zyrs10_13 = value; }
            get { return _zyrs10_13; }
        }
        /// <summary>
        /// Properties for the 4/7/10/12/13 grid. A loop over group numbers 4 to 13 would hit names
        /// such as zyjsrs5_0 that do not exist here.
        /// </summary>
        public int zyjsrs4_0
        {
            set { _zyjsrs4_0 = value; }
            get { return _zyjsrs4_0; }
        }
        public int zyjsrs4_7
        {
            set { _zyjsrs4_7 = value; }
            get { return _zyjsrs4_7; }
        }
        public int zyjsrs4_13
        {
            set { _zyjsrs4_13 = value; }
            get { return _zyjsrs4_13; }
        }
        public int zyjsrs7_0
        {
            set { _zyjsrs7_0 = value; }
            get { return _zyjsrs7_0; }
        }
        public int zyjsrs7_7
        {
            set { _zyjsrs7_7 = value; }
            get { return _zyjsrs7_7; }
        }
        public int zyjsrs7_13
        {
            set { _zyjsrs7_13 = value; }
            get { return _zyjsrs7_13; }
        }
        public int zyjsrs10_0
        {
            set { _zyjsrs10_0 = value; }
            get { return _zyjsrs10_0; }
        }
        public int zyjsrs10_7
        {
            set { _zyjsrs10_7 = value; }
            get { return _zyjsrs10_7; }
        }
        public int zyjsrs10_13
        {
            set { _zyjsrs10_13 = value; }
            get { return _zyjsrs10_13; }
        }
        public int zyjsrs12_0
        {
            set { _zyjsrs12_0 = value; }
            get { return _zyjsrs12_0; }
        }
        public int zyjsrs12_7
        {
            set { _zyjsrs12_7 = value; }
            get { return _zyjsrs12_7; }
        }
        public int zyjsrs12_13
        {
            set { _zyjsrs12_13 = value; }
            get { return _zyjsrs12_13; }
        }
        public int zyjsrs13_0
        {
            set { _zyjsrs13_0 = value; }
            get { return _zyjsrs13_0; }
        }
        public int zyjsrs13_7
        {
            set { _zyjsrs13_7 = value; }
            get { return _zyjsrs13_7; }
        }
        public int zyjsrs13_13
        {
            set { _zyjsrs13_13 = value; }
            get { return _zyjsrs13_13; }
        }
        /// <summary>
        /// Properties for the 1–5 int grid. Each pairs by name with a jsgjt and a jsgjts property
        /// of the same suffix.
        /// </summary>
        public int jsgrs1_0
        {
            set { _jsgrs1_0 = value; }
            get { return _jsgrs1_0; }
        }
        public int jsgrs1_7
        {
            set { _jsgrs1_7 = value; }
            get { return _jsgrs1_7; }
        }
        public int jsgrs1_13
        {
            set { _jsgrs1_13 = value; }
            get { return _jsgrs1_13; }
        }
        public int jsgrs2_0
        {
            set { _jsgrs2_0 = value; }
            get { return _jsgrs2_0; }
        }
        public int jsgrs2_7
        {
            set { _jsgrs2_7 = value; }
            get { return _jsgrs2_7; }
        }
        public int jsgrs2_13
        {
            set { _jsgrs2_13 = value; }
            get { return _jsgrs2_13; }
        }
        public int jsgrs3_0
        {
            set { _jsgrs3_0 = value; }
            get { return _jsgrs3_0; }
        }
        public int jsgrs3_7
        {
            set { _jsgrs3_7 = value; }
            get { return _jsgrs3_7; }
        }
        public int jsgrs3_13
        {
            set { _jsgrs3_13 = value; }
            get { return _jsgrs3_13; }
        }
        public int jsgrs4_0
        {
            set { _jsgrs4_0 = value; }
            get { return _jsgrs4_0; }
        }
        public int jsgrs4_7
        {
            set { _jsgrs4_7 = value; }
            get { return _jsgrs4_7; }
        }
        public int jsgrs4_13
        {
            set { _jsgrs4_13 = value; }
            get { return _jsgrs4_13; }
        }
        public int jsgrs5_0
        {
            set { _jsgrs5_0 = value; }
            get { return _jsgrs5_0; }
        }
        public int jsgrs5_7
        {
            set { _jsgrs5_7 = value; }
            get { return _jsgrs5_7; }
        }
        public int jsgrs5_13
        {
            set { _jsgrs5_13 = value; }
            get { return _jsgrs5_13; }
        }
        /// <summary>
        /// Counts without suffixes. The matching amounts are wzwjt/jxqjt and wzwjts/jxqjts.
        /// </summary>
        public int wzwrs
        {
            set { _wzwrs = value; }
            get { return _wzwrs; }
        }
        public int jxqrs
        {
            set { _jxqrs = value; }
            get { return _jxqrs; }
        }
        /// <summary>
        /// Decimal properties for the first grid. For slot 3_0, zyrs3_0, zyjt3_0 and zyjts3_0 hold
        /// three separate numbers, and changing one never touches the others.
        /// </summary>
        public decimal zyjt3_0
        {
            set { _zyjt3_0 = value; }
            get { return _zyjt3_0; }
        }
        public decimal zyjt3_7
        {
            set { _zyjt3_7 = value; }
            get { return _zyjt3_7; }
        }
        public decimal zyjt3_13
        {
            set { _zyjt3_13 = value; }
            get { return _zyjt3_13; }
        }
        public decimal zyjt4_0
        {
            set { _zyjt4_0 = value; }
            get { return _zyjt4_0; }
        }
        public decimal zyjt4_7
        {
            set { _zyjt4_7 = value; }
            get { return _zyjt4_7; }
        }
        public decimal zyjt4_13
        {
            set { _zyjt4_13 = value; }
            get { return _zyjt4_13; }
        }
        public decimal zyjt5_0
        {
            set { _zyjt5_0 = value; }
            get { return _zyjt5_0; }
        }
        public decimal zyjt5_7
        {
            set { _zyjt5_7 = value; }
            get { return _zyjt5_7; }
        }
        public decimal zyjt5_13
        {
            set { _zyjt5_13 = value; }
            get { return _zyjt5_13; }
        }
        public decimal zyjt6_0
        {
            set { _zyjt6_0 = value; }
            get { return _zyjt6_0; }
        }
        public decimal zyjt6_7
        {
            set { _zyjt6_7 = value; }
            get { return _zyjt6_7; }
        }
        public decimal zyjt6_13
        {
            set { _zyjt6_13 = value; }
            get { return _zyjt6_13; }
        }
        public decimal zyjt7_0
        {
            set { _zyjt7_0 = value; }
            get { return _zyjt7_0; }
        }
        public decimal zyjt7_7
        {
            set { _zyjt7_7 = value; }
            get { return _zyjt7_7; }
        }
        public decimal zyjt7_13
        {
            set { _zyjt7_13 = value; }
            get { return _zyjt7_13; }
        }
        public decimal zyjt8_0
        {
            set { _zyjt8_0 = value; }
            get { return _zyjt8_0; }
        }
        public decimal zyjt8_7
        {
            set { _zyjt8_7 = value; }
            get { return _zyjt8_7; }
        }
        public decimal zyjt8_13
        {
            set { _zyjt8_13 = value; }
            get { return _zyjt8_13; }
        }
        public decimal zyjt9_0
        {
            set { _zyjt9_0 = value; }
            get { return _zyjt9_0; }
        }
        public decimal zyjt9_7
        {
            set { _zyjt9_7 = value; }
            get { return _zyjt9_7; }
        }
        public decimal zyjt9_13
        {
            set { _zyjt9_13 = value; }
            get { return _zyjt9_13; }
        }
        public decimal zyjt10_0
        {
            set { _zyjt10_0 = value; }
            get { return _zyjt10_0; }
        }
        public decimal zyjt10_7
        {
            set { _zyjt10_7 = value; }
            get { return _zyjt10_7; }
        }
        public decimal zyjt10_13
        {
            set { _zyjt10_13 = value; }
            get { return _zyjt10_13; }
        }
        /// <summary>
        /// Decimal properties for the 4/7/10/12/13 grid. The suffix set must stay identical to
        /// zyjsrs so each count has an amount.
        /// </summary>
        public decimal zyjsjt4_0
        {
            set { _zyjsjt4_0 = value; }
            get { return _zyjsjt4_0; }
        }
        public decimal zyjsjt4_7
        {
            set { _zyjsjt4_7 = value; }
            get { return _zyjsjt4_7; }
        }
        public decimal zyjsjt4_13
        {
            set { _zyjsjt4_13 = value; }
            get { return _zyjsjt4_13; }
        }
        public decimal zyjsjt7_0
        {
            set { _zyjsjt7_0 = value; }
            get { return _zyjsjt7_0; }
        }
        public decimal zyjsjt7_7
        {
            set { _zyjsjt7_7 = value; }
            get { return _zyjsjt7_7; }
        }
        public decimal zyjsjt7_13
        {
            set { _zyjsjt7_13 = value; }
            get { return _zyjsjt7_13; }
        }
        public decimal zyjsjt10_0
        {
            set { _zyjsjt10_0 = value; }
            get { return _zyjsjt10_0; }
        }
        public decimal zyjsjt10_7
        {
            set { _zyjsjt10_7 = value; }
            get { return _zyjsjt10_7; }
        }
        public decimal zyjsjt10_13
        {
            set { _zyjsjt10_13 = value; }
            get { return _zyjsjt10_13; }
        }
        public decimal zyjsjt12_0
        {
            set { _zyjsjt12_0 = value; }
            get { return _zyjsjt12_0; }
        }
        public decimal zyjsjt12_7
        {
            set { _zyjsjt12_7 = value; }
            get { return _zyjsjt12_7; }
        }
        public decimal zyjsjt12_13
        {
            set { _zyjsjt12_13 = value; }
            get { return _zyjsjt12_13; }
        }
        public decimal zyjsjt13_0
        {
            set { _zyjsjt13_0 = value; }
            get { return _zyjsjt13_0; }
        }
        public decimal zyjsjt13_7
        {
            set { _zyjsjt13_7 = value; }
            get { return _zyjsjt13_7; }
        }
        public decimal zyjsjt13_13
        {
            set { _zyjsjt13_13 = value; }
            get { return _zyjsjt13_13; }
        }
        /// <summary>
        /// Decimal properties for the 1–5 grid, matching jsgrs slot for slot.
        /// </summary>
        public decimal jsgjt1_0
        {
            set { _jsgjt1_0 = value; }
            get { return _jsgjt1_0; }
        }
        public decimal jsgjt1_7
        {
            set { _jsgjt1_7 = value; }
            get { return _jsgjt1_7; }
        }
        public decimal jsgjt1_13
        {
            set { _jsgjt1_13 = value; }
            get { return _jsgjt1_13; }
        }
        public decimal jsgjt2_0
        {
            set { _jsgjt2_0 = value; }
            get { return _jsgjt2_0; }
        }
        public decimal jsgjt2_7
        {
            set { _jsgjt2_7 = value; }
            get { return _jsgjt2_7; }
        }
        public decimal jsgjt2_13
        {
            set { _jsgjt2_13 = value; }
            get { return _jsgjt2_13; }
        }
        public decimal jsgjt3_0
        {
            set { _jsgjt3_0 = value; }
            get { return _jsgjt3_0; }
        }
        public decimal jsgjt3_7
        {
            set { _jsgjt3_7 = value; }
            get { return _jsgjt3_7; }
        }
        public decimal jsgjt3_13
        {
            set { _jsgjt3_13 = value; }
            get { return _jsgjt3_13; }
        }
        public decimal jsgjt4_0
        {
            set { _jsgjt4_0 = value; }
            get { return _jsgjt4_0; }
        }
        public decimal jsgjt4_7
        {
            set { _jsgjt4_7 = value; }
            get { return _jsgjt4_7; }
        }
        public decimal jsgjt4_13
        {
            set { _jsgjt4_13 = value; }
            get { return _jsgjt4_13; }
        }
        public decimal jsgjt5_0
        {
            set { _jsgjt5_0 = value; }
            get { return _jsgjt5_0; }
        }
        public decimal jsgjt5_7
        {
            set { _jsgjt5_7 = value; }
            get { return _jsgjt5_7; }
        }
        public decimal jsgjt5_13
        {
            set { _jsgjt5_13 = value; }
            get { return _jsgjt5_13; }
        }
        /// <summary>
        /// Single amounts for the wzw and jxq families, with no check against their counts.
        /// </summary>
        public decimal wzwjt
        {
            set { _wzwjt = value; }
            get { return _wzwjt; }
        }
        public decimal jxqjt
        {
            set { _jxqjt = value; }
            get { return _jxqjt; }
        }
        /// <summary>
        /// Third value per slot of the first grid. Together with zyrs and zyjt, each of the 24
        /// slots carries one int and two decimals, all set separately.
        /// </summary>
        public decimal zyjts3_0
        {
            set { _zyjts3_0 = value; }
            get { return _zyjts3_0; }
        }
        public decimal zyjts3_7
        {
            set { _zyjts3_7 = value; }
            get { return _zyjts3_7; }
        }
        public decimal zyjts3_13
        {
            set { _zyjts3_13 = value; }
            get { return _zyjts3_13; }
        }
        public decimal zyjts4_0
        {
            set { _zyjts4_0 = value; }
            get { return _zyjts4_0; }
        }
        public decimal zyjts4_7
        {
            set { _zyjts4_7 = value; }
            get { return _zyjts4_7; }
        }
        public decimal zyjts4_13
        {
            set { _zyjts4_13 = value; }
            get { return _zyjts4_13; }
        }
        public decimal zyjts5_0
        {
            set { _zyjts5_0 = value; }
            get { return _zyjts5_0; }
        }
        public decimal zyjts5_7
        {
            set { _zyjts5_7 = value; }
            get { return _zyjts5_7; }
        }
        public decimal zyjts5_13
        {
            set { _zyjts5_13 = value; }
            get { return _zyjts5_13; }
        }
        public decimal zyjts6_0
        {
            set { _zyjts6_0 = value; }
            get { return _zyjts6_0; }
        }
        public decimal zyjts6_7
        {
            set { _zyjts6_7 = value; }
            get { return _zyjts6_7; }
        }
        public decimal zyjts6_13
        {
            set { _zyjts6_13 = value; }
            get { return _zyjts6_13; }
        }
        public decimal zyjts7_0
        {
            set { _zyjts7_0 = value; }
            get { return _zyjts7_0; }
        }
        public decimal zyjts7_7
        {
            set { _zyjts7_7 = value; }
            get { return _zyjts7_7; }
        }
        public decimal zyjts7_13
        {
            set { _zyjts7_13 = value; }
            get { return _zyjts7_13; }
        }
        public decimal zyjts8_0
        {
            set { _zyjts8_0 = value; }
            get { return _zyjts8_0; }
        }
        public decimal zyjts8_7
        {
            set { _zyjts8_7 = value; }
            get { return _zyjts8_7; }
        }
        public decimal zyjts8_13
        {
            set { _zyjts8_13 = value; }
            get { return _zyjts8_13; }
        }
        public decimal zyjts9_0
        {
            set { _zyjts9_0 = value; }
            get { return _zyjts9_0; }
        }
        public decimal zyjts9_7
        {
            set { _zyjts9_7 = value; }
            get { return _zyjts9_7; }
        }
        public decimal zyjts9_13
        {
            set { _zyjts9_13 = value; }
            get { return _zyjts9_13; }
        }
        public decimal zyjts10_0
        {
            set { _zyjts10_0 = value; }
            get { return _zyjts10_0; }
        }
        public decimal zyjts10_7
        {
            set { _zyjts10_7 = value; }
            get { return _zyjts10_7; }
        }
        public decimal zyjts10_13
        {
            set { _zyjts10_13 = value; }
            get { return _zyjts10_13; }
        }
        /// <summary>
        /// Third value per slot of the 4/7/10/12/13 grid, aligned by name with zyjsrs and zyjsjt.
        /// </summary>
        public decimal zyjsjts4_0
        {
            set { _zyjsjts4_0 = value; }
            get { return _zyjsjts4_0; }
        }
        public decimal zyjsjts4_7
        {
            set { _zyjsjts4_7 = value; }
            get { return _zyjsjts4_7; }
        }
        public decimal zyjsjts4_13
        {
            set { _zyjsjts4_13 = value; }
            get { return _zyjsjts4_13; }
        }
        public decimal zyjsjts7_0
        {
            set { _zyjsjts7_0 = value; }
            get { return _zyjsjts7_0; }
        }
        public decimal zyjsjts7_7
        {
            set { _zyjsjts7_7 = value; }
            get { return _zyjsjts7_7; }
        }
        public decimal zyjsjts7_13
        {
            set { _zyjsjts7_13 = value; }
            get { return _zyjsjts7_13; }
        }
        public decimal zyjsjts10_0
        {
            set { _zyjsjts10_0 = value; }
            get { return _zyjsjts10_0; }
        }
        public decimal zyjsjts10_7
        {
            set { _zyjsjts10_7 = value; }
            get { return _zyjsjts10_7; }
        }
        public decimal zyjsjts10_13
        {
            set { _zyjsjts10_13 = value; }
            get { return _zyjsjts10_13; }
        }
        public decimal zyjsjts12_0
        {
            set { _zyjsjts12_0 = value; }
            get { return _zyjsjts12_0; }
        }
        public decimal zyjsjts12_7
        {
            set { _zyjsjts12_7 = value; }
            get { return _zyjsjts12_7; }
        }
        public decimal zyjsjts12_13
        {
            set { _zyjsjts12_13 = value; }
            get { return _zyjsjts12_13; }
        }
        public decimal zyjsjts13_0
        {
            set { _zyjsjts13_0 = value; }
            get { return _zyjsjts13_0; }
        }
        public decimal zyjsjts13_7
        {
            set { _zyjsjts13_7 = value; }
            get { return _zyjsjts13_7; }
        }
        public decimal zyjsjts13_13
        {
            set { _zyjsjts13_13 = value; }
            get { return _zyjsjts13_13; }
        }
        /// <summary>
        /// Third value per slot of the 1–5 grid, aligned with jsgrs and jsgjt.
        /// </summary>
        public decimal jsgjts1_0
        {
            set { _jsgjts1_0 = value; }
            get { return _jsgjts1_0; }
        }
        public decimal jsgjts1_7
        {
            set { _jsgjts1_7 = value; }
            get { return _jsgjts1_7; }
        }
        public decimal jsgjts1_13
        {
            set { _jsgjts1_13 = value; }
            get { return _jsgjts1_13; }
        }
        public decimal jsgjts2_0
        {
            set { _jsgjts2_0 = value; }
            get { return _jsgjts2_0; }
        }
        public decimal jsgjts2_7
        {
            set { _jsgjts2_7 = value; }
            get { return _jsgjts2_7; }
        }
        public decimal jsgjts2_13
        {
            set { _jsgjts2_13 = value; }
            get { return _jsgjts2_13; }
        }
        public decimal jsgjts3_0
        {
            set { _jsgjts3_0 = value; }
            get { return _jsgjts3_0; }
        }
        public decimal jsgjts3_7
        {
            set { _jsgjts3_7 = value; }
            get { return _jsgjts3_7; }
        }
        public decimal jsgjts3_13
        {
            set { _jsgjts3_13 = value; }
            get { return _jsgjts3_13; }
        }
        public decimal jsgjts4_0
        {
            set { _jsgjts4_0 = value; }
            get { return _jsgjts4_0; }
        }
        public decimal jsgjts4_7
        {
            set { _jsgjts4_7 = value; }
            get { return _jsgjts4_7; }
        }
        public decimal jsgjts4_13
        {
            set { _jsgjts4_13 = value; }
            get { return _jsgjts4_13; }
        }
        public decimal jsgjts5_0
        {
            set { _jsgjts5_0 = value; }
            get { return _jsgjts5_0; }
        }
        public decimal jsgjts5_7
        {
            set { _jsgjts5_7 = value; }
            get { return _jsgjts5_7; }
        }
        public decimal jsgjts5_13
        {
            set { _jsgjts5_13 = value; }
            get { return _jsgjts5_13; }
        }
        /// <summary>
        /// Last members of the wzw and jxq families. As with the rest, nothing relates them to
        /// wzwrs, jxqrs, wzwjt or jxqjt.
        /// </summary>
        public decimal wzwjts
        {
            set { _wzwjts = value; }
            get { return _wzwjts; }
        }
        public decimal jxqjts
        {
            set { _jxqjts = value; }
            get { return _jxqjts; }
        }
        /// <summary>
        /// 审批人员
        /// </summary>
        public string SPRY
        {
            // Plain pass-through that starts as "". Assigning a name here does not change SPBZ, so
            // callers must set the approval flag and time themselves.
            set { _spry = value; }
            get { return _spry; }
        }
        /// <summary>
        /// 审批时间
        /// </summary>
        public string SPSJ
        {
            // No date parsing or formatting happens here, so an empty string, a partial date or
            // free text is stored as readily as a full timestamp.
            set { _spsj = value; }
            get { return _spsj; }
        }
        /// <summary>
        /// 审批标志，0-未审批，1-已审批
        /// </summary>
        public string SPBZ
        {
            // The setter does not restrict input to "0" or "1". A value such as "2", or null, is
            // kept as given and will fail any string comparison against "0" or "1".
            set { _spbz = value; }
            get { return _spbz; }
        }
        /// <summary>
        /// The string BY properties return "" until set. Assigning null replaces that default, so
        /// readers of BY1–BY10 should not assume non-null text.
        /// </summary>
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
        /// <summary>
        /// The decimal BY properties return 0m on a new instance. Since decimal cannot be null, an
        /// unset slot reads the same as an explicit zero.
        /// </summary>
        public decimal BY11
        {
            set { _by11 = value; }
            get { return _by11; }
        }
        public decimal BY12
        {
            set { _by12 = value; }
            get { return _by12; }
        }
        public decimal BY13
        {
            set { _by13 = value; }
            get { return _by13; }
        }
        public decimal BY14
        {
            set { _by14 = value; }
            get { return _by14; }
        }
        /// <summary>
        /// The int BY properties start at 0 and accept any int, including negatives, without
        /// checks.
        /// </summary>
        public int BY15
        {
            set { _by15 = value; }
            get { return _by15; }
        }
        public int BY16
        {
            set { _by16 = value; }
            get { return _by16; }
        }
        #endregion Model
    }
}
