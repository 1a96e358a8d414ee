// The wrapper's host control for the scanner. A generated one derives from AxHost and loads the
// ActiveX control by its class id; here the control is the stand-in SCANCTRLLib.ScanCtrl (see
// stubs/SCANCTRLLib), so this hosts it directly and hands its events on as the generated one does.
namespace AxSCANCTRLLib {
    
    
    public class AxScanCtrl : System.Windows.Forms.Control {
        
        private SCANCTRLLib.ScanCtrl ocx;
        
        private AxScanCtrlEventMulticaster eventMulticaster;
        
        public AxScanCtrl() {
            this.ocx = new SCANCTRLLib.ScanCtrl();
            this.eventMulticaster = new AxScanCtrlEventMulticaster(this);
            this.ocx.Advise(this.eventMulticaster);
        }
        
        public event _DScanCtrlEvents_DeviceChangeEventHandler DeviceChange;
        
        public event System.EventHandler PreviewComplete;
        
        public event _DScanCtrlEvents_ScanFinishedEventHandler ScanFinished;
        
        public SCANCTRLLib.ScanCtrl GetOcx() {
            return this.ocx;
        }
        
        internal void RaiseOnDeviceChange(object sender, _DScanCtrlEvents_DeviceChangeEvent e) {
            if ((this.DeviceChange != null)) {
                this.DeviceChange(sender, e);
            }
        }
        
        internal void RaiseOnPreviewComplete(object sender, System.EventArgs e) {
            if ((this.PreviewComplete != null)) {
                this.PreviewComplete(sender, e);
            }
        }
        
        internal void RaiseOnScanFinished(object sender, _DScanCtrlEvents_ScanFinishedEvent e) {
            if ((this.ScanFinished != null)) {
                this.ScanFinished(sender, e);
            }
        }
    }
}
