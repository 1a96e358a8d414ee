/*
 * Checks whether a GZ_RY_LSXX row exists for a given SSQY, RYBM and TJYF key. The constructor
 * fills a list of the table's column names. Exists builds a parameterized count query and hands
 * it, with its parameters, to DbHelper.Exists, whose answer it returns unchanged.
 */
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using CYVEREL.Model;
namespace CYVEREL.DAL
{
	/// <summary>
    /// GZ_RY_LSXX数据层
	/// </summary>
	public partial class GZ_RY_LSXX:IGZ_RY_LSXX
	{
        #region  BasicMethod 

        /// <summary>
        /// Column names of GZ_RY_LSXX, set once by the constructor and kept for the object's
        /// lifetime.
        /// </summary>
        private string[] arrAllField; //全部列


        /// <summary>
        /// 构造函数，初始化所有字段
        /// </summary>
        public GZ_RY_LSXX()
        {
            // SSQY, RYBM and TJYF, the three columns that Exists matches on, come first in this
            // list.
            arrAllField =new string[]{"SSQY","RYBM","TJYF","GZXM","GSBS","BMBM","GWBM","QJBS","LZRQ","TZRQ","ZZBZ","SFZH","GZBM","XBBM","RSSLYB","CSRQ","JTZZ","ZCGZ","GETAX_SB","GZ_CBBM","KZZD5","BPRQ","HBBM","SXBS","KZZD12","GETAX_TY_YF","GETAX_DB","SDKF_RGZB_DZDM","SDKF_RGZB","GRJNLX_SSBM","GRJNLX_HTHTQSRQ","QZRBRQ_QXRQ","JSRQ_RZRQ","SBXZ_XX","GETAX_WDBS","GZ_GWJXFSBM","ZJLX","ZJHM","QY","XX","SXZKBS","JJGSBS","YLBXSCJS_BS","KZZD13","KZZD14","KZZD15","KZZD16","KZZD17","SFJTZ","ZWBM","SPPB","GRDGDM","LDXZ","GZDQ","LSJKQT","YGZT","YGZTSJ","LASTMODIFYUSER","LASTMODIFYTIME","JSGZ","BFJGZ","WXGZ","SXDM","GDZYYF","SSBZGZ","ZGBZGZ","JBWTJS_JGZ","XFBZ_GZ","LQSYGZ","WJS_GZ","CQKSGZ","ZJ_GZ","HKHCH_XX","TCBZ_XX","HKZ_XX","SBHRZ_XX","JC_XX","HDBM","DKYHKHH","DKYHKZH","JSFSBM","DLLX","FTSBS","ZZGZ","KZZD1","KZZD2","KZZD3","KZZD4","KZZD5","KZZD6","KZZD7","KZZD8","KZZD9","KZZD10","KZZD11","KZZD18","KZZD19","KZZD20","KZZD21","KZZD22","KZZD23","KZZD24","KZZD25","KZZD26","KZZD27","KZZD28","KZZD29","KZZD30","KZZD31","KZZD32","KZZD33","KZZD34","KZZD35","KZZD36","KZZD37","KZZD38","KZZD39","KZZD40","KZZD41","KZZD42","KZZD43","KZZD44","KZZD45","KZZD46","KZZD47","KZZD48","KZZD49","KZZD50","KZZD51","KZZD52","KZZD53","KZZD54","KZZD55","KZZD56","KZZD57","KZZD58","KZZD59","KZZD60","KZZD61","KZZD62","KZZD63","KZZD64","KZZD65","KZZD66","KZZD67"};

        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SSQY, string RYBM,string TJYF)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from GZ_RY_LSXX ");
            // The three conditions are joined with "and", so a row matches only when all three key
            // columns are equal to the given values.
            strSql.Append(" where SSQY=@SSQY and RYBM=@RYBM and TJYF=@TJYF ");
			// SqlClient cuts string values longer than these sizes before sending them, so a
			// 12-character SSQY is compared by its first 10 characters only.
			SqlParameter[] parameters = {
					new SqlParameter("@SSQY", SqlDbType.VarChar,10),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
					new SqlParameter("@TJYF", SqlDbType.VarChar,6)			};
            // Values are set by array index, so they must follow the order in which the parameters
            // were declared above.
            parameters[0].Value = SSQY;
            parameters[1].Value = RYBM;
            parameters[2].Value = TJYF;
            
            return DbHelper.Exists(strSql.ToString(),parameters);
		}
        #endregion  BasicMethod
	}
}
