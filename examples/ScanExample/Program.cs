using System;
using System.Windows.Forms;
using AxSCANCTRLLib;

namespace ScanExample
{
    /// <summary>
    /// A form hosting the scanner wrapper. The stand-in control raises its three events once the
    /// form is shown; each event the wrapper hands on is printed, then the form closes.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Form form = new Form { Text = "ScanExample" };
            AxScanCtrl scan = new AxScanCtrl { Dock = DockStyle.Fill };
            form.Controls.Add(scan);

            scan.DeviceChange += (sender, e) => Console.WriteLine("DeviceChange: bArrival=" + e.bArrival);
            scan.PreviewComplete += (sender, e) => Console.WriteLine("PreviewComplete");
            scan.ScanFinished += (sender, e) => Console.WriteLine("ScanFinished: strPath=" + e.strPath);

            form.Shown += (sender, e) =>
            {
                SCANCTRLLib.ScanCtrl device = scan.GetOcx();
                device.RaiseDeviceChange(true);
                device.RaisePreviewComplete();
                device.RaiseScanFinished(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "scan0001.jpg"));
                device.RaiseDeviceChange(false);
                form.Close();
            };
            Application.Run(form);
        }
    }
}
