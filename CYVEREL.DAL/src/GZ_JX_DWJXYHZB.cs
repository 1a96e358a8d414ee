/*
 * Reads and writes rows of one table identified by the three values NY, SSQY and DWBM, building
 * each SQL statement from text fragments fetched from StringTable by number and running it through
 * DbHelper. The keyed methods bind their values as typed SqlParameters, while the list, count,
 * paging and filter-string overloads append caller-supplied text directly to the statement. Rows
 * read back pass through DataRowToModel, which both GetModel overloads use to turn the first
 * returned row into a model object. The class holds no fields; the constructor's Loader and Guard
 * calls run before any other member can be called.
 */
namespace CYVEREL.DAL
{
    using CYVEREL.CommonDAL;
    using CYVEREL.IDAL;
    using CYVEREL.Model;
    using RuntimeProtection;
    using StringProtection;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// Data-access implementation of IGZ_JX_DWJXYHZB; every member builds a fresh StringBuilder, so
    /// calls share nothing and can be made in any order.
    /// </summary>
    public class GZ_JX_DWJXYHZB : IGZ_JX_DWJXYHZB
    {
        public GZ_JX_DWJXYHZB()
        {
            // Runs Loader.Initialize and then Guard.Check on every construction, in that order, so
            // each new instance repeats both calls.
            Loader.Initialize();
            Guard.Check();
        }

