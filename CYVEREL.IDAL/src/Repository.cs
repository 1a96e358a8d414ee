namespace CYVEREL.IDAL
{
	using CYVEREL.Model;
	using System.Data;
	/// <summary>
	/// 接口层B费结论信息表
	/// </summary>
	public interface IBFJLXXB
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(long ID);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        long Add(CYVEREL.Model.BFJLXXB model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.BFJLXXB model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(long ID);
		bool DeleteList(string IDlist );
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.BFJLXXB GetModel(long ID);
		CYVEREL.Model.BFJLXXB DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);

	}
	#region GPFHGZ 
	public interface IDLRZ5
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(long ID);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        long Add(CYVEREL.Model.DLRZ5 model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.DLRZ5 model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(long ID);
		bool DeleteList(string IDlist );
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.DLRZ5 GetModel(long ID);
		CYVEREL.Model.DLRZ5 DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		bool SetValueByID(string ID, string ColAndVal);
		

	}
	#endregion
	
	/// <summary>
	/// 接口层DSRYB
	/// </summary>
	public interface IDSRYB
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(long ID);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        long Add(CYVEREL.Model.DSRYB model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.DSRYB model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(long ID);
		bool DeleteList(string IDlist );
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.DSRYB GetModel(long ID);
		CYVEREL.Model.DSRYB DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);

		bool SetValueByWhere(string where, string ColAndVal);
		bool DeleteAll();
		CYVEREL.Model.DSRYB GetMaxIDRY(string strRYBM, string strDWBM);
	}
	/// <summary>
	/// 接口层GSQQB
	/// </summary>
	public interface IGSQQB
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(long ID);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        long Add(CYVEREL.Model.GSQQB model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GSQQB model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(long ID);
		bool DeleteList(string IDlist );
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GSQQB GetModel(long ID);
		CYVEREL.Model.GSQQB DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);

	}
	#region 工资表彩错误明细表 2014-12-23
	/// <summary>
	/// 接口层GZ_BF_GZBDBFMXB
	/// </summary>
	public interface IGZ_BF_GZBDBFMXB
	{
        /// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string SSQY, string SPSJ, string XMBM, string DWBM, string RYBM, string BDYYBM, string ZXSJ, decimal BY6);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(CYVEREL.Model.GZ_BF_GZBDBFMXB model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.GZ_BF_GZBDBFMXB model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string SSQY, string SPSJ, string XMBM, string DWBM, string RYBM, string BDYYBM, string ZXSJ, decimal BY6);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BF_GZBDBFMXB GetModel(string SSQY, string SPSJ, string XMBM, string DWBM, string RYBM, string BDYYBM, string ZXSJ, decimal BY6);
		CYVEREL.Model.GZ_BF_GZBDBFMXB DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		/// <summary>
        /// 根据条件查询是否存在相同记录
        /// </summary>
        bool Exists(string strWhere);
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        bool Delete(string strWhere);
        /// <summary>
        /// 根据条件更新字段值
        /// </summary>
        bool SetValueByWhere(string where, string ColAndVal);
        /// <summary>
        /// 根据条件取得字段值
        /// </summary>
        string GetValueByWhere(string where, string ColCode);
        DataSet GetDataSetByWhere(string where, string ColCode);
	}
	#endregion
	#region 工资表彩错误明细表 2014-12-23
	/// <summary>
	/// 接口层GZ_BF_GZBFWJSBB
	/// </summary>
	public interface IGZ_BF_GZBFWJSBB
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(long ID);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        long Add(CYVEREL.Model.GZ_BF_GZBFWJSBB model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BF_GZBFWJSBB model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(long ID);
		bool DeleteList(string IDlist );
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BF_GZBFWJSBB GetModel(long ID);
		CYVEREL.Model.GZ_BF_GZBFWJSBB DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		/// <summary>
        /// 根据条件查询是否存在相同记录
        /// </summary>
        bool Exists(string strWhere);
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        bool Delete(string strWhere);
        /// <summary>
        /// 根据条件更新字段值
        /// </summary>
        bool SetValueByWhere(string where, string ColAndVal);
        /// <summary>
        /// 根据条件取得字段值
        /// </summary>
        string GetValueByWhere(string where, string ColCode);
        DataSet GetDataSetByWhere(string where, string ColCode);
	}
	#endregion
	/// <summary>
	/// 个人冻结表
	/// </summary>
	public interface IGZ_BZ_GRDJ
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string SBM, string FBNY, string GZLXBM, string SFBM, string XLBM, int SYNX);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_GRDJ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_GRDJ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string SBM, string FBNY, string GZLXBM, string SFBM, string XLBM, int SYNX);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_GRDJ GetModel(string SBM, string FBNY, string GZLXBM, string SFBM, string XLBM, int SYNX);
		CYVEREL.Model.GZ_BZ_GRDJ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		string GetListSql(string strWhere);
	}
	/// <summary>
	/// 个人社保基数缴费额上下限表
	/// </summary>
	public interface IGZ_BZ_GRSYQ
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string SBM, string FBNY, string GZLXBM, string SFBM, string XLBM, int SYNX);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_GRSYQ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_GRSYQ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string SBM, string FBNY, string GZLXBM, string SFBM, string XLBM, int SYNX);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_GRSYQ GetModel(string SBM, string FBNY, string GZLXBM, string SFBM, string XLBM, int SYNX);
		CYVEREL.Model.GZ_BZ_GRSYQ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		string GetListSql(string strWhere);
	}
	/// <summary>
	/// 岗位津贴表
	/// </summary>
	public interface IGZ_BZ_GWYDJ
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string SBM, string FBNY, string GZLXBM, string SFBM, string XLBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_GWYDJ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_GWYDJ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string SBM, string FBNY, string GZLXBM, string SFBM, string XLBM);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_GWYDJ GetModel(string SBM, string FBNY, string GZLXBM, string SFBM, string XLBM, string gwlxbm = "");
		CYVEREL.Model.GZ_BZ_GWYDJ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		string GetListSql(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
	}
	/// <summary>
	/// 公务员级别工资表
	/// </summary>
	public interface IGZ_BZ_GWYJBGZ
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLXBM, int JB, int DC);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_GWYJBGZ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_GWYJBGZ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLXBM, int JB, int DC);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_GWYJBGZ GetModel(string FBNY, string GZLXBM, int JB, int DC);
		CYVEREL.Model.GZ_BZ_GWYJBGZ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		string GetListSql(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);

		string GetColValue(string ColCode, string strWhere);
	}
	/// <summary>
	/// 公务员工龄工资标准表
	/// </summary>
	public interface IGZ_BZ_GWYTG
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLXBM, string ZWDYBM, int TGNXQS, int TGNXJS, int RZNXQS, int RZNXJS);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_GWYTG model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_GWYTG model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLXBM, string ZWDYBM, int TGNXQS, int TGNXJS, int RZNXQS, int RZNXJS);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_GWYTG GetModel(string FBNY, string GZLXBM, string ZWDYBM, int TGNXQS, int TGNXJS, int RZNXQS, int RZNXJS);
		CYVEREL.Model.GZ_BZ_GWYTG DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		string GetListSql(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
	}
	/// <summary>
	/// 公务员职务（级）档次工资对应表
	/// </summary>
	public interface IGZ_BZ_GWYZW
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLXBM, string ZWDYBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_GWYZW model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_GWYZW model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLXBM, string ZWDYBM);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_GWYZW GetModel(string FBNY, string GZLXBM, string ZWDYBM);
		CYVEREL.Model.GZ_BZ_GWYZW DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		string GetListSql(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
	}
    /// <summary>
    /// 职务职级调整金额表
    /// </summary>
    public interface IGZ_BZ_JBGZTZJL
    {
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string FBNY);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_JBGZTZJL model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_JBGZTZJL model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string FBNY);
        bool DeleteList(string FBNYlist);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_BZ_JBGZTZJL GetModel(string FBNY);
        CYVEREL.Model.GZ_BZ_JBGZTZJL DataRowToModel(DataRow row);

        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        DataSet GetList(int Top, string strWhere, string filedOrder);
        int GetRecordCount(string strWhere);
        DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
        object GetMaxTZBZSJ();
        object GetMaxTZBZSJ(string TBRQ);
    }
	/// <summary>
	/// 机构工人岗位工资表
	/// </summary>
	public interface IGZ_BZ_JGGRGWGZ
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLXBM, string JSDJBM, int DC);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_JGGRGWGZ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_JGGRGWGZ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLXBM, string JSDJBM, int DC);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_JGGRGWGZ GetModel(string FBNY, string GZLXBM, string JSDJBM, int DC);
        CYVEREL.Model.GZ_BZ_JGGRGWGZ GetModel(string Where);
		CYVEREL.Model.GZ_BZ_JGGRGWGZ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		string GetListSql(string strWhere);
	}
	/// <summary>
	/// 机构工人级工工资表
	/// </summary>
	public interface IGZ_BZ_JGGRJSDJ
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLXBM, string JSDJBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_JGGRJSDJ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_JGGRJSDJ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLXBM, string JSDJBM);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_JGGRJSDJ GetModel(string FBNY, string GZLXBM, string JSDJBM);
		CYVEREL.Model.GZ_BZ_JGGRJSDJ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		string GetListSql(string strWhere);
	}
	/// <summary>
	/// 机构工人职务（技术）等级工资对应工龄标准表
	/// </summary>
	public interface IGZ_BZ_JGGRTG
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLXBM, string JSDJBM, int TGNXQS, int TGNXJS, int RZNXQS, int RZNXJS);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_JGGRTG model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_JGGRTG model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLXBM, string JSDJBM, int TGNXQS, int TGNXJS, int RZNXQS, int RZNXJS);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_JGGRTG GetModel(string FBNY, string GZLXBM, string JSDJBM, int TGNXQS, int TGNXJS, int RZNXQS, int RZNXJS);
		CYVEREL.Model.GZ_BZ_JGGRTG DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
	}
	/// <summary>
	/// 机构津贴标准表
	/// </summary>
	public interface IGZ_BZ_JTBZ
	{
		int GetMaxId();
		bool Exists(string SSQY, string FBNY, string JTDYBM, int GZSJSX, int GZSJXX, string XMBM_JT);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_JTBZ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_JTBZ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string SSQY, string FBNY, string JTDYBM, int GZSJSX, int GZSJXX, string XMBM_JT);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_JTBZ GetModel(string SSQY, string FBNY, string JTDYBM, int GZSJSX, int GZSJXX, string XMBM_JT);
		CYVEREL.Model.GZ_BZ_JTBZ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetListFBNY(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		/// <summary>
		/// 获取普通津贴列表
		/// </summary>
		DataSet GetPTJTList(string strWhere);
		/// <summary>
		/// 获取交送无偿献血列表
		/// </summary>
		DataSet GetJSWMJList(string strWhere);
		/// <summary>
		/// 获取机效津贴和体检食品列表
		/// </summary>
		DataSet GetJXJCSPList(string strWhere);
		/// <summary>
		/// 获取计划受资扶持地区津贴列表
		/// </summary>
		DataSet GetJHLJTList(string strWhere);
		/// <summary>
		/// 获取其它特殊津贴类型列表
		/// </summary>
		DataSet GetQTTGJTList(string strWhere);
		/// <summary>
		/// 获取津贴使用的下拉框列表
		/// </summary>
		DataSet GetComboxList(string strWhere);
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string SSQY, string FBNY, string XMBM_JT);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string SSQY, string FBNY, string XMBM_JT);
		string GetValueByWhere(string where, string ColCode);
		/// <summary>
		/// 获取某种津贴下面项目
		/// </summary>
		DataSet GetJTXMList(string strWhere);
	}
	#region 卫技岗位工资表 2014-12-23
	/// <summary>
	/// 接口层GZ_BZ_JWJYJBGZ
	/// </summary>
	public interface IGZ_BZ_JWJYJBGZ
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLXBM, int JB, int DC);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_JWJYJBGZ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_JWJYJBGZ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLXBM, int JB, int DC);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_JWJYJBGZ GetModel(string FBNY, string GZLXBM, int JB, int DC);
		CYVEREL.Model.GZ_BZ_JWJYJBGZ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
	}
	#endregion
	#region 卫技岗位工资表 2014-12-23
	/// <summary>
	/// 接口层GZ_BZ_JWJYSYJXQ
	/// </summary>
	public interface IGZ_BZ_JWJYSYJXQ
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string SFBM, string GWLXBM, string XLBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_JWJYSYJXQ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_JWJYSYJXQ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string SFBM, string GWLXBM, string XLBM);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_JWJYSYJXQ GetModel(string FBNY, string SFBM, string GWLXBM, string XLBM);
		CYVEREL.Model.GZ_BZ_JWJYSYJXQ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
	}
	#endregion
	/// <summary>
	/// 事业管理工资表
	/// </summary>
	public interface IGZ_BZ_SYGBDJ
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string SBM, string FBNY, string GZLX, string SFBM, string XLBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_SYGBDJ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_SYGBDJ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string SBM, string FBNY, string GZLX, string SFBM, string XLBM);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_SYGBDJ GetModel(string SBM, string FBNY, string GZLX, string SFBM, string XLBM);
		CYVEREL.Model.GZ_BZ_SYGBDJ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		string GetListSql(string strWhere);
	}
	/// <summary>
	/// 事业管理岗位表
	/// </summary>
	public interface IGZ_BZ_SYGW
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string SFBM, int GW);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_SYGW model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_SYGW model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string SFBM, int GW);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_SYGW GetModel(string SFBM, int GW);
        CYVEREL.Model.GZ_BZ_SYGW GetModel(string SFBM, string ZWDYBM);
		CYVEREL.Model.GZ_BZ_SYGW DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		string GetListSql(string strWhere);
        /// <summary>
        /// 根据条件查询是否存在相同记录
        /// </summary>
        bool ExistsWhere(string strWhere);
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        bool DeleteWhere(string strWhere);
        /// <summary>
        /// 根据条件更新字段值
        /// </summary>
        bool SetValueByWhere(string where, string ColAndVal);
        /// <summary>
        /// 根据条件取得字段值
        /// </summary>
        string GetValueByWhere(string where, string ColCode);
	}
	/// <summary>
	/// 岗位分配对照表
	/// </summary>
	public interface IGZ_BZ_SYGWFWDZ
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLX, string SFBM, string ZWDYBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_SYGWFWDZ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_SYGWFWDZ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLX, string SFBM, string ZWDYBM);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_SYGWFWDZ GetModel(string FBNY, string GZLX, string SFBM, string ZWDYBM);
		CYVEREL.Model.GZ_BZ_SYGWFWDZ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		string GetListSql(string strWhere);
	}
	/// <summary>
	/// 事业管理岗位工资表
	/// </summary>
	public interface IGZ_BZ_SYGWGZ
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLX, string SFBM, int GW);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_SYGWGZ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_SYGWGZ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLX, string SFBM, int GW);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_SYGWGZ GetModel(string FBNY, string GZLX, string SFBM, int GW);
		CYVEREL.Model.GZ_BZ_SYGWGZ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		string GetListSql(string strWhere);
	}
	/// <summary>
	/// 事业管理级别薪级对照表
	/// </summary>
	public interface IGZ_BZ_SYJXQ
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLX, string SFBM, string XLBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_SYJXQ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_SYJXQ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLX, string SFBM, string XLBM);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_SYJXQ GetModel(string FBNY, string GZLX, string SFBM, string XLBM);
		CYVEREL.Model.GZ_BZ_SYJXQ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		string GetListSql(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
	}
	/// <summary>
	/// 事业管理工作经历工龄工资标准表
	/// </summary>
	public interface IGZ_BZ_SYTG
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLX, string SFBM, int GW, int TGNXQS, int TGNXJS, int RZNXQS, int RZNXJS);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_SYTG model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_SYTG model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLX, string SFBM, int GW, int TGNXQS, int TGNXJS, int RZNXQS, int RZNXJS);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_SYTG GetModel(string FBNY, string GZLX, string SFBM, int GW, int TGNXQS, int TGNXJS, int RZNXQS, int RZNXJS);
		CYVEREL.Model.GZ_BZ_SYTG DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		string GetListSql(string strWhere);
	}
	/// <summary>
	/// 事业管理薪级工资表
	/// </summary>
	public interface IGZ_BZ_SYXJGZ
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLX, string SFBM, int XJ);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_SYXJGZ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_SYXJGZ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLX, string SFBM, int XJ);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_SYXJGZ GetModel(string FBNY, string GZLX, string SFBM, int XJ);
		CYVEREL.Model.GZ_BZ_SYXJGZ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		string GetListSql(string strWhere);
		string GetColValue(string ColCode, string strWhere);
	}
	/// <summary>
	/// 原年终奖管理资料对应表
	/// </summary>
	public interface IGZ_BZ_YENFJZWDJGZ
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string ZWDYBM, int DC, string FBNY);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_YENFJZWDJGZ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_YENFJZWDJGZ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string ZWDYBM, int DC, string FBNY);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_YENFJZWDJGZ GetModel(string ZWDYBM, int DC, string FBNY);
		CYVEREL.Model.GZ_BZ_YENFJZWDJGZ DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		string GetYENFJZWDJGZListSql(string strWhere);
		/// <summary>
		/// 根据条件查询是否存在相同记录
		/// </summary>
		bool Exists(string strWhere);
		/// <summary>
		/// 根据条件删除数据
		/// </summary>
		bool Delete(string strWhere);
		/// <summary>
		/// 根据条件更新字段值
		/// </summary>
		bool SetValueByWhere(string where, string ColAndVal);
		/// <summary>
		/// 根据条件取得字段值
		/// </summary>
		string GetValueByWhere(string where, string ColCode);
	}
	/// <summary>
	/// 原年终奖管理资料对应表
	/// </summary>
	public interface IGZ_BZ_YENFJZWDJGZTG
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string ZWDYBM, int DC, int JB, int DC_Q, string FBNY);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_YENFJZWDJGZTG model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_YENFJZWDJGZTG model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string ZWDYBM, int DC, int JB, int DC_Q, string FBNY);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_YENFJZWDJGZTG GetModel(string ZWDYBM, int DC, int JB, int DC_Q, string FBNY);
		CYVEREL.Model.GZ_BZ_YENFJZWDJGZTG DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
	}
	/// <summary>
	/// 政府雇员工龄工资表
	/// </summary>
	public interface IGZ_BZ_ZFQWTG
	{
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string FBNY, string GZLXBM, string ZWDYBM, int TGNXQS, int TGNXJS, int RZNXQS, int RZNXJS, int KHNXQS, int KHNXJS);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_BZ_ZFQWTG model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_BZ_ZFQWTG model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string FBNY, string GZLXBM, string ZWDYBM, int TGNXQS, int TGNXJS, int RZNXQS, int RZNXJS, int KHNXQS, int KHNXJS);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_BZ_ZFQWTG GetModel(string FBNY, string GZLXBM, string ZWDYBM, int TGNXQS, int TGNXJS, int RZNXQS, int RZNXJS, int KHNXQS, int KHNXJS);
		CYVEREL.Model.GZ_BZ_ZFQWTG DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		DataSet GetList(int Top,string strWhere,string filedOrder);
		int GetRecordCount(string strWhere);
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		string GetListSql(string strWhere);
	}

    #region 企业工资并档业务处理表 2014-12-23
    /// <summary>
    /// 接口层GZ_CCLJGLB
    /// </summary>
    public interface IGZ_CCLJGLB
    {
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(long ID);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        long Add(CYVEREL.Model.GZ_CCLJGLB model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_CCLJGLB model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(long ID);
        bool DeleteList(string IDlist);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_CCLJGLB GetModel(long ID);
        CYVEREL.Model.GZ_CCLJGLB DataRowToModel(DataRow row);

        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        DataSet GetList(int Top,string strWhere,string filedOrder);
        int GetRecordCount(string strWhere);
        DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
        /// <summary>
        /// 根据条件查询是否存在相同记录
        /// </summary>
        bool Exists(string strWhere);
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        bool Delete(string strWhere);
        /// <summary>
        /// 根据条件更新字段值
        /// </summary>
        bool SetValueByWhere(string where, string ColAndVal);
        /// <summary>
        /// 根据条件取得字段值
        /// </summary>
        string GetValueByWhere(string where, string ColCode);
    }
    #endregion
}
