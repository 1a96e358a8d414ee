namespace CYVEREL.CommonBLL.FileTransfer
{
    /// <summary>
    /// 电子签章文件传输Base类：与文件传输使用同一交换地址（GetUrl）
    /// </summary>
    public class DZQZFileTransferBase : FileTransferHelperBase
    {
    }
}
