/*
 * Turns COM event callbacks from a scanner control into .NET events on an AxScanCtrl wrapper. Each
 * callback in the multicaster wraps its arguments in an event object and calls the parent's
 * matching Raise method, with the parent as sender.
 */
namespace AxSCANCTRLLib {
    
    
    public class _DScanCtrlEvents_DeviceChangeEvent {
        
        public bool bArrival;
        
        public _DScanCtrlEvents_DeviceChangeEvent(bool bArrival) {
            this.bArrival = bArrival;
        }
    }
    
    public class _DScanCtrlEvents_ScanFinishedEvent {
        
        public string strPath;
        
        public _DScanCtrlEvents_ScanFinishedEvent(string strPath) {
            this.strPath = strPath;
        }
    }
    
    public delegate void _DScanCtrlEvents_DeviceChangeEventHandler(
    object sender, _DScanCtrlEvents_DeviceChangeEvent e);
    
    public delegate void _DScanCtrlEvents_ScanFinishedEventHandler(
    object sender, _DScanCtrlEvents_ScanFinishedEvent e);
    
    /// <summary>
    /// With ClassInterfaceType.None, COM sees this class only through the _DScanCtrlEvents
    /// interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxScanCtrlEventMulticaster : SCANCTRLLib._DScanCtrlEvents {
        
        /// <summary>
        /// Must be non-null, since every callback dereferences it.
        /// </summary>
        private AxScanCtrl parent;
        
        public AxScanCtrlEventMulticaster(AxScanCtrl parent) {
            this.parent = parent;
        }
        
        public virtual void DeviceChange(bool bArrival) {
            _DScanCtrlEvents_DeviceChangeEvent e = new _DScanCtrlEvents_DeviceChangeEvent(bArrival);
            parent.RaiseOnDeviceChange(parent, e);
        }
        
        public virtual void PreviewComplete() {
            // PreviewComplete carries no data, so plain EventArgs are raised.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPreviewComplete(parent, e);
        }
        
        public virtual void ScanFinished(string strPath) {
            _DScanCtrlEvents_ScanFinishedEvent e = new _DScanCtrlEvents_ScanFinishedEvent(strPath);
            parent.RaiseOnScanFinished(parent, e);
        }
    }
}
