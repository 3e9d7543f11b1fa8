/*
 * Relays callbacks from the COM event interface _IActiveGeniEvents to the AxActiveGeni wrapper
 * that owns this object. Each callback builds an arguments object and calls the matching Raise
 * method on that wrapper, passing the wrapper itself as the sender. Callbacks with no parameters
 * send a plain System.EventArgs. Callbacks with parameters wrap their values in a type named after
 * the event. The only state is the parent reference, set once at construction.
 */
namespace AxACTIVEGENILib {
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterfaceType.None stops a class interface being generated, so COM sees only the
    /// interfaces this class implements and the calls arrive through _IActiveGeniEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxActiveGeniEventMulticaster : ACTIVEGENILib._IActiveGeniEvents {
        
        /// <summary>
        /// The wrapper that receives every relayed event and is reported as its sender. It is never
        /// checked for null, so a null parent makes each callback throw a NullReferenceException.
        /// </summary>
        private AxActiveGeni parent;
        
        public AxActiveGeniEventMulticaster(AxActiveGeni parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Sends a new EventArgs instance on every call, with no data attached.
        /// </summary>
        public virtual void FrameAcquired() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFrameAcquired(parent, e);
        }
        
        public virtual void Timeout() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnTimeoutEvent(parent, e);
        }
        
        public virtual void FrameDropped() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFrameDropped(parent, e);
        }
        
        /// <summary>
        /// The x and y values go into the args constructor in the order they arrive, with no
        /// conversion in this method.
        /// </summary>
        public virtual void MouseDown(short x, short y) {
            _IActiveGeniEvents_MouseDownEvent e = new _IActiveGeniEvents_MouseDownEvent(x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseUp(short x, short y) {
            _IActiveGeniEvents_MouseUpEvent e = new _IActiveGeniEvents_MouseUpEvent(x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        public virtual void MouseMove(short x, short y) {
            _IActiveGeniEvents_MouseMoveEvent e = new _IActiveGeniEvents_MouseMoveEvent(x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        /// <summary>
        /// The scroll offsets go through unchanged, in the same order as the mouse coordinates.
        /// </summary>
        public virtual void Scroll(short scrollX, short scrollY) {
            _IActiveGeniEvents_ScrollEvent e = new _IActiveGeniEvents_ScrollEvent(scrollX, scrollY);
            parent.RaiseOnScroll(parent, e);
        }
        
        public virtual void FormatChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFormatChanged(parent, e);
        }
        
        public virtual void MouseDblClick(short x, short y) {
            _IActiveGeniEvents_MouseDblClickEvent e = new _IActiveGeniEvents_MouseDblClickEvent(x, y);
            parent.RaiseOnMouseDblClick(parent, e);
        }
        
        public virtual void FrameAcquiredX() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFrameAcquiredX(parent, e);
        }
        
        /// <summary>
        /// The camera number is forwarded as given, and CameraUnplugged below follows the same
        /// pattern with its own args type.
        /// </summary>
        public virtual void CameraPlugged(short camera) {
            _IActiveGeniEvents_CameraPluggedEvent e = new _IActiveGeniEvents_CameraPluggedEvent(camera);
            parent.RaiseOnCameraPlugged(parent, e);
        }
        
        public virtual void CameraUnplugged(short camera) {
            _IActiveGeniEvents_CameraUnpluggedEvent e = new _IActiveGeniEvents_CameraUnpluggedEvent(camera);
            parent.RaiseOnCameraUnplugged(parent, e);
        }
        
        /// <summary>
        /// The identifier and the timestamp, a double, both go into the args object unchanged.
        /// </summary>
        public virtual void EventMessage(int identifier, double timestamp) {
            _IActiveGeniEvents_EventMessageEvent e = new _IActiveGeniEvents_EventMessageEvent(identifier, timestamp);
            parent.RaiseOnEventMessage(parent, e);
        }
        
        /// <summary>
        /// Has the same two values as EventMessage plus data, but it uses its own args type and
        /// raise method, so handlers of EventMessage never see this call.
        /// </summary>
        public virtual void EventDataMessage(int identifier, double timestamp, int data) {
            _IActiveGeniEvents_EventDataMessageEvent e = new _IActiveGeniEvents_EventDataMessageEvent(identifier, timestamp, data);
            parent.RaiseOnEventDataMessage(parent, e);
        }
        
        /// <summary>
        /// The frame value goes into its own args type, and FrameRecorded uses the same pattern.
        /// </summary>
        public virtual void FrameLoaded(int frame) {
            _IActiveGeniEvents_FrameLoadedEvent e = new _IActiveGeniEvents_FrameLoadedEvent(frame);
            parent.RaiseOnFrameLoaded(parent, e);
        }
        
        public virtual void FrameRecorded(int frame) {
            _IActiveGeniEvents_FrameRecordedEvent e = new _IActiveGeniEvents_FrameRecordedEvent(frame);
            parent.RaiseOnFrameRecorded(parent, e);
        }
        
        /// <summary>
        /// The frames count is forwarded as given, and PlayCompleted follows the same pattern.
        /// </summary>
        public virtual void CaptureCompleted(int frames) {
            _IActiveGeniEvents_CaptureCompletedEvent e = new _IActiveGeniEvents_CaptureCompletedEvent(frames);
            parent.RaiseOnCaptureCompleted(parent, e);
        }
        
        public virtual void PlayCompleted(int frames) {
            _IActiveGeniEvents_PlayCompletedEvent e = new _IActiveGeniEvents_PlayCompletedEvent(frames);
            parent.RaiseOnPlayCompleted(parent, e);
        }
        
        public virtual void RawFrameAcquired() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnRawFrameAcquired(parent, e);
        }
        
        public virtual void FrameReady() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFrameReady(parent, e);
        }
        
        /// <summary>
        /// Right-button events use their own args types and raise methods, separate from MouseUp
        /// and MouseDown.
        /// </summary>
        public virtual void MouseUpRight(short x, short y) {
            _IActiveGeniEvents_MouseUpRightEvent e = new _IActiveGeniEvents_MouseUpRightEvent(x, y);
            parent.RaiseOnMouseUpRight(parent, e);
        }
        
        public virtual void MouseDownRight(short x, short y) {
            _IActiveGeniEvents_MouseDownRightEvent e = new _IActiveGeniEvents_MouseDownRightEvent(x, y);
            parent.RaiseOnMouseDownRight(parent, e);
        }
    }
}
