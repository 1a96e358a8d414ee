// Stand-in for the PDF signing ActiveX control (an e-seal plug-in with its own certificate device),
// which can't be had here. It is a plain control with the members AZTQZHelper calls; no signing
// device is present, so every call answers with a non-zero result code and nothing is signed.
using System.Windows.Forms;

namespace AxAnyPDFActiveXLib
{
    public class AxAnyPDFActiveX : Control
    {
        /// <summary>Result code of every call: the signing control is not installed.</summary>
        public const int NotInstalled = -1;

        public int SetSignImage(int imageType, string image, string reserved) { return NotInstalled; }

        public int SetSignCert(int certType, string cert, string password, string reserved) { return NotInstalled; }

        public int AddNormalSign(int mode, string position, string reserved) { return NotInstalled; }

        public int AddBatchSign(int mode, string pages, string position, string reserved) { return NotInstalled; }

        public int AddMultiSign(int pageType, int mode, int flag, int position, int split, string reserved) { return NotInstalled; }

        public int SetCustomFields(string name, string value, string reserved) { return NotInstalled; }
    }
}
