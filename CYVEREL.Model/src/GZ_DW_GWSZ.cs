/*
 * Holds one flat record of plain get/set properties: a handful of string fields, and many int and
 * decimal fields grouped in numbered series under the stems glgw, zyjs and gqgw, plus a single
 * ptgr group. No member computes or checks anything. Every setter stores its value as given, and
 * every getter returns it unchanged, so totals such as gwzs, glgwzs, zyjszs or gqgwzs are never
 * kept in step with their numbered parts here. The constructor only gives the string fields a
 * non-null start. Numbers start at zero by language default.
 */
using System;

namespace CYVEREL.Model
{
	/// <summary>
	/// Formatter-based serialization writes the private backing fields by name. Renaming or
	/// retyping a field such as _bl_glgw3 changes the stored shape, so data written before that
	/// change may no longer read back.
	/// </summary>
	[Serializable()]
	public class GZ_DW_GWSZ
	{
		/// <summary>
		/// Sets all eleven string fields to "" so a freshly built object returns empty text rather
		/// than null. The int and decimal fields are not touched and start at 0. The setters accept
		/// null later, so "" holds only until a caller assigns null.
		/// </summary>
		public GZ_DW_GWSZ()
		{
			_dwbm = "";
			_szdate = "";
			_guig = "";
			_spsj = "";
			_spbz = "";
			_spry = "";
			_bz6 = "";
			_bz7 = "";
			_bz8 = "";
			_bz9 = "";
			_bz10 = "";
		}
		/// <summary>
		/// DWBM starts as "" and is stored with no trimming, length limit or validation; any
		/// string, including null, is kept as passed.
		/// </summary>
		private string _dwbm;
		public string DWBM
		{
			set { _dwbm = value; }
			get { return _dwbm; }
		}
		/// <summary>
		/// szdate is plain text, not a DateTime, so no format is checked here. Parsing and any
		/// comparison are left to the callers, and "" is the untouched value.
		/// </summary>
		private string _szdate;
		public string szdate
		{
			set { _szdate = value; }
			get { return _szdate; }
		}
		private string _guig;
		public string guig
		{
			set { _guig = value; }
			get { return _guig; }
		}
		/// <summary>
		/// Like every int field here, bzzs defaults to 0. A reader cannot tell a deliberate zero
		/// from a value that was never set.
		/// </summary>
		private int _bzzs;
		public int bzzs
		{
			set { _bzzs = value; }
			get { return _bzzs; }
		}
		/// <summary>
		/// gwzs is independent storage. Setting the numbered fields below does not change it, and
		/// setting it does not spread into them.
		/// </summary>
		private int _gwzs;
		public int gwzs
		{
			set { _gwzs = value; }
			get { return _gwzs; }
		}
		private int _tsgw;
		public int tsgw
		{
			set { _tsgw = value; }
			get { return _tsgw; }
		}
		/// <summary>
		/// SYQJQT is upper-case while its neighbours are lower-case. Its backing field is still
		/// _syqjqt, which is the name formatter serialization uses.
		/// </summary>
		private int _syqjqt;
		public int SYQJQT
		{
			set { _syqjqt = value; }
			get { return _syqjqt; }
		}
		/// <summary>
		/// The glgw group begins with the total glgwzs and the single decimal bl_glgw. The numbered
		/// glgw slots that follow run from 3 to 10; this class declares no glgw1 or glgw2.
		/// </summary>
		private int _glgwzs;
		public int glgwzs
		{
			set { _glgwzs = value; }
			get { return _glgwzs; }
		}
		/// <summary>
		/// Decimal keeps base-10 values exactly, for example 0.35 stays 0.35. No range is enforced,
		/// so negative values or values above 1 are stored as given.
		/// </summary>
		private decimal _bl_glgw;
		public decimal bl_glgw
		{
			set { _bl_glgw = value; }
			get { return _bl_glgw; }
		}
		/// <summary>
		/// Each numbered glgw slot has four members here: the int glgwN, the decimal bl_glgwN, the
		/// int ts_glgwN and the int sy_glgwN. A fifth member, sc_glgwN, is declared further down
		/// with the other sc_ fields. For slot 3 the ts_ member comes before bl_, while slots 4 to
		/// 10 declare bl_ first. Property access is unaffected, but code that reads the members in
		/// declaration order sees a different sequence.
		/// </summary>
		private int _glgw3;
		public int glgw3
		{
			set { _glgw3 = value; }
			get { return _glgw3; }
		}
		private int _ts_glgw3;
		public int ts_glgw3
		{
			set { _ts_glgw3 = value; }
			get { return _ts_glgw3; }
		}
		private decimal _bl_glgw3;
		public decimal bl_glgw3
		{
			set { _bl_glgw3 = value; }
			get { return _bl_glgw3; }
		}
		private int _sy_glgw3;
		public int sy_glgw3
		{
			set { _sy_glgw3 = value; }
			get { return _sy_glgw3; }
		}
		/// <summary>
		/// Slot 4 repeats slot 3's pattern. Example: new GZ_DW_GWSZ { glgw4 = 5 } leaves glgwzs at
		/// 0 and bl_glgw4 at 0m, because nothing links the slot to the total or its ratio.
		/// </summary>
		private int _glgw4;
		public int glgw4
		{
			set { _glgw4 = value; }
			get { return _glgw4; }
		}
		private decimal _bl_glgw4;
		public decimal bl_glgw4
		{
			set { _bl_glgw4 = value; }
			get { return _bl_glgw4; }
		}
		private int _ts_glgw4;
		public int ts_glgw4
		{
			set { _ts_glgw4 = value; }
			get { return _ts_glgw4; }
		}
		private int _sy_glgw4;
		public int sy_glgw4
		{
			set { _sy_glgw4 = value; }
			get { return _sy_glgw4; }
		}
		private int _glgw5;
		public int glgw5
		{
			set { _glgw5 = value; }
			get { return _glgw5; }
		}
		private decimal _bl_glgw5;
		public decimal bl_glgw5
		{
			set { _bl_glgw5 = value; }
			get { return _bl_glgw5; }
		}
		private int _ts_glgw5;
		public int ts_glgw5
		{
			set { _ts_glgw5 = value; }
			get { return _ts_glgw5; }
		}
		private int _sy_glgw5;
		public int sy_glgw5
		{
			set { _sy_glgw5 = value; }
			get { return _sy_glgw5; }
		}
		/// <summary>
		/// Slots 6 to 10 follow the same four-member pattern, each with its matching sc_ field
		/// declared later.
		/// </summary>
		private int _glgw6;
		public int glgw6
		{
			set { _glgw6 = value; }
			get { return _glgw6; }
		}
		private decimal _bl_glgw6;
		public decimal bl_glgw6
		{
			set { _bl_glgw6 = value; }
			get { return _bl_glgw6; }
		}
		private int _ts_glgw6;
		public int ts_glgw6
		{
			set { _ts_glgw6 = value; }
			get { return _ts_glgw6; }
		}
		private int _sy_glgw6;
		public int sy_glgw6
		{
			set { _sy_glgw6 = value; }
			get { return _sy_glgw6; }
		}
		private int _glgw7;
		public int glgw7
		{
			set { _glgw7 = value; }
			get { return _glgw7; }
		}
		private decimal _bl_glgw7;
		public decimal bl_glgw7
		{
			set { _bl_glgw7 = value; }
			get { return _bl_glgw7; }
		}
		private int _ts_glgw7;
		public int ts_glgw7
		{
			set { _ts_glgw7 = value; }
			get { return _ts_glgw7; }
		}
		private int _sy_glgw7;
		public int sy_glgw7
		{
			set { _sy_glgw7 = value; }
			get { return _sy_glgw7; }
		}
		private int _glgw8;
		public int glgw8
		{
			set { _glgw8 = value; }
			get { return _glgw8; }
		}
		private decimal _bl_glgw8;
		public decimal bl_glgw8
		{
			set { _bl_glgw8 = value; }
			get { return _bl_glgw8; }
		}
		private int _ts_glgw8;
		public int ts_glgw8
		{
			set { _ts_glgw8 = value; }
			get { return _ts_glgw8; }
		}
		private int _sy_glgw8;
		public int sy_glgw8
		{
			set { _sy_glgw8 = value; }
			get { return _sy_glgw8; }
		}
		private int _glgw9;
		public int glgw9
		{
			set { _glgw9 = value; }
			get { return _glgw9; }
		}
		private decimal _bl_glgw9;
		public decimal bl_glgw9
		{
			set { _bl_glgw9 = value; }
			get { return _bl_glgw9; }
		}
		private int _ts_glgw9;
		public int ts_glgw9
		{
			set { _ts_glgw9 = value; }
			get { return _ts_glgw9; }
		}
		private int _sy_glgw9;
		public int sy_glgw9
		{
			set { _sy_glgw9 = value; }
			get { return _sy_glgw9; }
		}
		/// <summary>
		/// glgw10 is the last numbered glgw slot. Adding glgw11 means adding glgw11, bl_glgw11,
		/// ts_glgw11 and sy_glgw11 here, plus sc_glgw11 in the sc_ block, and serialized data will
		/// then carry extra fields.
		/// </summary>
		private int _glgw10;
		public int glgw10
		{
			set { _glgw10 = value; }
			get { return _glgw10; }
		}
		private decimal _bl_glgw10;
		public decimal bl_glgw10
		{
			set { _bl_glgw10 = value; }
			get { return _bl_glgw10; }
		}
		private int _ts_glgw10;
		public int ts_glgw10
		{
			set { _ts_glgw10 = value; }
			get { return _ts_glgw10; }
		}
		private int _sy_glgw10;
		public int sy_glgw10
		{
			set { _sy_glgw10 = value; }
			get { return _sy_glgw10; }
		}
		/// <summary>
		/// The zyjs group opens with the total zyjszs and the decimal bl_zyjs, then numbered slots
		/// 1 to 13. Each slot has zyjsN, bl_zyjsN, ts_zygwN and sy_zyjsN.
		/// </summary>
		private int _zyjszs;
		public int zyjszs
		{
			set { _zyjszs = value; }
			get { return _zyjszs; }
		}
		private decimal _bl_zyjs;
		public decimal bl_zyjs
		{
			set { _bl_zyjs = value; }
			get { return _bl_zyjs; }
		}
		private int _zyjs1;
		public int zyjs1
		{
			set { _zyjs1 = value; }
			get { return _zyjs1; }
		}
		private decimal _bl_zyjs1;
		public decimal bl_zyjs1
		{
			set { _bl_zyjs1 = value; }
			get { return _bl_zyjs1; }
		}
		/// <summary>
		/// The ts_ member of each zyjs slot is spelled ts_zygwN, not ts_zyjsN. Any reflection or
		/// column mapping that builds names from the zyjs stem must use this spelling for the ts_
		/// members.
		/// </summary>
		private int _ts_zygw1;
		public int ts_zygw1
		{
			set { _ts_zygw1 = value; }
			get { return _ts_zygw1; }
		}
		private int _sy_zyjs1;
		public int sy_zyjs1
		{
			set { _sy_zyjs1 = value; }
			get { return _sy_zyjs1; }
		}
		private int _zyjs2;
		public int zyjs2
		{
			set { _zyjs2 = value; }
			get { return _zyjs2; }
		}
		private decimal _bl_zyjs2;
		public decimal bl_zyjs2
		{
			set { _bl_zyjs2 = value; }
			get { return _bl_zyjs2; }
		}
		private int _ts_zygw2;
		public int ts_zygw2
		{
			set { _ts_zygw2 = value; }
			get { return _ts_zygw2; }
		}
		private int _sy_zyjs2;
		public int sy_zyjs2
		{
			set { _sy_zyjs2 = value; }
			get { return _sy_zyjs2; }
		}
		private int _zyjs3;
		public int zyjs3
		{
			set { _zyjs3 = value; }
			get { return _zyjs3; }
		}
		private decimal _bl_zyjs3;
		public decimal bl_zyjs3
		{
			set { _bl_zyjs3 = value; }
			get { return _bl_zyjs3; }
		}
		private int _ts_zygw3;
		public int ts_zygw3
		{
			set { _ts_zygw3 = value; }
			get { return _ts_zygw3; }
		}
		private int _sy_zyjs3;
		public int sy_zyjs3
		{
			set { _sy_zyjs3 = value; }
			get { return _sy_zyjs3; }
		}
		private int _zyjs4;
		public int zyjs4
		{
			set { _zyjs4 = value; }
			get { return _zyjs4; }
		}
		private decimal _bl_zyjs4;
		public decimal bl_zyjs4
		{
			set { _bl_zyjs4 = value; }
			get { return _bl_zyjs4; }
		}
		private int _ts_zygw4;
		public int ts_zygw4
		{
			set { _ts_zygw4 = value; }
			get { return _ts_zygw4; }
		}
		private int _sy_zyjs4;
		public int sy_zyjs4
		{
			set { _sy_zyjs4 = value; }
			get { return _sy_zyjs4; }
		}
		/// <summary>
		/// Slots 5 to 13 keep the same order as slot 1: count, then bl_, then ts_zygw, then sy_.
		/// </summary>
		private int _zyjs5;
		public int zyjs5
		{
			set { _zyjs5 = value; }
			get { return _zyjs5; }
		}
		private decimal _bl_zyjs5;
		public decimal bl_zyjs5
		{
			set { _bl_zyjs5 = value; }
			get { return _bl_zyjs5; }
		}
		private int _ts_zygw5;
		public int ts_zygw5
		{
			set { _ts_zygw5 = value; }
			get { return _ts_zygw5; }
		}
		private int _sy_zyjs5;
		public int sy_zyjs5
		{
			set { _sy_zyjs5 = value; }
			get { return _sy_zyjs5; }
		}
		private int _zyjs6;
		public int zyjs6
		{
			set { _zyjs6 = value; }
			get { return _zyjs6; }
		}
		private decimal _bl_zyjs6;
		public decimal bl_zyjs6
		{
			set { _bl_zyjs6 = value; }
			get { return _bl_zyjs6; }
		}
		private int _ts_zygw6;
		public int ts_zygw6
		{
			set { _ts_zygw6 = value; }
			get { return _ts_zygw6; }
		}
		private int _sy_zyjs6;
		public int sy_zyjs6
		{
			set { _sy_zyjs6 = value; }
			get { return _sy_zyjs6; }
		}
		private int _zyjs7;
		public int zyjs7
		{
			set { _zyjs7 = value; }
			get { return _zyjs7; }
		}
		private decimal _bl_zyjs7;
		public decimal bl_zyjs7
		{
			set { _bl_zyjs7 = value; }
			get { return _bl_zyjs7; }
		}
		private int _ts_zygw7;
		public int ts_zygw7
		{
			set { _ts_zygw7 = value; }
			get { return _ts_zygw7; }
		}
		private int _sy_zyjs7;
		public int sy_zyjs7
		{
			set { _sy_zyjs7 = value; }
			get { return _sy_zyjs7; }
		}
		private int _zyjs8;
		public int zyjs8
		{
			set { _zyjs8 = value; }
			get { return _zyjs8; }
		}
		private decimal _bl_zyjs8;
		public decimal bl_zyjs8
		{
			set { _bl_zyjs8 = value; }
			get { return _bl_zyjs8; }
		}
		private int _ts_zygw8;
		public int ts_zygw8
		{
			set { _ts_zygw8 = value; }
			get { return _ts_zygw8; }
		}
		private int _sy_zyjs8;
		public int sy_zyjs8
		{
			set { _sy_zyjs8 = value; }
			get { return _sy_zyjs8; }
		}
		private int _zyjs9;
		public int zyjs9
		{
			set { _zyjs9 = value; }
			get { return _zyjs9; }
		}
		private decimal _bl_zyjs9;
		public decimal bl_zyjs9
		{
			set { _bl_zyjs9 = value; }
			get { return _bl_zyjs9; }
		}
		private int _ts_zygw9;
		public int ts_zygw9
		{
			set { _ts_zygw9 = value; }
			get { return _ts_zygw9; }
		}
		private int _sy_zyjs9;
		public int sy_zyjs9
		{
			set { _sy_zyjs9 = value; }
			get { return _sy_zyjs9; }
		}
		private int _zyjs10;
		public int zyjs10
		{
			set { _zyjs10 = value; }
			get { return _zyjs10; }
		}
		private decimal _bl_zyjs10;
		public decimal bl_zyjs10
		{
			set { _bl_zyjs10 = value; }
			get { return _bl_zyjs10; }
		}
		private int _ts_zygw10;
		public int ts_zygw10
		{
			set { _ts_zygw10 = value; }
			get { return _ts_zygw10; }
		}
		private int _sy_zyjs10;
		public int sy_zyjs10
		{
			set { _sy_zyjs10 = value; }
			get { return _sy_zyjs10; }
		}
		private int _zyjs11;
		public int zyjs11
		{
			set { _zyjs11 = value; }
			get { return _zyjs11; }
		}
		private decimal _bl_zyjs11;
		public decimal bl_zyjs11
		{
			set { _bl_zyjs11 = value; }
			get { return _bl_zyjs11; }
		}
		private int _ts_zygw11;
		public int ts_zygw11
		{
			set { _ts_zygw11 = value; }
			get { return _ts_zygw11; }
		}
		private int _sy_zyjs11;
		public int sy_zyjs11
		{
			set { _sy_zyjs11 = value; }
			get { return _sy_zyjs11; }
		}
		private int _zyjs12;
		public int zyjs12
		{
			set { _zyjs12 = value; }
			get { return _zyjs12; }
		}
		private decimal _bl_zyjs12;
		public decimal bl_zyjs12
		{
			set { _bl_zyjs12 = value; }
			get { return _bl_zyjs12; }
		}
		private int _ts_zygw12;
		public int ts_zygw12
		{
			set { _ts_zygw12 = value; }
			get { return _ts_zygw12; }
		}
		private int _sy_zyjs12;
		public int sy_zyjs12
		{
			set { _sy_zyjs12 = value; }
			get { return _sy_zyjs12; }
		}
		/// <summary>
		/// zyjs13 is the last zyjs slot. Its sc_zyjs13 partner is declared in the sc_ block near
		/// the end of the class.
		/// </summary>
		private int _zyjs13;
		public int zyjs13
		{
			set { _zyjs13 = value; }
			get { return _zyjs13; }
		}
		private decimal _bl_zyjs13;
		public decimal bl_zyjs13
		{
			set { _bl_zyjs13 = value; }
			get { return _bl_zyjs13; }
		}
		private int _ts_zygw13;
		public int ts_zygw13
		{
			set { _ts_zygw13 = value; }
			get { return _ts_zygw13; }
		}
		private int _sy_zyjs13;
		public int sy_zyjs13
		{
			set { _sy_zyjs13 = value; }
			get { return _sy_zyjs13; }
		}
		/// <summary>
		/// The gqgw group opens with the total gqgwzs and the decimal bl_gqgw, then numbered slots
		/// 1 to 5. Each slot has gqgwN, bl_gqgwN, ts_gqgwN and sy_gqgwN.
		/// </summary>
		private int _gqgwzs;
		public int gqgwzs
		{
			set { _gqgwzs = value; }
			get { return _gqgwzs; }
		}
		private decimal _bl_gqgw;
		public decimal bl_gqgw
		{
			set { _bl_gqgw = value; }
			get { return _bl_gqgw; }
		}
		private int _gqgw1;
		public int gqgw1
		{
			set { _gqgw1 = value; }
			get { return _gqgw1; }
		}
		private decimal _bl_gqgw1;
		public decimal bl_gqgw1
		{
			set { _bl_gqgw1 = value; }
			get { return _bl_gqgw1; }
		}
		private int _ts_gqgw1;
		public int ts_gqgw1
		{
			set { _ts_gqgw1 = value; }
			get { return _ts_gqgw1; }
		}
		private int _sy_gqgw1;
		public int sy_gqgw1
		{
			set { _sy_gqgw1 = value; }
			get { return _sy_gqgw1; }
		}
		/// <summary>
		/// Slot 2 has the same shape as slot 1. The bl_ value is stored separately and is not
		/// computed from gqgw2 and gqgwzs.
		/// </summary>
		private int _gqgw2;
		public int gqgw2
		{
			set { _gqgw2 = value; }
			get { return _gqgw2; }
		}
		private decimal _bl_gqgw2;
		public decimal bl_gqgw2
		{
			set { _bl_gqgw2 = value; }
			get { return _bl_gqgw2; }
		}
		private int _ts_gqgw2;
		public int ts_gqgw2
		{
			set { _ts_gqgw2 = value; }
			get { return _ts_gqgw2; }
		}
		private int _sy_gqgw2;
		public int sy_gqgw2
		{
			set { _sy_gqgw2 = value; }
			get { return _sy_gqgw2; }
		}
		private int _gqgw3;
		public int gqgw3
		{
			set { _gqgw3 = value; }
			get { return _gqgw3; }
		}
		private decimal _bl_gqgw3;
		public decimal bl_gqgw3
		{
			set { _bl_gqgw3 = value; }
			get { return _bl_gqgw3; }
		}
		private int _ts_gqgw3;
		public int ts_gqgw3
		{
			set { _ts_gqgw3 = value; }
			get { return _ts_gqgw3; }
		}
		private int _sy_gqgw3;
		public int sy_gqgw3
		{
			set { _sy_gqgw3 = value; }
			get { return _sy_gqgw3; }
		}
		private int _gqgw4;
		public int gqgw4
		{
			set { _gqgw4 = value; }
			get { return _gqgw4; }
		}
		private decimal _bl_gqgw4;
		public decimal bl_gqgw4
		{
			set { _bl_gqgw4 = value; }
			get { return _bl_gqgw4; }
		}
		private int _ts_gqgw4;
		public int ts_gqgw4
		{
			set { _ts_gqgw4 = value; }
			get { return _ts_gqgw4; }
		}
		private int _sy_gqgw4;
		public int sy_gqgw4
		{
			set { _sy_gqgw4 = value; }
			get { return _sy_gqgw4; }
		}
		/// <summary>
		/// gqgw5 is the last gqgw slot.
		/// </summary>
		private int _gqgw5;
		public int gqgw5
		{
			set { _gqgw5 = value; }
			get { return _gqgw5; }
		}
		private decimal _bl_gqgw5;
		public decimal bl_gqgw5
		{
			set { _bl_gqgw5 = value; }
			get { return _bl_gqgw5; }
		}
		private int _ts_gqgw5;
		public int ts_gqgw5
		{
			set { _ts_gqgw5 = value; }
			get { return _ts_gqgw5; }
		}
		private int _sy_gqgw5;
		public int sy_gqgw5
		{
			set { _sy_gqgw5 = value; }
			get { return _sy_gqgw5; }
		}
		/// <summary>
		/// The ptgr group has no numbered slots and no ts_ member. Its members are ptgr, sy_ptgr,
		/// bl_ptgr and sc_ptgr, and here sy_ is declared before bl_.
		/// </summary>
		private int _ptgr;
		public int ptgr
		{
			set { _ptgr = value; }
			get { return _ptgr; }
		}
		private int _sy_ptgr;
		public int sy_ptgr
		{
			set { _sy_ptgr = value; }
			get { return _sy_ptgr; }
		}
		private decimal _bl_ptgr;
		public decimal bl_ptgr
		{
			set { _bl_ptgr = value; }
			get { return _bl_ptgr; }
		}
		/// <summary>
		/// SPSJ, SPBZ and SPRY are free text that starts as "". No format is imposed, so a time
		/// stored in SPSJ is not parsed or checked.
		/// </summary>
		private string _spsj;
		public string SPSJ
		{
			set { _spsj = value; }
			get { return _spsj; }
		}
		private string _spbz;
		public string SPBZ
		{
			set { _spbz = value; }
			get { return _spbz; }
		}
		private string _spry;
		public string SPRY
		{
			set { _spry = value; }
			get { return _spry; }
		}
		/// <summary>
		/// JZRY is an int with default 0 and no range check.
		/// </summary>
		private int _jzry;
		public int JZRY
		{
			set { _jzry = value; }
			get { return _jzry; }
		}
		/// <summary>
		/// ZGJBL, FGJBL, ZJBL and CJBL are four independent decimals. Nothing requires them to add
		/// up to any total, and each starts at 0m.
		/// </summary>
		private decimal _zgjbl;
		public decimal ZGJBL
		{
			set { _zgjbl = value; }
			get { return _zgjbl; }
		}
		private decimal _fgjbl;
		public decimal FGJBL
		{
			set { _fgjbl = value; }
			get { return _fgjbl; }
		}
		private decimal _zjbl;
		public decimal ZJBL
		{
			set { _zjbl = value; }
			get { return _zjbl; }
		}
		private decimal _cjbl;
		public decimal CJBL
		{
			set { _cjbl = value; }
			get { return _cjbl; }
		}
		/// <summary>
		/// Only bz6 to bz10 exist as string fields. The numbered int fields bz_n1 to bz_n20 further
		/// down are a separate series with their own numbering.
		/// </summary>
		private string _bz6;
		public string bz6
		{
			set { _bz6 = value; }
			get { return _bz6; }
		}
		private string _bz7;
		public string bz7
		{
			set { _bz7 = value; }
			get { return _bz7; }
		}
		private string _bz8;
		public string bz8
		{
			set { _bz8 = value; }
			get { return _bz8; }
		}
		private string _bz9;
		public string bz9
		{
			set { _bz9 = value; }
			get { return _bz9; }
		}
		/// <summary>
		/// bz10 is the last string field that the constructor initialises to "".
		/// </summary>
		private string _bz10;
		public string bz10
		{
			set { _bz10 = value; }
			get { return _bz10; }
		}

