/*
 * Holds a small serializable record of five string values. The constructor fills every field, so a
 * new instance never returns null from a getter. The properties store and return values as given,
 * with no checks.
 */
using System;
using System.Xml.Serialization;

namespace CYVEREL.Model
{
    /// <summary>
    /// DWXX_List 的摘要说明
    /// </summary>
    [Serializable]
   public class DWXX_List
    {
       /// <summary>
       /// Each setter stores the value as given, including null. The constructor's non-null start
       /// values hold only until a caller assigns null.
       /// </summary>
       private string _ssqy;
       /// <summary>
       /// 所属区域编码
       /// </summary>
       public string SSQY
       {
           get { return _ssqy; }
           set { _ssqy = value; }
       }

       private string _dwbm;
       /// <summary>
       /// 单位编码
       /// </summary>
       public string DWBM
       {
           get { return _dwbm; }
           set { _dwbm = value; }
       }



       private string _dwmc;
       /// <summary>
       /// 单位名称
       /// </summary>
       public string DWMC
       {
           get { return _dwmc; }
           set { _dwmc = value; }
       }

       private string _sqlx;
       /// <summary>
       /// 申请类型(开户、补缴)
       /// </summary>
       public string SQLX
       {
           get { return _sqlx; }
           set { _sqlx = value; }
       }

       private string _spry;
       /// <summary>
       /// 审批人员
       /// </summary>
       public string SPRY
       {
           get { return _spry; }
           set { _spry = value; }
       }

       /// <summary>
       /// Every string starts at "" except SQLX, which starts as a one-character string made from
       /// char code 240. GZ_DW_DWXX and GZ_DW_DWZC give SQLX the same start value, so changing it
       /// here alone would make the three models disagree.
       /// </summary>
       public DWXX_List()
	    {
            
            _ssqy = "";
            _dwbm = "";
			_dwmc = "";
			_sqlx = (char)240+"";
            _spry="";
		}
    }
}
