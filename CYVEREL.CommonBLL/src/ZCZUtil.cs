#pragma warning disable 1591

namespace CYVEREL.CommonBLL
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Management;
    using System.Runtime.Serialization.Json;
    using System.Runtime.Remoting.Messaging;

    using Newtonsoft.Json;

    using LorneTec;

    using CYVEREL.CommonBLL;
    using CYVEREL.Model;

    /// <summary>
    /// The class has only a constructor and static fields. The fields live once per app domain
    /// rather than once per object, so an assignment made through the type name is seen by every
    /// later reader in the same process.
    /// </summary>
    public class ZCZUtil
    {
        /// <summary>
        /// The empty constructor sets no state, because there are no instance fields to set.
        /// Creating an instance gives no access to anything that the type name does not already
        /// reach.
        /// </summary>
        public ZCZUtil()
        {}
        /// <summary>
        /// This and the two other bool fields below are the only booleans here, and each starts at
        /// true; it stays true until some caller assigns false.
        /// </summary>
        public static bool isTSGM = true;
        /// <summary>
        /// 当前程序版本
        /// </summary>
        public static int UseProgramVersion = 0;
        /// <summary>
        /// Fields that start as "" rather than "0.01" hold no text at all until something assigns
        /// them. A reader that checks for content has to handle the empty case.
        /// </summary>
        public static string jwrytg_jwjy = "";
        public static bool isDLTXQXXF = true;
        public static bool isQXXFBZ = true;
        /// <summary>
        /// The list object is built once, when the type initializes, and that one instance is
        /// shared. Adding to it or clearing it changes what every other reader of this field sees,
        /// and reassigning the field swaps it out for all of them.
        /// </summary>
        public static System.Collections.Generic.List<string> xzgztj_dwList = new System.Collections.Generic.List<string>();
        /// <summary>
        /// These two strings start empty, beside the list above; nothing in this class keeps the
        /// three consistent with one another.
        /// </summary>
        public static string xzgztj_dwbms = string.Empty;
        public static string xzgztj_dwmcs = string.Empty;
        public static string gz_gzlx_xs = string.Empty;
        /// <summary>
        /// The default is a string, not a number. Any reader that needs a numeric value must parse
        /// it, and one that compares it must compare text, where "0.01" and "0.010" are different
        /// values.
        /// </summary>
        public static string sp_qxxfzgj = "0.01";
        public static string xzbt_zxsxbz_bmbm = "";
        public static string is_srzw_wybt = "0.01";
        /// <summary>
        /// This is the second shared list; like the one above, it starts empty, and it stays empty
        /// until a caller fills it.
        /// </summary>
        public static System.Collections.Generic.List<string> tabList = new System.Collections.Generic.List<string>();
        public static string jtjs_scqtyyjtjl = "0.01";
        public static string dacj_kf = "0.01";
        public static string duanxinVerify = "0.01";
        public static string is_jytb = "0.01";
        public static string forget_password = "0.01";
        public static string bdyx = "0.01";
        public static string send_dx = "0.01";
        public static string zgjfhlx = "0.01";
        public static string yt_nzjjb = "0.01";
        public static string ryxx_bzxz_sjy = "0.01";
        /// <summary>
        /// These start as string.Empty rather than "0.01", so they begin with no content, like the
        /// "" fields.
        /// </summary>
        public static string SoftType = string.Empty;
        public static string UseFiletransferV2 = string.Empty;
        public static string js_zjbx_syzy = "0.01";
        public static string plkh_khdr = "0.01";
        public static string xlxx_xsecdjgd = "0.01";
        public static string dwxx_dwfl = "0.01";
        public static string sfzhsfjrxggs = "0.01";
        public static string baseunit_register = "0.01";
        public static string is_jianyuanjs = "0.01";
        public static string is_xuelixs = "0.01";
        public static string ds_ctrl_time = "0.01";
        public static string bbgl_gzjlzwgzdybm = "";
        public static string ds_JM_V3 = "0.01";
        public static string dj_bjzwqdxj = "0.01";
        public static string sjjh_zdrwfp = "0.01";
        public static string ryxx_jbxx_yzyjxl = "0.01";
        public static string ryxx_zw_zlgwy_jtdymr = "0.01";
        public static string jt_mmjt_anxbzjs = "0.01";
        public static string dzqz_splc_xjgb = "0.01";
        public static string gzjj_qz_connector = "0.01";
        public static string grda_sjys_sfxs = "0.01";
        public static string dzqz_splc_czjcy = "0.01";
        /// <summary>
        /// 角色编码：福州工程、县级干部、财政监察员（电子签章审批流程）
        /// </summary>
        public static string jssbm_fzgc = "";
        /// <summary>
        /// Like the field above, these two role-code strings start empty and have no value until
        /// they are assigned.
        /// </summary>
        public static string jssbm_xjgb = "";
        public static string jssbm_czjcy = "";
        public static string jcjs_jiangcheng = "0.01";
        public static string jiangc_jlgxkh = "0.01";
        public static string gzjj_Time_period = "0.01";
        public static string jtbd_yushen_shenp = "0.01";
        public static string ds_spbtgsfbxfsj = "0.01";
        public static string jxgz_shenp_rsj = "0.01";
        /// <summary>
        /// This is one of the few strings in this stretch that starts empty instead of at "0.01".
        /// </summary>
        public static string jsgz_gwy_zjtz = "";
        public static string report_mngzjl = "0.01";
        public static string report_zjtz_shenpibiao = "0.01";
        public static string report_zjtz_diaorubiao = "0.01";
        public static string report_zjtz_huamingce = "0.01";
        public static string ryjswmj_2019jsff = "0.01";
        public static string gzxg_gzsp = "0.01";
        public static string ryxx_xllb = "0.01";
        public static string xzgzbt_zxsj = "0.01";
        public static string gzbdhmc_dj = "0.01";
        public static string bfgz_201912xby = "0.01";
        public static string ryinfo_zd_dangan = "0.01";
        public static string sjjm_nc = "0.01";
        public static string rydr_kzxs = "0.01";
        public static string report_query_mode = "0.01";
        public static string Ryxx_jbxx_gwydj = "0.01";
        public static string sjdr_sfgx = "0.01";
        public static string is_zztlgac = "0.01";
        public static string sjjh_sffrj = "0.01";
        public static string jsgz_sffz_zjtz = "";
        public static string is_zwjtdy_201907xmc = "0.01";
        public static string report_bdq_info = "0.01";
        public static string sjsp_spgbkjtjl = "0.01";
        public static string jtjs_tsqkcl = "0.01";
        public static string report_print_all = "0.01";
        public static string plkh_tqkh = "0.01";
        public static string sjjh_sfyxtsjs = "0.01";
        public static string ry_jcwwjsbjl = "0.01";
        public static string is_sp_spbm = "0.01";
        public static string ry_lzwcclr = "0.01";
        public static string is_xgjskhjg_kh = "0.01";
        public static string xt_zzltxhb = "0.01";
        public static string xt_zzltxhb_txyw = "0.01";
        public static string jsgz_tgrznx_bkc06khzd = "0.01";
        public static string ryxx_bzxz = "0.01";
        public static string is_jgsydr_zxsj = "0.01";
        public static string report_sfqdqsj = "0.01";
        public static string czrz_sc = "0.01";
        public static string bb_tbb = "0.01";
        public static string report_qz_kzzdsqz = "0.01";
        public static string ryxx_jbxx_dah = "0.01";
        public static string jwtg_sfyxjwtg = "0.01";
        public static string dlcx_txtzd = "0.01";
        public static string jtjs_zfqwdtbljt = "0.01";
        public static string dzqz_dwqzqxgl = "0.01";
        public static string is_include_tgbf = "0.01";
        public static string is_ry_dlwttx = "0.01";
        public static string bdyy_plzwjs = "0.01";
        public static string gj_xrgw = "0.01";
        public static string Iiquiry_number = "0.01";
        public static string IDCard_sftx = "0.01";
        public static string ryxx_ddqxx = "0.01";
        public static string ryxx_jdzzfqw = "0.01";
        public static string xzgzbt_lm = "0.01";
        public static string jj_xzryfspry_sfmrgx = "0.01";
        public static string sjjh_syjxjry = "0.01";
        public static string ry_tb_bcytbry = "0.01";
        public static string ryxx_zw_jwjy_showleader = "0.01";
        public static string gzjs_dw_plgzjs = "0.01";
        public static string gzgl_xc = "0.01";
        public static string sjjh_xfcygb = "0.01";
        public static string jhtg_sfgxjbxx = "0.01";
        /// <summary>
        /// This string starts empty, unlike the "0.01" fields around it.
        /// </summary>
        public static string nianzjjtxm_jg = "";
        public static string zw_drdz = "0.01";
        public static string Export_pdf = "0.01";
        /// <summary>
        /// This is the only string here whose default text is neither empty nor "0.01". Code that
        /// treats all these fields alike should not assume the shared "0.01" default for it.
        /// </summary>
        public static string zhongd_input_min_time = "475.01";
        public static string tryxx_sfzk = "0.01";
        public static string sfzh_syzj_to_zfqw = "0.01";
        public static string sfzh_syzy_to_zfqw = "0.01";
        public static string rydd_wlb = "0.01";
        public static string report_sfxsdj = "0.01";
        public static string bbgl_gbdjb_bhyy_tgzzszyf = "0.01";
        public static string pljy_hyxx = "0.01";
        public static string jtjs_jtbt_jsfs = "0.01";
        public static string cxtj_cdtz = "0.01";
        public static string jx_dwryhb_bdls = "0.01";
        public static string xzgzbthmc_rs = "";
        public static string ddjc_xxgd = "0.01";
        public static string js_syjg_dj = "0.01";
        public static string ryll_tgxx = "0.01";
        public static string is_jbt_Same_date = "0.01";
        public static string rydr_jbt_zzrm = "0.01";
        public static string yth_sfsytxxt = "0.01";
        public static string is_pingan_ng = "0.01";
        public static string is_bbtj_xsgzsj = "0.01";
        public static string sffz_zjtz_gwy = "0.01";
        public static string xxcx_rygl = "0.01";
        public static string gzsp_tjsy = "0.01";
        public static string ds_hezhun = "0.01";
        public static string ds_teshugz = "0.01";
        public static string report_sfxsbdq = "0.01";
        public static string ryxx_jbxx_sggb = "0.01";
        public static string nvgpg_txsf = "0.01";
        public static string ryxx_zw_sfgxjrdwsj = "0.01";
        public static string da_jyda = "0.01";
        public static string sjjh_ysbjbz = "0.01";
        public static string zztlga_plrydr_bmpx = "0.01";
        public static string dzqz_fuzhou_bblc = "0.01";
        public static string ercdj_edu_shuoshi = "0.01";
        /// <summary>
        /// This is the second int field, and it starts at zero, like UseProgramVersion. Unlike most
        /// of its neighbors it is numeric, so readers use it directly without parsing text.
        /// </summary>
        public static int wfljwjcsfwts = 0;
        public static string jjsycfdtxnl = "0.01";
        public static string menufont = "0.01";
        public static string gwjt_jtdnx_khmrhg = "0.01";
        public static string ryxx_jbxx_xsywjygzlxsj = "0.01";
        public static string jbxx_tab_xsxzgzbt = "0.01";
        public static string gzjs_jc_downposition = "0.01";
        public static string zw_gzjs_xtsjjsyxjpx = "0.01";
        public static string lylyhdj_synzbb = "0.01";
        public static string ryxx_zw_syzy_sygwdjbh = "0.01";
        public static string pljs_sfjljsqspls = "0.01";
        public static string is_unqualified_kh = "0.01";
        public static string plxj_department = "0.01";
        public static string gzgl_06gghdj = "0.01";
        public static string report_txnbfmxb = "0.01";
        public static string ry_dlsp = "0.01";
        public static string zztxxt_zzltxgl = "0.01";
        public static string txhw_xswz = "0.01";
        public static string nianzjsfqe = "0.01";
        public static string zlgwy_kh = "0.01";
        public static string bbdy_xsbz_ts = "0.01";
        public static string is_jtjs_tsjyjt = "0.01";
        public static string jsgz_fj_tg = "0.01";
        public static string zyjsry_jhtgbl = "0.01";
        public static string jiangc_bhzwxx = "0.01";
        public static string tx_rykh_gz = "0.01";
        public static string jcjxj_jx = "0.01";
        public static string dwgl_dwgmtx = "0.01";
        public static string bbtj_zlgwy = "0.01";
        /// <summary>
        /// This is the last of the settings; like most of them it starts at "0.01" and keeps that
        /// text until it is assigned at runtime.
        /// </summary>
        public static string js_sfzh_jwgwy = "0.01";
    }
}

#pragma warning restore 1591
