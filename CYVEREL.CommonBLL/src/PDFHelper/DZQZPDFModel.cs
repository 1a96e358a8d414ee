namespace CYVEREL.CommonBLL.PDFHelper
{
    /// <summary>
    /// 电子签章PDF的数据行（IPDFHelper.CreatePDF的参数）
    /// </summary>
    public class DZQZPDFModel
    {
    }
}
