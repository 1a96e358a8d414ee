// Stand-in for the scanner's ActiveX control (SCANCTRLLib). The scanner is a device and is not
// rebuilt: this control scans nothing. It keeps the event sinks that the AxSCANCTRLLib wrapper
// connects and raises the control's three events through them when asked to.
using System.Collections.Generic;

namespace SCANCTRLLib
{
    /// <summary>
    /// The control's event interface, as the wrapper's AxScanCtrlEventMulticaster implements it.
    /// </summary>
    public interface _DScanCtrlEvents
    {
        void DeviceChange(bool bArrival);

        void PreviewComplete();

        void ScanFinished(string strPath);
    }

    /// <summary>
    /// The scanner control: it raises its events to every connected sink.
    /// </summary>
    public class ScanCtrl
    {
        private readonly List<_DScanCtrlEvents> sinks = new List<_DScanCtrlEvents>();

        public void Advise(_DScanCtrlEvents sink)
        {
            sinks.Add(sink);
        }

        /// <summary>
        /// A scanner was plugged in (true) or removed (false).
        /// </summary>
        public void RaiseDeviceChange(bool bArrival)
        {
            foreach (_DScanCtrlEvents sink in sinks.ToArray())
            {
                sink.DeviceChange(bArrival);
            }
        }

        /// <summary>
        /// A preview was taken.
        /// </summary>
        public void RaisePreviewComplete()
        {
            foreach (_DScanCtrlEvents sink in sinks.ToArray())
            {
                sink.PreviewComplete();
            }
        }

        /// <summary>
        /// A scan was saved to strPath.
        /// </summary>
        public void RaiseScanFinished(string strPath)
        {
            foreach (_DScanCtrlEvents sink in sinks.ToArray())
            {
                sink.ScanFinished(strPath);
            }
        }
    }
}
