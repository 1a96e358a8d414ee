/*
 * Maps type codes to display names and turns enum values into code strings. Every code and name is
 * fetched at run time through Text, which passes a numeric id to a lookup helper. ZDLXName,
 * SQLXName and ZHLXName each compare their argument against a fixed series of those strings and
 * return the paired name, or an empty string when nothing matches. ConvertIntToString casts a
 * DictionaryType or ZHLXType member to its integer and hands it to PadCode, which prefixes values
 * below 100 with one of two fetched strings. The class holds no state of its own.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CYVEREL.Model;

namespace CYVEREL.CommonBLL
{
    public class Dictionary
    {
        /// <summary>
        /// Public string constants for other code to read; nothing in this class refers to them.
        /// </summary>
        public const string Read = "IsRead";
        public const string Add = "IsAdd";
        public const string Update = "IsUpdate";
        public const string Del = "IsDel";
        public const string UnAudit = "IsUnAudit";
        public const string Audit = "IsAudit";
        public const string Export = "IsExport";
        public const string CmpGZ = "IsCmpGZ";
        public const string CmpJT = "IsCmpJT";
        public const string DY = "IsDY";
        public const string TJ = "IsTJ";

        /// <summary>
        /// Builds a table adapter and an SQLDM object and keeps neither, so creating a Dictionary
        /// has only whatever effects those constructors have; the static members never need an
        /// instance.
        /// </summary>
        public Dictionary()
        {
            new CYVERELds.dt_dictionaryTableAdapter();
            new SQLDM.SQLDM();
        }

        /// <summary>
        /// Every code and name string passes through here. Ids are shared between methods, so
        /// Text(12) is the same code string in ZDLXName as in SQLXName.
        /// </summary>
        private static string Text(int id)
        {
            return dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(id);
        }

        public static string ZDLXName(string lxcode)
        {
            string name = string.Empty;
            // Checks run top to bottom and stop at the first equal code, so if two ids yielded the
            // same string only the earlier pair would ever be used. A code with no matching branch
            // leaves name as the empty string.
            if (lxcode == Text(12)) name = Text(80614);
            else if (lxcode == Text(9362)) name = Text(80626);
            else if (lxcode == Text(9368)) name = Text(80638);
            else if (lxcode == Text(9374)) name = Text(80650);
            else if (lxcode == Text(9380)) name = Text(80662);
            else if (lxcode == Text(9386)) name = Text(80670);
            else if (lxcode == Text(80316)) name = Text(80682);
            else if (lxcode == Text(80322)) name = Text(80708);
            else if (lxcode == Text(80328)) name = Text(80724);
            else if (lxcode == Text(80334)) name = Text(80736);
            else if (lxcode == Text(9096)) name = Text(80748);
            else if (lxcode == Text(80342)) name = Text(80760);
            else if (lxcode == Text(80350)) name = Text(80772);
            else if (lxcode == Text(80358)) name = Text(80780);
            else if (lxcode == Text(80366)) name = Text(80792);
            else if (lxcode == Text(80374)) name = Text(80800);
            else if (lxcode == Text(80382)) name = Text(80812);
            else if (lxcode == Text(80390)) name = Text(80826);
            else if (lxcode == Text(80398)) name = Text(80842);
            else if (lxcode == Text(80406)) name = Text(80850);
            else if (lxcode == Text(80414)) name = Text(80862);
            else if (lxcode == Text(80422)) name = Text(80878);
            else if (lxcode == Text(80430)) name = Text(80890);
            else if (lxcode == Text(80438)) name = Text(80906);
            else if (lxcode == Text(80446)) name = Text(80918);
            else if (lxcode == Text(80454)) name = Text(80934);
            else if (lxcode == Text(80462)) name = Text(80946);
            else if (lxcode == Text(80470)) name = Text(80958);
            else if (lxcode == Text(80478)) name = Text(80966);
            else if (lxcode == Text(80486)) name = Text(80978);
            else if (lxcode == Text(80494)) name = Text(80990);
            else if (lxcode == Text(80502)) name = Text(81002);
            else if (lxcode == Text(80510)) name = Text(81014);
            else if (lxcode == Text(80518)) name = Text(81026);
            else if (lxcode == Text(80526)) name = Text(81050);
            else if (lxcode == Text(80534)) name = Text(81076);
            else if (lxcode == Text(80542)) name = Text(81092);
            else if (lxcode == Text(80550)) name = Text(81118);
            else if (lxcode == Text(80558)) name = Text(81144);
            else if (lxcode == Text(80566)) name = Text(81180);
            else if (lxcode == Text(80574)) name = Text(81192);
            else if (lxcode == Text(80582)) name = Text(81206);
            else if (lxcode == Text(80590)) name = Text(81218);
            else if (lxcode == Text(80598)) name = Text(81232);
            else if (lxcode == Text(80606)) name = Text(81244);
            return name;
        }

        public static string SQLXName(string LXCode)
        {
            string name = string.Empty;
            // The codes tested here (ids 12, 9362 to 9386, 80316 and 80322) also appear in
            // ZDLXName but are paired with different name ids, so the same code gives a different
            // name depending on which method is called.
            if (LXCode == Text(12)) name = Text(81256);
            else if (LXCode == Text(9362)) name = Text(81266);
            else if (LXCode == Text(9368)) name = Text(81274);
            else if (LXCode == Text(9374)) name = Text(81282);
            else if (LXCode == Text(9380)) name = Text(81292);
            else if (LXCode == Text(9386)) name = Text(81302);
            else if (LXCode == Text(80322)) name = Text(81312);
            else if (LXCode == Text(80316)) name = Text(81322);
            return name;
        }

        public static string ZHLXName(string LXCode)
        {
            string name = string.Empty;
            // Each code compared here is also one of the ZDLXName codes, but is paired with its
            // own name id. An unmatched code yields an empty string.
            if (LXCode == Text(9362)) name = Text(81332);
            else if (LXCode == Text(80366)) name = Text(81348);
            else if (LXCode == Text(80390)) name = Text(81364);
            else if (LXCode == Text(9374)) name = Text(81380);
            else if (LXCode == Text(9380)) name = Text(81396);
            else if (LXCode == Text(80382)) name = Text(81412);
            return name;
        }

        /// <summary>
        /// Uses the member's declared number, not its name. For DictionaryType, aliases such as XB
        /// and TypeDWXZ both have the value 1 and so produce the same string.
        /// </summary>
        public static string ConvertIntToString(Dictionary.DictionaryType dtype)
        {
            return PadCode((int)dtype);
        }

        public static string ConvertIntToString(Dictionary.ZHLXType dtype)
        {
            return PadCode((int)dtype);
        }

        /// <summary>
        /// Chooses one of three forms by magnitude, so a code's prefix depends only on how many
        /// digits the value has.
        /// </summary>
        private static string PadCode(int value)
        {
            string code = string.Empty;
            // Values below 10, including zero and negatives, take the Text(81428) prefix. For
            // example, 7 gives Text(81428) + "7" and -3 gives Text(81428) + "-3".
            if (value < 10)
            {
                code = Text(81428) + value.ToString();
            }
            else if (value < 100)
            {
                // Two-digit values take the Text(56) prefix instead; for example, 42 gives
                // Text(56) + "42".
                code = Text(56) + value.ToString();
            }
            else
            {
                // From 100 up, the digits are returned unchanged, so 150 gives "150". No
                // DictionaryType or ZHLXType member is large enough to reach this branch.
                code = value.ToString();
            }
            return code;
        }

        /// <summary>
        /// Numbers are explicit and not contiguous (23 and 30 to 33 are absent), so code must not
        /// assume that value n+1 exists. Later members reuse earlier numbers, and because .NET does
        /// not keep enum names unique for duplicate values, Enum.ToString on such a value may
        /// return either alias.
        /// </summary>
        public enum DictionaryType : int
        {
            TypeDWXZ = 1,
            TypeGLFS = 2,
            TypeLSCC = 3,
            TypeJFXS = 4,
            TypeXL = 5,
            TypeRYZT = 6,
            TypeJRDWYY = 7,
            TypeJXJCFG = 8,
            TypeSPDW = 9,
            TypeXLLB = 10,
            TypeZZMM = 11,
            TypeZDYY = 12,
            TypeMZ = 13,
            TypeKHJG = 14,
            TypeXB = 15,
            TypeGZLX = 16,
            TypePGJZ = 17,
            TypeJRDWLX = 18,
            TypeXW = 19,
            TypeWMDW = 20,
            TypeJSJTLX = 21,
            TypeZWXL = 22,
            TypeYJZWLX = 24,
            TypeBHLX = 25,
            TypeYXKHQK = 26,
            TypeSJJD = 27,
            TypeJTLX = 28,
            TypeJB = 29,
            TypeDALB = 34,
            TypeGLXS = 35,
            TypeXZLB = 36,
            TypeJGGG = 37,
            TypeSFZB = 38,
            TypeDWSCZT = 39,
            TypeRSJSCZT = 40,
            TypeDASHZT = 41,
            TypeLCLB = 42,
            TypeXSFS = 43,
            TypeZXCLCZXFX = 44,
            TypeTDRQ = 45,
            TypeBZGZC = 46,
            TypeDASF = 47,
            TypeGWYDJ = 48,
            TypeBZXZ = 49,
            TypeSPBZ = 50,
            TypeXZBTBHYY = 51,
            TypeDWLB = 52,
            TypeRYBZ_New = 53,
            TypeDWFL = 54,
            TypeRYBZ_ryxx_bzxz_sjy_2 = 55,
            // 人员字典（GZ_ZD_ZDXX.ZDFLBM = "QXK" + 两位编号，与DAL中F_GET_ZDZ所用编号一致）
            XB = 1,
            XBDM = 1,
            MZ = 2,
            MZDM = 2,
            ZW = 8,
            RYZT = 16,
            RYZTDM = 16,
            ZJFL = 21,
            RYJFXS = 21,
            ZGLYGG = 22,
            RYGLFS = 22,
        }

        /// <summary>
        /// Numbered consecutively from 1. SQLXName compares code strings and does not take this
        /// enum.
        /// </summary>
        public enum SQLXType : int
        {
            TypeYGM = 1,
            TypeHM = 2,
            TypeDG = 3,
            TypeRSJ = 4,
            TypeWSQ = 5,
            TypeZZB = 6,
            TypeZGJ = 7,
            TypeRST = 8,
        }

        /// <summary>
        /// Members are listed out of numeric order. Only their explicit numbers matter when
        /// ConvertIntToString casts them: TypeZHZBQK (15) becomes Text(56) + "15", and TypeZHGRSF
        /// (2) becomes Text(81428) + "2".
        /// </summary>
        public enum ZHLXType : int
        {
            TypeZHGRSF = 2,
            TypeZHZBQK = 15,
            TypeZHZYBZ = 18,
            TypeZHJHFL = 4,
            TypeZHJSYY = 5,
            TypeZHZWZC = 17,
        }
    }
}