		/// <summary>
		/// The sc_ block has one int per numbered slot: glgw3 to glgw10, zyjs1 to zyjs13, gqgw1 to
		/// gqgw5, and ptgr. Because it sits apart from its groups, adding or removing a slot means
		/// editing both places.
		/// </summary>
		private int _sc_glgw3;
		public int sc_glgw3
		{
			set { _sc_glgw3 = value; }
			get { return _sc_glgw3; }
		}
		private int _sc_glgw4;
		public int sc_glgw4
		{
			set { _sc_glgw4 = value; }
			get { return _sc_glgw4; }
		}
		private int _sc_glgw5;
		public int sc_glgw5
		{
			set { _sc_glgw5 = value; }
			get { return _sc_glgw5; }
		}
		private int _sc_glgw6;
		public int sc_glgw6
		{
			set { _sc_glgw6 = value; }
			get { return _sc_glgw6; }
		}
		private int _sc_glgw7;
		public int sc_glgw7
		{
			set { _sc_glgw7 = value; }
			get { return _sc_glgw7; }
		}
		private int _sc_glgw8;
		public int sc_glgw8
		{
			set { _sc_glgw8 = value; }
			get { return _sc_glgw8; }
		}
		private int _sc_glgw9;
		public int sc_glgw9
		{
			set { _sc_glgw9 = value; }
			get { return _sc_glgw9; }
		}
		/// <summary>
		/// sc_glgw10 closes the glgw part of the sc_ block, matching the highest glgw slot.
		/// </summary>
		private int _sc_glgw10;
		public int sc_glgw10
		{
			set { _sc_glgw10 = value; }
			get { return _sc_glgw10; }
		}
		/// <summary>
		/// The zyjs part of the sc_ block uses the zyjs stem, unlike the ts_zygw members of the
		/// same slots.
		/// </summary>
		private int _sc_zyjs1;
		public int sc_zyjs1
		{
			set { _sc_zyjs1 = value; }
			get { return _sc_zyjs1; }
		}
		private int _sc_zyjs2;
		public int sc_zyjs2
		{
			set { _sc_zyjs2 = value; }
			get { return _sc_zyjs2; }
		}
		private int _sc_zyjs3;
		public int sc_zyjs3
		{
			set { _sc_zyjs3 = value; }
			get { return _sc_zyjs3; }
		}
		private int _sc_zyjs4;
		public int sc_zyjs4
		{
			set { _sc_zyjs4 = value; }
			get { return _sc_zyjs4; }
		}
		private int _sc_zyjs5;
		public int sc_zyjs5
		{
			set { _sc_zyjs5 = value; }
			get { return _sc_zyjs5; }
		}
		private int _sc_zyjs6;
		public int sc_zyjs6
		{
			set { _sc_zyjs6 = value; }
			get { return _sc_zyjs6; }
		}
		private int _sc_zyjs7;
		public int sc_zyjs7
		{
			set { _sc_zyjs7 = value; }
			get { return _sc_zyjs7; }
		}
		private int _sc_zyjs8;
		public int sc_zyjs8
		{
			set { _sc_zyjs8 = value; }
			get { return _sc_zyjs8; }
		}
		private int _sc_zyjs9;
		public int sc_zyjs9
		{
			set { _sc_zyjs9 = value; }
			get { return _sc_zyjs9; }
		}
		private int _sc_zyjs10;
		public int sc_zyjs10
		{
			set { _sc_zyjs10 = value; }
			get { return _sc_zyjs10; }
		}
		private int _sc_zyjs11;
		public int sc_zyjs11
		{
			set { _sc_zyjs11 = value; }
			get { return _sc_zyjs11; }
		}
		private int _sc_zyjs12;
		public int sc_zyjs12
		{
			set { _sc_zyjs12 = value; }
			get { return _sc_zyjs12; }
		}
		/// <summary>
		/// sc_zyjs13 matches the last zyjs slot.
		/// </summary>
		private int _sc_zyjs13;
		public int sc_zyjs13
		{
			set { _sc_zyjs13 = value; }
			get { return _sc_zyjs13; }
		}
		/// <summary>
		/// The gqgw part of the sc_ block covers slots 1 to 5, matching the gqgw group above.
		/// </summary>
		private int _sc_gqgw1;
		public int sc_gqgw1
		{
			set { _sc_gqgw1 = value; }
			get { return _sc_gqgw1; }
		}
		private int _sc_gqgw2;
		public int sc_gqgw2
		{
			set { _sc_gqgw2 = value; }
			get { return _sc_gqgw2; }
		}
		private int _sc_gqgw3;
		public int sc_gqgw3
		{
			set { _sc_gqgw3 = value; }
			get { return _sc_gqgw3; }
		}
		private int _sc_gqgw4;
		public int sc_gqgw4
		{
			set { _sc_gqgw4 = value; }
			get { return _sc_gqgw4; }
		}
		private int _sc_gqgw5;
		public int sc_gqgw5
		{
			set { _sc_gqgw5 = value; }
			get { return _sc_gqgw5; }
		}
		/// <summary>
		/// sc_ptgr is the only sc_ field without a slot number, matching the unnumbered ptgr group.
		/// </summary>
		private int _sc_ptgr;
		public int sc_ptgr
		{
			set { _sc_ptgr = value; }
			get { return _sc_ptgr; }
		}
		/// <summary>
		/// bz_n1 to bz_n20 are twenty plain int fields, each defaulting to 0. No code here gives
		/// any of them a role or ties them to other fields.
		/// </summary>
		private int _bz_n1;
		public int bz_n1
		{
			set { _bz_n1 = value; }
			get { return _bz_n1; }
		}
		private int _bz_n2;
		public int bz_n2
		{
			set { _bz_n2 = value; }
			get { return _bz_n2; }
		}
		private int _bz_n3;
		public int bz_n3
		{
			set { _bz_n3 = value; }
			get { return _bz_n3; }
		}
		private int _bz_n4;
		public int bz_n4
		{
			set { _bz_n4 = value; }
			get { return _bz_n4; }
		}
		private int _bz_n5;
		public int bz_n5
		{
			set { _bz_n5 = value; }
			get { return _bz_n5; }
		}
		private int _bz_n6;
		public int bz_n6
		{
			set { _bz_n6 = value; }
			get { return _bz_n6; }
		}
		private int _bz_n7;
		public int bz_n7
		{
			set { _bz_n7 = value; }
			get { return _bz_n7; }
		}
		private int _bz_n8;
		public int bz_n8
		{
			set { _bz_n8 = value; }
			get { return _bz_n8; }
		}
		private int _bz_n9;
		public int bz_n9
		{
			set { _bz_n9 = value; }
			get { return _bz_n9; }
		}
		/// <summary>
		/// bz_n10 to bz_n20 continue the same pattern. Extending the series means adding both a
		/// backing field and a property, since there is no array or collection behind them.
		/// </summary>
		private int _bz_n10;
		public int bz_n10
		{
			set { _bz_n10 = value; }
			get { return _bz_n10; }
		}
		private int _bz_n11;
		public int bz_n11
		{
			set { _bz_n11 = value; }
			get { return _bz_n11; }
		}
		private int _bz_n12;
		public int bz_n12
		{
			set { _bz_n12 = value; }
			get { return _bz_n12; }
		}
		private int _bz_n13;
		public int bz_n13
		{
			set { _bz_n13 = value; }
			get { return _bz_n13; }
		}
		private int _bz_n14;
		public int bz_n14
		{
			set { _bz_n14 = value; }
			get { return _bz_n14; }
		}
		private int _bz_n15;
		public int bz_n15
		{
			set { _bz_n15 = value; }
			get { return _bz_n15; }
		}
		private int _bz_n16;
		public int bz_n16
		{
			set { _bz_n16 = value; }
			get { return _bz_n16; }
		}
		private int _bz_n17;
		public int bz_n17
		{
			set { _bz_n17 = value; }
			get { return _bz_n17; }
		}
		private int _bz_n18;
		public int bz_n18
		{
			set { _bz_n18 = value; }
			get { return _bz_n18; }
		}
		private int _bz_n19;
		public int bz_n19
		{
			set { _bz_n19 = value; }
			get { return _bz_n19; }
		}
		/// <summary>
		/// bz_n20 is the last member. Any field added after it also becomes part of the
		/// formatter-serialized shape.
		/// </summary>
		private int _bz_n20;
		public int bz_n20
		{
			set { _bz_n20 = value; }
			get { return _bz_n20; }
		}
	}
}
