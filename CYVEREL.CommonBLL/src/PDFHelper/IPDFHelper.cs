using System.Collections.Generic;

namespace CYVEREL.CommonBLL.PDFHelper
{
    /// <summary>
    /// PDF帮助类接口
    /// </summary>
    public interface IPDFHelper
    {
        /// <summary>
        /// 创建PDF文件
        /// </summary>
        void CreatePDF(List<DZQZPDFModel> ModelList, string dwmc, string zgdwmc, string pdfPath, string bz, string gzjjhzqk, string pzjgyj);
        
    }
}
