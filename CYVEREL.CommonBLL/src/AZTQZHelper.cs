/*
 * Signs a PDF shown in a form-hosted signing ActiveX control by calling its methods in a fixed
 * order. First a signature image is set from a login string built from the user name and password,
 * then a certificate, then the sign call for the chosen mode. DZPTGZ covers single-page and
 * multi-page signing at a fixed or dragged position. DZQFQZ adds a multi-page sign. SZCXQX sets
 * the control's Issuer field. Every control call returns 0 on success, and any other value stops
 * the sequence or is reported as failure.
 */
using System.Windows.Forms;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 安证通签章帮助类
    /// </summary>
    public class AZTQZHelper
    {
        /// <summary>
        /// Control supplied by the form; every method here drives it and none creates or disposes
        /// it.
        /// </summary>
        private AxAnyPDFActiveXLib.AxAnyPDFActiveX _axAnyPDFActiveX;
        /// <summary>
        /// Changes only through SZCXQX after the control accepts the Issuer update, so it reflects
        /// the last successful call.
        /// </summary>
        private bool _hasCXQX = false;
        public bool HasCXQX
        {
            get { return _hasCXQX; }
            private set { _hasCXQX = value; }
        }
        /// <summary>
        /// Built once in the constructor and passed as the image argument with image type 7 on
        /// every signing call.
        /// </summary>
        private string _qzDLZFC;
        private string _qzUserName;

        /// <summary>
        /// 安证通签章帮助类
        /// </summary>
        /// <param name="axAnyPDFActiveX1">在窗体中放置的签章控件</param>
        /// <param name="qzUserName">默认登录的签章用户名</param>
        /// <param name="qzPassword">默认登录的签章用户的密码</param>
        public AZTQZHelper(AxAnyPDFActiveXLib.AxAnyPDFActiveX axAnyPDFActiveX1, string qzUserName, string qzPassword)
        {
            HasCXQX = false;
            _axAnyPDFActiveX = axAnyPDFActiveX1;
            _qzUserName = qzUserName;
            // Prefixes each part with a backslash: user "a" and password "b" give "\a\b".
            _qzDLZFC = string.Format(@"\{0}\{1}", qzUserName, qzPassword);
        }

        /// <summary>
        /// 单页或多页签章
        /// </summary>
        /// <param name="qzwzxzzl">0--（固定+普通签章+单页）；1--（拖动+普通签章+单页）；2--（固定+普通签章+多页）；3--（拖动+普通签章+多页）</param>
        /// <param name="qzfw">当(qzwzxzz&2)等于2时，此参数无效，默认等式为true;当(qzwzxzz&2)等于0时(单签章,表格域情况下)，填写页码为字符串类型如“0,1,2,3”；当(qzwzxzz&2)等于2时(多签章，表格域情况下)，填写表格域名称，如“表格域1,表格域2,表格域3”。</param>
        /// <param name="positionX">【与参数positionY搭配使用】
        /// 当(qzwzxzz&0)等于1时，此参数无效, 默认等式为true;当(qzwzxzz&1)等于0时，此参数为印章在横轴方向上的坐标位置，在PDF文件矩形范围内(如下图)，坐标原点（0,0）为左上角。
        /// --------------|pdf矩形区域
        /// |
        /// |
        /// |（0,0）
        /// positionY|
        /// |
        /// |（positionY，positionX）
        /// --------------negativeX
        /// </param>
        /// <param name="positionY">【与参数positionX搭配使用】
        /// 当(qzwzxzz&0)等于1时，此参数无效, 默认等式为true;当(qzwzxzz&1)等于0时，此参数为印章在竖轴方向上的坐标位置，在PDF文件矩形范围内，坐标原点（0,0）为左上角（如上图）。
        /// --------------|pdf矩形区域
        /// |
        /// |
        /// |（0,0）
        /// positionY|
        /// |
        /// |（positionY，positionX）
        /// --------------negativeX
        /// </param>
        /// <returns></returns>
        public bool DZPTGZ(QZWZXZZL qzwzxzzl, string dwbm, string dqyh, string czjk, string qzfw = "", int positionX = 0, int positionY = 0)
        {
            int dwChuliResult = 0;

            //设置签章图片。
            //图片类型：1-bmp,2-jpeg,3-png,4-jpg,5-gif,6-emf,7-ontext。
            dwChuliResult = _axAnyPDFActiveX.SetSignImage(7, _qzDLZFC, "");
            if (dwChuliResult != 0)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dqyh, czjk, "安证通签章出错，设置签章图片失败！用户类型/用户名：" + _qzUserName + ";图片类型：7-ontext;返回编号：" + dwChuliResult);
                return false;
            }
            // When the mode lacks 普通签章, no certificate is set and the code stays 0 from the image
            // step.
            if (qzwzxzzl.HasFlag(QZWZXZZL.普通签章))
            {
                dwChuliResult = _axAnyPDFActiveX.SetSignCert(3, "", "", "");
                if (dwChuliResult != 0)
                {
                    SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dqyh, czjk, "安证通签章出错，设置签章证书失败！返回编号：" + dwChuliResult);
                    return false;
                }
            }
            else if (qzwzxzzl.HasFlag(QZWZXZZL.图片))
            {
                //此种情况尚不支持
            }
            else
            {
                //此种情况尚不支持
            }
            // Only one page branch runs, and single page is checked first. If neither flag is
            // present, no sign call is made and the earlier 0 yields true.
            if (qzwzxzzl.HasFlag(QZWZXZZL.单页))
            {
                if (qzwzxzzl.HasFlag(QZWZXZZL.拖动))
                {
                    // An empty position argument is the drag case.
                    dwChuliResult = _axAnyPDFActiveX.AddNormalSign(0, "", "");
                    // The failure is logged without returning, and the nonzero code still reaches
                    // the final result.
                    if (dwChuliResult != 0)
                    {
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dqyh, czjk, "安证通单页拖动签章出错，返回编号：" + dwChuliResult);
                    }
                }
                else if (qzwzxzzl.HasFlag(QZWZXZZL.固定))
                {
                    // Position is sent as "X,Y" text, so positionX 120 and positionY 300 give
                    // "120,300".
                    dwChuliResult = _axAnyPDFActiveX.AddNormalSign(0, string.Format(@"{0},{1}", positionX, positionY), "");
                    if (dwChuliResult != 0)
                    {
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dqyh, czjk, "安证通单页位置签章出错，X轴：" + positionX + ";Y轴：" + positionY + ";返回编号：" + dwChuliResult);
                    }
                }
            }
            else if (qzwzxzzl.HasFlag(QZWZXZZL.多页))
            {
                if (qzwzxzzl.HasFlag(QZWZXZZL.拖动))
                {
                    // The drag batch call passes qzfw as the page or field list, with an empty
                    // position.
                    dwChuliResult = _axAnyPDFActiveX.AddBatchSign(1, qzfw, "", "");
                    if (dwChuliResult != 0)
                    {
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dqyh, czjk, "安证通多页签章出错，页码：" + qzfw + ";返回编号：" + dwChuliResult);
                    }
                }
                else if (qzwzxzzl.HasFlag(QZWZXZZL.固定))
                {
                    dwChuliResult = _axAnyPDFActiveX.AddBatchSign(1, qzfw, string.Format(@"{0},{1}", positionX, positionY), "");
                    if (dwChuliResult != 0)
                    {
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dqyh, czjk, "安证通多页签章出错，页码：" + qzfw + ";X轴：" + positionX + ";Y轴：" + positionY + ";返回编号：" + dwChuliResult);
                    }
                }
            }
            // True only when the last control call returned 0.
            return dwChuliResult != 0 ? false : true;
        }

        /// <summary>
        /// Uses the same image-then-certificate order as DZPTGZ but always sets the certificate and
        /// writes no log on failure.
        /// </summary>
        public bool DZQFQZ(PageType pageType, int position = 0, int Split = 4)
        {
            int dwChuliResult = 0;

            //设置签章图片。
            //图片类型：1-bmp,2-jpeg,3-png,4-jpg,5-gif,6-emf,7-ontext。
            dwChuliResult = _axAnyPDFActiveX.SetSignImage(7, string.Format(@"{0}", _qzDLZFC), "");
            if (dwChuliResult != 0)
            {
                return false;
            }
            dwChuliResult = _axAnyPDFActiveX.SetSignCert(3, "", "", "");
            if (dwChuliResult != 0)
            {
                return false;
            }

            // Any negative position collapses to -1, so -5 is sent as -1. The pageType enum is
            // passed as its integer value, and Split defaults to 4.
            dwChuliResult = _axAnyPDFActiveX.AddMultiSign((int)pageType, 1, 0, position < 0 ? -1 : position, Split, "");
            return dwChuliResult != 0 ? false : true;
        }

        /// <summary>
        /// 设置安证通默认签章姓名是否从全局变量指定签章姓名
        /// </summary>
        /// <param name="hasCXQX"></param>
        /// <returns></returns>
        public bool SZCXQX(bool hasCXQX)
        {
            int dwChuliResult = 0;
            // True writes the stored user name into Issuer, and false clears it with an empty
            // string.
            if (hasCXQX)
            {
                dwChuliResult = _axAnyPDFActiveX.SetCustomFields("Issuer", _qzUserName, "");

            }
            else
            {
                dwChuliResult = _axAnyPDFActiveX.SetCustomFields("Issuer", "", "");
            }
            // HasCXQX is left unchanged when the control rejects the update.
            if (dwChuliResult == 0)
            {
                HasCXQX = hasCXQX;
                return true;
            }
            return false;
        }
    }
}
