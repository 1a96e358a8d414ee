/*
 * Holds the per-record eligibility tests that CheckCYTJ pairs into rules. Each test reads NB_RYXX
 * fields, and each Append method adds a reason text to WCYTJYY when its paired test matches.
 * IsInScope decides which records the rules run on at all, and MarkExcluded settles a record once
 * reasons exist. The nested RyxxMatch keeps one GZ_RY_LSXX record and compares other records' RYBM
 * with it.
 */
using System;
using System.Windows.Forms;
using CYVEREL.Common;
using CYVEREL.Model;
using CYVEREL.CommonBLL;
using System.Web;
using CYVEREL.CommonDAL;
using CYVEREL.DAL;
using CYVEREL.BLL;
using CYVEREL.DRAVOMEX.Model;
using CYVEREL.DAL;
using CYVEREL.DRAVOMEX.BLL;
using NB_RYXX = CYVEREL.DRAVOMEX.Model.NB_RYXX;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    public partial class SCRY_Form : UserControl
    {
        private sealed partial class RyxxFilters
        {


            /// <summary>
            /// True when DQZJFLBM is one of A to J and JB lies outside that code's inclusive band.
            /// For example, code "B" accepts 19 through 27, so JB 28 returns true. Any other
            /// DQZJFLBM value gives false.
            /// </summary>
            internal bool IsJbOutOfRange(NB_RYXX m) =>
                (m.DQZJFLBM == "B" && (m.JB < 19 || m.JB > 27)) ||
                (m.DQZJFLBM == "C" && (m.JB < 18 || m.JB > 26)) ||
                (m.DQZJFLBM == "D" && (m.JB < 17 || m.JB > 24)) ||
                (m.DQZJFLBM == "E" && (m.JB < 16 || m.JB > 22)) ||
                (m.DQZJFLBM == "F" && (m.JB < 14 || m.JB > 20)) ||
                (m.DQZJFLBM == "G" && (m.JB < 12 || m.JB > 18)) ||
                (m.DQZJFLBM == "H" && (m.JB < 10 || m.JB > 15)) ||
                (m.DQZJFLBM == "I" && (m.JB < 8 || m.JB > 13)) ||
                (m.DQZJFLBM == "J" && (m.JB < 6 || m.JB > 10)) ||
                (m.DQZJFLBM == "A" && (m.JB < 4 || m.JB > 8));
            /// <summary>
            /// The Append methods only concatenate. CheckCYTJ writes the separating comma before
            /// calling one, so they add no separator of their own.
            /// </summary>
            internal void AppendJbReason(NB_RYXX m) => m.WCYTJYY += "级85%";
            internal bool IsNotRZw(NB_RYXX m) => !m.DQZWBM.StartsWith("R");
            internal void AppendZwUnclearReason(NB_RYXX m) => m.WCYTJYY += "写明确85%";
            /// <summary>
            /// A record is in scope only when GZSFBM is 1200, 0005, 0001 or 0010 and one of two
            /// things holds: RYZT is "B", or JSSJ equals the current TJND followed by "-END" and
            /// DQZWBM is none of the three listed RG02F codes. CheckCYTJ skips records that are out
            /// of scope, so they keep their SFCYTJ.
            /// </summary>
            internal bool IsInScope(NB_RYXX m) =>
                (m.GZSFBM == "1200" || m.GZSFBM == "0005" || m.GZSFBM == "0001" || m.GZSFBM == "0010") &&
                (m.RYZT == "B" || (m.JSSJ == CYVEREL.DRAVOMEX.Common.BusinessCore.CurLCXX.TJND + "-END" && m.DQZWBM != "RG02F1008" && m.DQZWBM != "RG02F1009" && m.DQZWBM != "RG02F1011"));
            /// <summary>
            /// A GWDJ of zero or below counts as not set. IsGwdjTooHigh flags values above 30 on
            /// its own, so a GWDJ from 1 to 30 passes both.
            /// </summary>
            internal bool IsGwdjNotSet(NB_RYXX m) => m.GWDJ <= 0;
            internal void AppendGwdjNotSetReason(NB_RYXX m) => m.WCYTJYY += "空职级85%";
            internal bool IsGwdjTooHigh(NB_RYXX m) => m.GWDJ > 30;
            internal void AppendGwdjTooHighReason(NB_RYXX m) => m.WCYTJYY += "10级以上85%";
            /// <summary>
            /// XJ is split the same way: zero or below is not set and above 65 is too high, so 1 to
            /// 65 passes both.
            /// </summary>
            internal bool IsXjNotSet(NB_RYXX m) => m.XJ <= 0;
            internal void AppendXjNotSetReason(NB_RYXX m) => m.WCYTJYY += "0级85%";
            internal bool IsXjTooHigh(NB_RYXX m) => m.XJ > 65;
            internal void AppendXjTooHighReason(NB_RYXX m) => m.WCYTJYY += "非65级85%";
            /// <summary>
            /// Sets the GWDJ upper limit per GZSFBM: 30 for 1200, 13 for 0005 and 6 for 0001. Code
            /// 0010 needs exactly 6. Any other GZSFBM never matches here.
            /// </summary>
            internal bool IsGwdjOutOfRangeForSf(NB_RYXX m) => ((m.GZSFBM == "1200" && (m.GWDJ > 30)) || (m.GZSFBM == "0005" && (m.GWDJ > 13)) || (m.GZSFBM == "0001" && (m.GWDJ > 6)) || (m.GZSFBM == "0010" && (m.GWDJ != 6)));
            internal void AppendGwdjRangeReason(NB_RYXX m) => m.WCYTJYY += "90-100%";
            /// <summary>
            /// For GZSFBM 1200, each listed GWDJ has a minimum XJ. For example, GWDJ 3 needs at
            /// least 31, so XJ 30 returns true. GWDJ values not in the list (10 to 24, and 30) have
            /// no minimum.
            /// </summary>
            internal bool IsZhengXjTooLow(NB_RYXX m) =>
                (m.GZSFBM == "1200") && (
                (m.GWDJ == 1 && m.XJ < 46) ||
                (m.GWDJ == 2 && m.XJ < 39) ||
                (m.GWDJ == 3 && m.XJ < 31) ||
                (m.GWDJ == 4 && m.XJ < 26) ||
                (m.GWDJ == 5 && m.XJ < 21) ||
                (m.GWDJ == 6 && m.XJ < 17) ||
                (m.GWDJ == 7 && m.XJ < 12) ||
                (m.GWDJ == 8 && m.XJ < 8) ||
                (m.GWDJ == 9 && m.XJ < 4) ||
                (m.GWDJ == 25 && m.XJ < 21) ||
                (m.GWDJ == 26 && m.XJ < 17) ||
                (m.GWDJ == 27 && m.XJ < 12) ||
                (m.GWDJ == 28 && m.XJ < 8) ||
                (m.GWDJ == 29 && m.XJ < 4) ||
                (m.GWDJ == 0 && m.XJ < 1));
            internal void AppendZhengXjReason(NB_RYXX m) => m.WCYTJYY += "地师正90%";
            /// <summary>
            /// Minimum XJ for GZSFBM 0005, set by GWDJ band. For example, GWDJ 6 is in band 5 to 7,
            /// which needs XJ 16, so XJ 15 returns true.
            /// </summary>
            internal bool IsFuXjTooLow(NB_RYXX m) =>
                (m.GZSFBM == "0005") && (
                (m.GWDJ == 1 && m.XJ < 39) ||
                ((m.GWDJ >= 2 && m.GWDJ <= 4) && m.XJ < 25) ||
                ((m.GWDJ >= 5 && m.GWDJ <= 7) && m.XJ < 16) ||
                ((m.GWDJ >= 8 && m.GWDJ <= 10) && m.XJ < 9) ||
                ((m.GWDJ >= 11 && m.GWDJ <= 12) && m.XJ < 5) ||
                (m.GWDJ == 13 && m.XJ < 1));
            internal void AppendFuXjReason(NB_RYXX m) => m.WCYTJYY += "地师副90%";
            /// <summary>
            /// One shared minimum-XJ table for GZSFBM 0001 and 0010, with one threshold for each
            /// GWDJ from 1 to 6.
            /// </summary>
            internal bool IsPuXjTooLow(NB_RYXX m) =>
                (m.GZSFBM == "0001" || m.GZSFBM == "0010") &&
                (
                (m.GWDJ == 1 && m.XJ < 26) ||
                (m.GWDJ == 2 && m.XJ < 20) ||
                (m.GWDJ == 3 && m.XJ < 14) ||
                (m.GWDJ == 4 && m.XJ < 8) ||
                (m.GWDJ == 5 && m.XJ < 2) ||
                (m.GWDJ == 6 && m.XJ < 1));
            internal void AppendPuXjReason(NB_RYXX m) => m.WCYTJYY += "普3,4数务90%";
            /// <summary>
            /// Only an exactly empty LSCC matches. A null value is not equal to "" and is not
            /// flagged.
            /// </summary>
            internal bool HasNoLscc(NB_RYXX m) => m.LSCC == "";
            internal void AppendNoLsccReason(NB_RYXX m) => m.WCYTJYY += " 无任免88";
            /// <summary>
            /// A negated whitelist: true unless DQZWBM and GWDJ form an accepted pair. Most codes
            /// accept only their own GWDJ, but 11102004 accepts 1 to 4, 11102007 accepts 5 to 7,
            /// 11102010 accepts 8 to 10 and 11102012 accepts 11 to 12. RG02F1008 accepts 1 to 6 and
            /// 13. For example, 11102007 with GWDJ 6 is accepted, while 11102003 with GWDJ 4 is
            /// flagged.
            /// </summary>
            internal bool IsZwGwdjMismatch(NB_RYXX m) =>
            !((m.DQZWBM == "11102001" && (m.GWDJ == 1)) ||
            (m.DQZWBM == "11102002" && (m.GWDJ == 2)) ||
            (m.DQZWBM == "11102003" && (m.GWDJ == 3)) ||
            (m.DQZWBM == "11102004" && (m.GWDJ == 4)) ||
            (m.DQZWBM == "11102005" && (m.GWDJ == 5)) ||
            (m.DQZWBM == "11102006" && (m.GWDJ == 6)) ||
            (m.DQZWBM == "11102007" && (m.GWDJ == 7)) ||
            (m.DQZWBM == "11102008" && (m.GWDJ == 8)) ||
            (m.DQZWBM == "11102009" && (m.GWDJ == 9)) ||
            (m.DQZWBM == "11102010" && (m.GWDJ == 10)) ||
            (m.DQZWBM == "11102025" && (m.GWDJ == 25)) ||
            (m.DQZWBM == "11102026" && (m.GWDJ == 26)) ||
            (m.DQZWBM == "11102027" && (m.GWDJ == 27)) ||
            (m.DQZWBM == "11102028" && (m.GWDJ == 28)) ||
            (m.DQZWBM == "11102029" && (m.GWDJ == 29)) ||
            (m.DQZWBM == "11102030" && (m.GWDJ == 30)) ||
            (m.DQZWBM == "11102004" && m.GWDJ <= 4 && m.GWDJ >= 01) ||
            (m.DQZWBM == "11102007" && m.GWDJ <= 7 && m.GWDJ >= 05) ||
            (m.DQZWBM == "11102010" && m.GWDJ <= 10 && m.GWDJ >= 08) ||
            (m.DQZWBM == "11102012" && m.GWDJ <= 12 && m.GWDJ >= 11) ||
            (m.DQZWBM == "RG02F1008" && m.GWDJ == 13) ||
            (m.DQZWBM == "RG02F1008" && m.GWDJ == 1) ||
            (m.DQZWBM == "RG02F1008" && m.GWDJ == 2) ||
            (m.DQZWBM == "RG02F1008" && m.GWDJ == 3) ||
            (m.DQZWBM == "RG02F1008" && m.GWDJ == 4) ||
            (m.DQZWBM == "RG02F1008" && m.GWDJ == 5) ||
            (m.DQZWBM == "RG02F1008" && m.GWDJ == 6));
            internal void AppendZwGwdjMismatchReason(NB_RYXX m) => m.WCYTJYY += "六、七、八级85%";
            internal bool IsNotFZw(NB_RYXX m) => !m.DQZWBM.StartsWith("F");

            internal void AppendZwNotFReason(NB_RYXX m) => m.WCYTJYY += "写明确85%";
            /// <summary>
            /// Called only after reasons were appended. When WCYTJYY was empty beforehand,
            /// Substring(1) removes the comma written ahead of the first reason, so ",A,B" becomes
            /// "A,B".
            /// </summary>
            internal void MarkExcluded(NB_RYXX m) { m.SFCYTJ = false; m.WCYTJYY = m.WCYTJYY.Substring(1); }

            internal int? GetRyxh(NB_RYXX m) => m.RYXH;
            internal string GetBmbm(NB_RYXX m) => m.BMBM;
            internal string GetDwbm(NB_RYXX m) => m.DWBM;
        }

        /// <summary>
        /// ryxx must be assigned before either method runs, because both dereference it to compare
        /// RYBM.
        /// </summary>
        private sealed class RyxxMatch
        {
            public CYVEREL.Model.GZ_RY_LSXX ryxx;

            internal bool MatchesZw(CYVEREL.Model.GZ_RY_ZW m) => m.RYBM == ryxx.RYBM;

            internal bool MatchesJbxx(CYVEREL.Model.GZ_RY_JBXX m) => m.RYBM == ryxx.RYBM;


        }
    }

}