        /// <summary>
        /// Joins two fragments, the second being the trailing fragment that Update, the keyed
        /// Delete and the keyed GetModel also append, and binds the three key values;
        /// DbHelper.Exists decides the result.
        /// </summary>
        public bool Exists(string NY, string SSQY, string DWBM)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(197804));
            builder.Append(StringTable.Get(197878));
            // Key parameters are declared as VarChar with sizes 6, 10 and 10; the assignments
            // below fill them by index, so slot order must stay NY, SSQY, DWBM.
            SqlParameter[] parameterArray = new SqlParameter[] { new SqlParameter(StringTable.Get(197970), SqlDbType.VarChar, 6), new SqlParameter(StringTable.Get(1710), SqlDbType.VarChar, 10), new SqlParameter(StringTable.Get(1724), SqlDbType.VarChar, 10) };
            parameterArray[0].Value = NY;
            parameterArray[1].Value = SSQY;
            parameterArray[2].Value = DWBM;
            return DbHelper.Exists(builder.ToString(), parameterArray);
        }

        /// <summary>
        /// Inserts one row from the model; returns true only when ExecuteSql reports more than zero
        /// affected rows, so zero rows gives false rather than an exception.
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_JX_DWJXYHZB model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(197980));
            builder.Append(StringTable.Get(198038));
            builder.Append(StringTable.Get(200));
            builder.Append(StringTable.Get(198278));
            // 25 parameters: the three key values first, then two decimals, the status, audit and
            // approval strings, BY1 to BY4, three decimals for BY5 to BY7 and BY8 to BY10; the
            // Decimal ones are declared with size 9.
            SqlParameter[] parameterArray = new SqlParameter[] { new SqlParameter(StringTable.Get(197970), SqlDbType.VarChar, 6), new SqlParameter(StringTable.Get(1710), SqlDbType.VarChar, 10), new SqlParameter(StringTable.Get(1724), SqlDbType.VarChar, 10), new SqlParameter(StringTable.Get(198568), SqlDbType.Decimal, 9), new SqlParameter(StringTable.Get(198590), SqlDbType.Decimal, 9), new SqlParameter(StringTable.Get(10974), SqlDbType.VarChar, 14), new SqlParameter(StringTable.Get(10988), SqlDbType.VarChar, 1), new SqlParameter(StringTable.Get(10962), SqlDbType.NVarChar, 20), new SqlParameter(StringTable.Get(3850), SqlDbType.VarChar, 12), new SqlParameter(StringTable.Get(97102), SqlDbType.VarChar, 1), new SqlParameter(StringTable.Get(3838), SqlDbType.NVarChar, 20), new SqlParameter(StringTable.Get(198612), SqlDbType.VarChar, 14), new SqlParameter(StringTable.Get(198626), SqlDbType.NVarChar, 20), new SqlParameter(StringTable.Get(48712), SqlDbType.VarChar, 14), new SqlParameter(StringTable.Get(48726), SqlDbType.NVarChar, 20), new SqlParameter(StringTable.Get(3996), SqlDbType.NVarChar, 100), new SqlParameter(StringTable.Get(4008), SqlDbType.NVarChar, 100), new SqlParameter(StringTable.Get(4020), SqlDbType.NVarChar, 100), new SqlParameter(StringTable.Get(11158), SqlDbType.NVarChar, 100), new SqlParameter(StringTable.Get(11170), SqlDbType.Decimal, 9), new SqlParameter(StringTable.Get(9854), SqlDbType.Decimal, 9), new SqlParameter(StringTable.Get(11182), SqlDbType.Decimal, 9), new SqlParameter(StringTable.Get(11194), SqlDbType.NVarChar, 100), new SqlParameter(StringTable.Get(11206), SqlDbType.NVarChar, 100), new SqlParameter(StringTable.Get(11218), SqlDbType.NVarChar, 100) };
            parameterArray[0].Value = model.NY;
            parameterArray[1].Value = model.SSQY;
            parameterArray[2].Value = model.DWBM;
            parameterArray[3].Value = model.JCXJXYZL;
            parameterArray[4].Value = model.JLXJXYZL;
            parameterArray[5].Value = model.BSSJ;
            parameterArray[6].Value = model.BSZT;
            parameterArray[7].Value = model.BSR;
            parameterArray[8].Value = model.SPSJ;
            parameterArray[9].Value = model.SPBZ;
            parameterArray[10].Value = model.SPR;
            parameterArray[11].Value = model.CJSJ;
            parameterArray[12].Value = model.CJR;
            parameterArray[13].Value = model.XGSJ;
            parameterArray[14].Value = model.XGR;
            parameterArray[15].Value = model.BY1;
            // Indices mix hex and decimal: 0x10 is 16, so BY2 goes in the slot right after BY1 at
            // 15, and 0x18 is 24, the last of the 25 slots.
            parameterArray[0x10].Value = model.BY2;
            parameterArray[0x11].Value = model.BY3;
            parameterArray[0x12].Value = model.BY4;
            parameterArray[0x13].Value = model.BY5;
            parameterArray[20].Value = model.BY6;
            parameterArray[0x15].Value = model.BY7;
            parameterArray[0x16].Value = model.BY8;
            parameterArray[0x17].Value = model.BY9;
            parameterArray[0x18].Value = model.BY10;
            return (DbHelper.ExecuteSql(builder.ToString(), parameterArray) > 0);
        }

        /// <summary>
        /// Rewrites every non-key column of the row matched by the model's key, assembled from 24
        /// fragments; the first also starts SetValue and the last is the keyed trailing fragment
        /// shared with Exists and Delete.
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_JX_DWJXYHZB model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(198638));
            builder.Append(StringTable.Get(198694));
            builder.Append(StringTable.Get(198736));
            builder.Append(StringTable.Get(11516));
            builder.Append(StringTable.Get(11542));
            builder.Append(StringTable.Get(11494));
            builder.Append(StringTable.Get(4646));
            builder.Append(StringTable.Get(97238));
            builder.Append(StringTable.Get(4624));
            builder.Append(StringTable.Get(198778));
            builder.Append(StringTable.Get(198804));
            builder.Append(StringTable.Get(48918));
            builder.Append(StringTable.Get(48944));
            builder.Append(StringTable.Get(4918));
            builder.Append(StringTable.Get(4940));
            builder.Append(StringTable.Get(4962));
            builder.Append(StringTable.Get(5204));
            builder.Append(StringTable.Get(5226));
            builder.Append(StringTable.Get(5248));
            builder.Append(StringTable.Get(5270));
            builder.Append(StringTable.Get(5292));
            builder.Append(StringTable.Get(5314));
            builder.Append(StringTable.Get(11880));
            builder.Append(StringTable.Get(197878));
            // Same parameter names, types and sizes as Add, but reordered: the 22 non-key values
            // come first and the three key values are last.
            SqlParameter[] parameterArray = new SqlParameter[] { 
                new SqlParameter(StringTable.Get(198568), SqlDbType.Decimal, 9), new SqlParameter(StringTable.Get(198590), SqlDbType.Decimal, 9), new SqlParameter(StringTable.Get(10974), SqlDbType.VarChar, 14), new SqlParameter(StringTable.Get(10988), SqlDbType.VarChar, 1), new SqlParameter(StringTable.Get(10962), SqlDbType.NVarChar, 20), new SqlParameter(StringTable.Get(3850), SqlDbType.VarChar, 12), new SqlParameter(StringTable.Get(97102), SqlDbType.VarChar, 1), new SqlParameter(StringTable.Get(3838), SqlDbType.NVarChar, 20), new SqlParameter(StringTable.Get(198612), SqlDbType.VarChar, 14), new SqlParameter(StringTable.Get(198626), SqlDbType.NVarChar, 20), 
                new SqlParameter(StringTable.Get(48712), SqlDbType.VarChar, 14), new SqlParameter(StringTable.Get(48726), SqlDbType.NVarChar, 20), new SqlParameter(StringTable.Get(3996), SqlDbType.NVarChar, 100), new SqlParameter(StringTable.Get(4008), SqlDbType.NVarChar, 100), new SqlParameter(StringTable.Get(4020), SqlDbType.NVarChar, 100), new SqlParameter(StringTable.Get(11158), SqlDbType.NVarChar, 100), new SqlParameter(StringTable.Get(11170), SqlDbType.Decimal, 9), new SqlParameter(StringTable.Get(9854), SqlDbType.Decimal, 9), new SqlParameter(StringTable.Get(11182), SqlDbType.Decimal, 9), new SqlParameter(StringTable.Get(11194), SqlDbType.NVarChar, 100), 
                new SqlParameter(StringTable.Get(11206), SqlDbType.NVarChar, 100), new SqlParameter(StringTable.Get(11218), SqlDbType.NVarChar, 100), new SqlParameter(StringTable.Get(197970), SqlDbType.VarChar, 6), new SqlParameter(StringTable.Get(1710), SqlDbType.VarChar, 10), new SqlParameter(StringTable.Get(1724), SqlDbType.VarChar, 10)
             };
            // Slot 0 here holds JCXJXYZL, which Add puts in slot 3; the indices in this method
            // follow this array only, so copying assignments from Add would misplace every value.
            parameterArray[0].Value = model.JCXJXYZL;
            parameterArray[1].Value = model.JLXJXYZL;
            parameterArray[2].Value = model.BSSJ;
            parameterArray[3].Value = model.BSZT;
            parameterArray[4].Value = model.BSR;
            parameterArray[5].Value = model.SPSJ;
            parameterArray[6].Value = model.SPBZ;
            parameterArray[7].Value = model.SPR;
            parameterArray[8].Value = model.CJSJ;
            parameterArray[9].Value = model.CJR;
            parameterArray[10].Value = model.XGSJ;
            parameterArray[11].Value = model.XGR;
            parameterArray[12].Value = model.BY1;
            parameterArray[13].Value = model.BY2;
            parameterArray[14].Value = model.BY3;
            parameterArray[15].Value = model.BY4;
            parameterArray[0x10].Value = model.BY5;
            parameterArray[0x11].Value = model.BY6;
            parameterArray[0x12].Value = model.BY7;
            parameterArray[0x13].Value = model.BY8;
            parameterArray[20].Value = model.BY9;
            parameterArray[0x15].Value = model.BY10;
            // Key values fill the last three slots: 0x16 is 22, 0x17 is 23, 0x18 is 24.
            parameterArray[0x16].Value = model.NY;
            parameterArray[0x17].Value = model.SSQY;
            parameterArray[0x18].Value = model.DWBM;
            return (DbHelper.ExecuteSql(builder.ToString(), parameterArray) > 0);
        }

        /// <summary>
        /// Removes the row with the given key, using the same trailing fragment and key parameters
        /// as the keyed Exists; true only when more than zero rows are reported affected.
        /// </summary>
        public bool Delete(string NY, string SSQY, string DWBM)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(198826));
            builder.Append(StringTable.Get(197878));
            SqlParameter[] parameterArray = new SqlParameter[] { new SqlParameter(StringTable.Get(197970), SqlDbType.VarChar, 6), new SqlParameter(StringTable.Get(1710), SqlDbType.VarChar, 10), new SqlParameter(StringTable.Get(1724), SqlDbType.VarChar, 10) };
            parameterArray[0].Value = NY;
            parameterArray[1].Value = SSQY;
            parameterArray[2].Value = DWBM;
            return (DbHelper.ExecuteSql(builder.ToString(), parameterArray) > 0);
        }

        /// <summary>
        /// Returns the model built from the first row of the first result table, or null when the
        /// query returns no rows; any further rows are ignored.
        /// </summary>
        public CYVEREL.Model.GZ_JX_DWJXYHZB GetModel(string NY, string SSQY, string DWBM)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(198884));
            builder.Append(StringTable.Get(197878));
            SqlParameter[] parameterArray = new SqlParameter[] { new SqlParameter(StringTable.Get(197970), SqlDbType.VarChar, 6), new SqlParameter(StringTable.Get(1710), SqlDbType.VarChar, 10), new SqlParameter(StringTable.Get(1724), SqlDbType.VarChar, 10) };
            parameterArray[0].Value = NY;
            parameterArray[1].Value = SSQY;
            parameterArray[2].Value = DWBM;
            new CYVEREL.Model.GZ_JX_DWJXYHZB();
            DataSet set = DbHelper.Query(builder.ToString(), parameterArray);
            // Reads Tables[0] directly, so the query must yield at least one table.
            if (set.Tables[0].Rows.Count > 0)
            {
                return this.DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Copies each column into the model by name; a null row yields an empty model with default
        /// property values rather than null. Column names come from different StringTable entries
        /// than the parameter names in Add and Update, so a column rename touches both places.
        /// </summary>
        public CYVEREL.Model.GZ_JX_DWJXYHZB DataRowToModel(DataRow row)
        {
            CYVEREL.Model.GZ_JX_DWJXYHZB gz_jx_dwjxyhzb = new CYVEREL.Model.GZ_JX_DWJXYHZB();
            if (row != null)
            {
                // The DataRow indexer returns DBNull.Value, not null, for SQL NULL, so this test
                // passes and ToString yields an empty string; string properties therefore become
                // "" rather than null. A column name absent from the row throws ArgumentException.
                if (row[StringTable.Get(199192)] != null)
                {
                    gz_jx_dwjxyhzb.NY = row[StringTable.Get(199192)].ToString();
                }
                if (row[StringTable.Get(2138)] != null)
                {
                    gz_jx_dwjxyhzb.SSQY = row[StringTable.Get(2138)].ToString();
                }
                if (row[StringTable.Get(2150)] != null)
                {
                    gz_jx_dwjxyhzb.DWBM = row[StringTable.Get(2150)].ToString();
                }
                // The empty-string test skips SQL NULL (DBNull prints as ""), leaving the nullable
                // decimal null. Otherwise the text is parsed with the current culture: "12.50"
                // becomes 12.50, while non-numeric text throws FormatException.
                if ((row[StringTable.Get(199200)] != null) && (row[StringTable.Get(199200)].ToString() != ""))
                {
                    gz_jx_dwjxyhzb.JCXJXYZL = new decimal?(decimal.Parse(row[StringTable.Get(199200)].ToString()));
                }
                if ((row[StringTable.Get(199220)] != null) && (row[StringTable.Get(199220)].ToString() != ""))
                {
                    gz_jx_dwjxyhzb.JLXJXYZL = new decimal?(decimal.Parse(row[StringTable.Get(199220)].ToString()));
                }
                if (row[StringTable.Get(12600)] != null)
                {
                    gz_jx_dwjxyhzb.BSSJ = row[StringTable.Get(12600)].ToString();
                }
                if (row[StringTable.Get(12612)] != null)
                {
                    gz_jx_dwjxyhzb.BSZT = row[StringTable.Get(12612)].ToString();
                }
                if (row[StringTable.Get(12590)] != null)
                {
                    gz_jx_dwjxyhzb.BSR = row[StringTable.Get(12590)].ToString();
                }
                if (row[StringTable.Get(6352)] != null)
                {
                    gz_jx_dwjxyhzb.SPSJ = row[StringTable.Get(6352)].ToString();
                }
                if (row[StringTable.Get(97558)] != null)
                {
                    gz_jx_dwjxyhzb.SPBZ = row[StringTable.Get(97558)].ToString();
                }
                if (row[StringTable.Get(6342)] != null)
                {
                    gz_jx_dwjxyhzb.SPR = row[StringTable.Get(6342)].ToString();
                }
                if (row[StringTable.Get(199240)] != null)
                {
                    gz_jx_dwjxyhzb.CJSJ = row[StringTable.Get(199240)].ToString();
                }
                if (row[StringTable.Get(199252)] != null)
                {
                    gz_jx_dwjxyhzb.CJR = row[StringTable.Get(199252)].ToString();
                }
                if (row[StringTable.Get(49432)] != null)
                {
                    gz_jx_dwjxyhzb.XGSJ = row[StringTable.Get(49432)].ToString();
                }
                if (row[StringTable.Get(49444)] != null)
                {
                    gz_jx_dwjxyhzb.XGR = row[StringTable.Get(49444)].ToString();
                }
                if (row[StringTable.Get(6478)] != null)
                {
                    gz_jx_dwjxyhzb.BY1 = row[StringTable.Get(6478)].ToString();
                }
                if (row[StringTable.Get(6488)] != null)
                {
                    gz_jx_dwjxyhzb.BY2 = row[StringTable.Get(6488)].ToString();
                }
                if (row[StringTable.Get(6498)] != null)
                {
                    gz_jx_dwjxyhzb.BY3 = row[StringTable.Get(6498)].ToString();
                }
                if (row[StringTable.Get(6612)] != null)
                {
                    gz_jx_dwjxyhzb.BY4 = row[StringTable.Get(6612)].ToString();
                }
                // BY5, BY6 and BY7 are the only BY columns parsed as decimals, matching the
                // Decimal parameters Add and Update bind for them.
                if ((row[StringTable.Get(6622)] != null) && (row[StringTable.Get(6622)].ToString() != ""))
                {
                    gz_jx_dwjxyhzb.BY5 = new decimal?(decimal.Parse(row[StringTable.Get(6622)].ToString()));
                }
                if ((row[StringTable.Get(6632)] != null) && (row[StringTable.Get(6632)].ToString() != ""))
                {
                    gz_jx_dwjxyhzb.BY6 = new decimal?(decimal.Parse(row[StringTable.Get(6632)].ToString()));
                }
                if ((row[StringTable.Get(6642)] != null) && (row[StringTable.Get(6642)].ToString() != ""))
                {
                    gz_jx_dwjxyhzb.BY7 = new decimal?(decimal.Parse(row[StringTable.Get(6642)].ToString()));
                }
                if (row[StringTable.Get(6652)] != null)
                {
                    gz_jx_dwjxyhzb.BY8 = row[StringTable.Get(6652)].ToString();
                }
                if (row[StringTable.Get(6662)] != null)
                {
                    gz_jx_dwjxyhzb.BY9 = row[StringTable.Get(6662)].ToString();
                }
                if (row[StringTable.Get(6672)] != null)
                {
                    gz_jx_dwjxyhzb.BY10 = row[StringTable.Get(6672)].ToString();
                }
            }
            return gz_jx_dwjxyhzb;
        }

        /// <summary>
        /// Returns the whole DataSet. strWhere must not be null, since Trim would throw; blank or
        /// whitespace-only text adds nothing, otherwise fragment 954 is followed directly by the
        /// caller's text.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(199262));
            builder.Append(StringTable.Get(199516));
            if (strWhere.Trim() != "")
            {
                builder.Append(StringTable.Get(954) + strWhere);
            }
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// Built like GetList(strWhere), sharing the following fragment 199516 and the strWhere
        /// handling, but with a different leading fragment, so it returns a different column set
        /// over the same source.
        /// </summary>
        public DataSet GetYHZList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(199562));
            builder.Append(StringTable.Get(199516));
            if (strWhere.Trim() != "")
            {
                builder.Append(StringTable.Get(954) + strWhere);
            }
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// Top of 10 appends fragment 990 followed by "10"; Top of 0 or below omits it. filedOrder
        /// is appended after fragment 1068 on every call with no blank check, unlike strWhere, and
        /// a null filedOrder concatenates as empty text.
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(972));
            if (Top > 0)
            {
                builder.Append(StringTable.Get(990) + Top.ToString());
            }
            builder.Append(StringTable.Get(199962));
            builder.Append(StringTable.Get(199516));
            if (strWhere.Trim() != "")
            {
                builder.Append(StringTable.Get(954) + strWhere);
            }
            builder.Append(StringTable.Get(1068) + filedOrder);
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// Counts matching rows with a single-value query; strWhere must not be null and is
        /// appended after fragment 954 only when non-blank.
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(200204));
            if (strWhere.Trim() != "")
            {
                builder.Append(StringTable.Get(954) + strWhere);
            }
            object single = DbHelper.GetSingle(builder.ToString());
            // A null result from GetSingle becomes 0; anything else goes through Convert.ToInt32,
            // so a boxed 42 returns 42.
            if (single == null)
            {
                return 0;
            }
            return Convert.ToInt32(single);
        }

        /// <summary>
        /// Returns one page of rows. Both orderby and strWhere must be non-null because each is
        /// trimmed; a blank or whitespace-only orderby falls back to fragment 62308 instead of
        /// fragment 1248 plus the caller's text.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(1154));
            builder.Append(StringTable.Get(1190));
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                builder.Append(StringTable.Get(1248) + orderby);
            }
            else
            {
                builder.Append(StringTable.Get(62308));
            }
            builder.Append(StringTable.Get(200280));
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                // The filter is joined with fragment 1376 here, not the fragment 954 that the
                // other filter-string methods use.
                builder.Append(StringTable.Get(1376) + strWhere);
            }
            builder.Append(StringTable.Get(1394));
            // Fragment 1408 is a format string receiving startIndex as argument 0 and endIndex as
            // argument 1; for 1 and 20 the text "1" and "20" is written into the statement.
            builder.AppendFormat(StringTable.Get(1408), startIndex, endIndex);
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// Uses the same leading fragment as the keyed Exists, but with the caller's filter in
        /// place of the keyed trailing fragment, and passes an empty parameter array.
        /// </summary>
        public bool Exists(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(197804));
            if (strWhere.Trim() != "")
            {
                builder.Append(StringTable.Get(954) + strWhere);
            }
            return DbHelper.Exists(builder.ToString(), new SqlParameter[0]);
        }

        /// <summary>
        /// With a blank strWhere the delete statement runs with no filter text appended. Returns
        /// true only when more than zero rows are reported affected; strWhere must not be null.
        /// </summary>
        public bool Delete(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(198826));
            if (strWhere.Trim() != "")
            {
                builder.Append(StringTable.Get(954) + strWhere);
            }
            return (DbHelper.ExecuteSql(builder.ToString()) > 0);
        }

        /// <summary>
        /// Starts with the same fragment as Update and appends the caller's ColAndVal text. Null or
        /// empty ColAndVal returns false without touching the database.
        /// </summary>
        public bool SetValue(string ColAndVal, string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(198638));
            if (string.IsNullOrEmpty(ColAndVal))
            {
                return false;
            }
            builder.Append(ColAndVal);
            // Uses IsNullOrEmpty without Trim, so a null strWhere is accepted but whitespace-only
            // text is still appended after fragment 954.
            if (!string.IsNullOrEmpty(strWhere))
            {
                builder.Append(StringTable.Get(954) + strWhere);
            }
            return (DbHelper.ExecuteSql(builder.ToString()) > 0);
        }

        /// <summary>
        /// Returns the first column of the first row as text, with ColCode placed between fragments
        /// 13870 and 200356. It returns an empty string when ColCode is null or empty, the DataSet
        /// is null or no rows come back; a SQL NULL cell also gives "".
        /// </summary>
        public string GetColValue(string ColCode, string strWhere)
        {
            string str = string.Empty;
            if (!string.IsNullOrEmpty(ColCode))
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(StringTable.Get(13870) + ColCode + StringTable.Get(200356));
                if (!string.IsNullOrEmpty(strWhere))
                {
                    builder.Append(StringTable.Get(954) + strWhere);
                }
                DataSet set = DbHelper.Query(builder.ToString());
                if (set != null)
                {
                    DataTable table = set.Tables[0];
                    // Tables[0] is read without a count check, so the query must yield at least
                    // one table; a DBNull cell passes the null test and prints as "".
                    if (((table != null) && (table.Rows.Count > 0)) && (table.Rows[0][0] != null))
                    {
                        str = table.Rows[0][0].ToString();
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Like the keyed GetModel, but the row is chosen by the caller's filter text after a
        /// separate leading fragment. A null or empty strWhere is accepted and adds nothing; with
        /// several matches only the first row is mapped, and no rows returns null.
        /// </summary>
        public CYVEREL.Model.GZ_JX_DWJXYHZB GetModel(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.Get(200402));
            if (!string.IsNullOrEmpty(strWhere))
            {
                builder.Append(StringTable.Get(954) + strWhere);
            }
            DataSet set = DbHelper.Query(builder.ToString());
            if (set.Tables[0].Rows.Count > 0)
            {
                return this.DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }
    }
}
