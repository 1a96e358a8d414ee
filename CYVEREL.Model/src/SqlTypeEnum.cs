namespace CYVEREL.Model
{
    /// <summary>
    /// <description>
    /// Sql语句类型枚舉
    /// </description>
    /// </summary>
    public enum SqlTypeEnum
    {
        Add,// 新增操作
        Modify,//修改操作
        Delte,//刪除操作
        Search,//查詢操作
        SearchDistinct//去重複的查詢操作
    }
}
