/*
 * Reads and deletes GZ_RY_LSXX rows by the three-part key SSQY, RYBM and TJYF. Each key value is
 * sent as a typed VarChar parameter, not as text inside the SQL. GetModel passes the first
 * matching row to DataRowToModel, and Delete reports whether any row was removed.
 */
namespace CYVEREL.DAL
{
  using CYVEREL.CommonDAL;
  using CYVEREL.IDAL;
  using CYVEREL.Model;
  using System.Data;
  using System.Data.SqlClient;
  using System.Text;
  using System.Linq;

  /// <summary>
  /// 数据访问类:GZ_RY_LSXX
  /// </summary>
  public partial class GZ_RY_LSXX : IGZ_RY_LSXX
  {
    #region Method
    /// <summary>
    /// 删除一条数据
    /// </summary>
    public bool Delete(string SSQY, string RYBM, string TJYF)
    {
      StringBuilder strSql = new StringBuilder();
      strSql.Append("delete GZ_RY_LSXX ");
      strSql.Append(" where SSQY=@SSQY and RYBM=@RYBM and TJYF=@TJYF ");
      // The sizes 10, 16 and 6 cap each key string, so a longer value is cut to that length before
      // it is compared and can match a different row.
      SqlParameter[] parameters = {
               new SqlParameter("@SSQY", SqlDbType.VarChar,10),
                      new SqlParameter("@RYBM", SqlDbType.VarChar,16),
                      new SqlParameter("@TJYF", SqlDbType.VarChar,6)			};
      parameters[0].Value=SSQY;
      parameters[1].Value=RYBM;
      parameters[2].Value=TJYF;

      int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
      // A repeated key can delete several rows. Any positive count gives true, and zero means
      // nothing matched.
      if (rows >0)
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// 得到一个对象实体
    /// </summary>
    public CYVEREL.Model.GZ_RY_LSXX GetModel(string SSQY, string RYBM, string TJYF)
    {
      StringBuilder strSql = new StringBuilder();
      strSql.Append("select * from GZ_RY_LSXX ");
      strSql.Append(" where SSQY=@SSQY and RYBM=@RYBM and TJYF=@TJYF ");
      SqlParameter[] parameters = {
               new SqlParameter("@SSQY", SqlDbType.VarChar,10),
                      new SqlParameter("@RYBM", SqlDbType.VarChar,16),
                      new SqlParameter("@TJYF", SqlDbType.VarChar,6)			};
      parameters[0].Value=SSQY;
      parameters[1].Value=RYBM;
      parameters[2].Value=TJYF;

      CYVEREL.Model.GZ_RY_LSXX model=new CYVEREL.Model.GZ_RY_LSXX();
      DataSet ds =DbHelper.Query(strSql.ToString(),parameters);
      // Only the first row is converted even when several share the key. An empty result returns
      // null, so callers must check before using the model.
      if(ds.Tables[0].Rows.Count >0)
      {
        return DataRowToModel(ds.Tables[0].Rows[0]);
      }
      else
      {
        return null;
      }
    }
    #endregion  Method
  }
}
