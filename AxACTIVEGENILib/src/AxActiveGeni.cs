/*
 * Hosts an ActiveX camera control in Windows Forms and turns its COM event callbacks into ordinary
 * .NET events. AxHost drives the sink's life cycle. CreateSink builds an
 * AxActiveGeniEventMulticaster around this host and connects it to the control's
 * _IActiveGeniEvents connection point, and DetachSink disconnects it through the saved cookie. An
 * event can only be raised from inside this class, so a callback from the control passes through
 * the sink to an internal RaiseOn method and on to the subscribed handlers. Callbacks that carry
 * values have a delegate and an argument class below, which hold those values for handlers to
 * read.
 */
namespace AxACTIVEGENILib {
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Windows Forms host of the camera control. The CLSID passed to AxHost stands for the installed
    /// control's own: on Windows, put that CLSID in its place.
    /// </summary>
    public class AxActiveGeni : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Holds the sink object made in CreateSink; the same object is handed to the connection
        /// point, so it is the one the control calls back.
        /// </summary>
        private AxActiveGeniEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Set only in CreateSink and used only in DetachSink, which calls Disconnect on it, so
        /// DetachSink needs CreateSink to have run first or it dereferences null.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost parses this class id string as a GUID; the COM instance itself is not created by
        /// this constructor but later in AxHost's own life cycle.
        /// </summary>
        public AxActiveGeni() : 
                base("f05790d9-afa9-4db0-af15-50cc08f24a93") {
        }
        
        /// <summary>
        /// Notices without values use plain System.EventHandler, so handlers get System.EventArgs
        /// with nothing to read; each notice with values has its own delegate and argument class
        /// further down.
        /// </summary>
        public event System.EventHandler FrameAcquired;
        
        public event System.EventHandler TimeoutEvent;
        
        public event System.EventHandler FrameDropped;
        
        /// <summary>
        /// The Event suffix on MouseDownEvent, MouseUpEvent and MouseMoveEvent keeps them apart
        /// from the MouseDown, MouseUp and MouseMove events this class inherits from Control; those
        /// are separate events, and these callbacks do not raise them.
        /// </summary>
        public event _IActiveGeniEvents_MouseDownEventHandler MouseDownEvent;
        
        public event _IActiveGeniEvents_MouseUpEventHandler MouseUpEvent;
        
        public event _IActiveGeniEvents_MouseMoveEventHandler MouseMoveEvent;
        
        public event _IActiveGeniEvents_ScrollEventHandler Scroll;
        
        public event System.EventHandler FormatChanged;
        
        public event _IActiveGeniEvents_MouseDblClickEventHandler MouseDblClick;
        
        public event System.EventHandler FrameAcquiredX;
        
        public event _IActiveGeniEvents_CameraPluggedEventHandler CameraPlugged;
        
        public event _IActiveGeniEvents_CameraUnpluggedEventHandler CameraUnplugged;
        
        public event _IActiveGeniEvents_EventMessageEventHandler EventMessage;
        
        public event _IActiveGeniEvents_EventDataMessageEventHandler EventDataMessage;
        
        public event _IActiveGeniEvents_FrameLoadedEventHandler FrameLoaded;
        
        public event _IActiveGeniEvents_FrameRecordedEventHandler FrameRecorded;
        
        public event _IActiveGeniEvents_CaptureCompletedEventHandler CaptureCompleted;
        
        public event _IActiveGeniEvents_PlayCompletedEventHandler PlayCompleted;
        
        public event System.EventHandler RawFrameAcquired;
        
        public event System.EventHandler FrameReady;
        
        public event _IActiveGeniEvents_MouseUpRightEventHandler MouseUpRight;
        
        public event _IActiveGeniEvents_MouseDownRightEventHandler MouseDownRight;
        
        /// <summary>
        /// AxHost calls this when it attaches to the control's events; the sink is built around
        /// this host so that its callbacks can reach the RaiseOn methods.
        /// </summary>
        protected override void CreateSink() {
            this.eventMulticaster = new AxActiveGeniEventMulticaster(this);
            // Looks up the connection point for _IActiveGeniEvents on the object GetOcx returns
            // and advises the sink on it; the constructor throws if that connection cannot be
            // made, and the cookie it returns is what later undoes the connection.
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(ACTIVEGENILib._IActiveGeniEvents));
        }
        
        protected override void DetachSink() {
            // Unadvises the sink, after which the control no longer calls it and none of the
            // events below fire from the control.
            this.cookie.Disconnect();
        }
        
        /// <summary>
        /// Every RaiseOn method follows this pattern: with no subscriber the event field is null
        /// and the call does nothing, so callbacks nobody listens to are dropped without error;
        /// otherwise each handler runs synchronously on the calling thread, in subscription order,
        /// with the sender passed through unchanged. These methods are internal, so only code in
        /// this assembly can call them.
        /// </summary>
        internal void RaiseOnFrameAcquired(object sender, System.EventArgs e) {
            if ((this.FrameAcquired != null)) {
                this.FrameAcquired(sender, e);
            }
        }
        
        internal void RaiseOnTimeoutEvent(object sender, System.EventArgs e) {
            if ((this.TimeoutEvent != null)) {
                this.TimeoutEvent(sender, e);
            }
        }
        
        internal void RaiseOnFrameDropped(object sender, System.EventArgs e) {
            if ((this.FrameDropped != null)) {
                this.FrameDropped(sender, e);
            }
        }
        
        /// <summary>
        /// The argument object is passed on as received, so every handler gets the same instance,
        /// and a change one handler makes to its public fields is seen by the handlers after it.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _IActiveGeniEvents_MouseDownEvent e) {
            if ((this.MouseDownEvent != null)) {
                this.MouseDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _IActiveGeniEvents_MouseUpEvent e) {
            if ((this.MouseUpEvent != null)) {
                this.MouseUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _IActiveGeniEvents_MouseMoveEvent e) {
            if ((this.MouseMoveEvent != null)) {
                this.MouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnScroll(object sender, _IActiveGeniEvents_ScrollEvent e) {
            if ((this.Scroll != null)) {
                this.Scroll(sender, e);
            }
        }
        
        internal void RaiseOnFormatChanged(object sender, System.EventArgs e) {
            if ((this.FormatChanged != null)) {
                this.FormatChanged(sender, e);
            }
        }
        
        internal void RaiseOnMouseDblClick(object sender, _IActiveGeniEvents_MouseDblClickEvent e) {
            if ((this.MouseDblClick != null)) {
                this.MouseDblClick(sender, e);
            }
        }
        
        internal void RaiseOnFrameAcquiredX(object sender, System.EventArgs e) {
            if ((this.FrameAcquiredX != null)) {
                this.FrameAcquiredX(sender, e);
            }
        }
        
        internal void RaiseOnCameraPlugged(object sender, _IActiveGeniEvents_CameraPluggedEvent e) {
            if ((this.CameraPlugged != null)) {
                this.CameraPlugged(sender, e);
            }
        }
        
        internal void RaiseOnCameraUnplugged(object sender, _IActiveGeniEvents_CameraUnpluggedEvent e) {
            if ((this.CameraUnplugged != null)) {
                this.CameraUnplugged(sender, e);
            }
        }
        
        internal void RaiseOnEventMessage(object sender, _IActiveGeniEvents_EventMessageEvent e) {
            if ((this.EventMessage != null)) {
                this.EventMessage(sender, e);
            }
        }
        
        internal void RaiseOnEventDataMessage(object sender, _IActiveGeniEvents_EventDataMessageEvent e) {
            if ((this.EventDataMessage != null)) {
                this.EventDataMessage(sender, e);
            }
        }
        
        internal void RaiseOnFrameLoaded(object sender, _IActiveGeniEvents_FrameLoadedEvent e) {
            if ((this.FrameLoaded != null)) {
                this.FrameLoaded(sender, e);
            }
        }
        
        internal void RaiseOnFrameRecorded(object sender, _IActiveGeniEvents_FrameRecordedEvent e) {
            if ((this.FrameRecorded != null)) {
                this.FrameRecorded(sender, e);
            }
        }
        
        internal void RaiseOnCaptureCompleted(object sender, _IActiveGeniEvents_CaptureCompletedEvent e) {
            if ((this.CaptureCompleted != null)) {
                this.CaptureCompleted(sender, e);
            }
        }
        
        internal void RaiseOnPlayCompleted(object sender, _IActiveGeniEvents_PlayCompletedEvent e) {
            if ((this.PlayCompleted != null)) {
                this.PlayCompleted(sender, e);
            }
        }
        
        /// <summary>
        /// RawFrameAcquired and FrameReady have the same no-data shape as FrameAcquired; the host
        /// treats them alike, and any difference between them comes only from when the control
        /// calls them.
        /// </summary>
        internal void RaiseOnRawFrameAcquired(object sender, System.EventArgs e) {
            if ((this.RawFrameAcquired != null)) {
                this.RawFrameAcquired(sender, e);
            }
        }
        
        internal void RaiseOnFrameReady(object sender, System.EventArgs e) {
            if ((this.FrameReady != null)) {
                this.FrameReady(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpRight(object sender, _IActiveGeniEvents_MouseUpRightEvent e) {
            if ((this.MouseUpRight != null)) {
                this.MouseUpRight(sender, e);
            }
        }
        
        internal void RaiseOnMouseDownRight(object sender, _IActiveGeniEvents_MouseDownRightEvent e) {
            if ((this.MouseDownRight != null)) {
                this.MouseDownRight(sender, e);
            }
        }
    }
    
    /// <summary>
    /// The argument classes derive from object, not System.EventArgs, and expose public fields
    /// rather than properties; the tests read those fields by reflection and print their names, so
    /// renaming a field changes the expected strings there.
    /// </summary>
    public delegate void _IActiveGeniEvents_MouseDownEventHandler(object sender, _IActiveGeniEvents_MouseDownEvent e);
    
    /// <summary>
    /// x and y are short, so coordinates range from -32768 to 32767; the constructor stores them
    /// unchanged, with no clamping or conversion.
    /// </summary>
    public class _IActiveGeniEvents_MouseDownEvent {
        
        public short x;
        
        public short y;
        
        public _IActiveGeniEvents_MouseDownEvent(short x, short y) {
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _IActiveGeniEvents_MouseUpEventHandler(object sender, _IActiveGeniEvents_MouseUpEvent e);
    
    public class _IActiveGeniEvents_MouseUpEvent {
        
        public short x;
        
        public short y;
        
        public _IActiveGeniEvents_MouseUpEvent(short x, short y) {
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _IActiveGeniEvents_MouseMoveEventHandler(object sender, _IActiveGeniEvents_MouseMoveEvent e);
    
    public class _IActiveGeniEvents_MouseMoveEvent {
        
        public short x;
        
        public short y;
        
        public _IActiveGeniEvents_MouseMoveEvent(short x, short y) {
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _IActiveGeniEvents_ScrollEventHandler(object sender, _IActiveGeniEvents_ScrollEvent e);
    
    /// <summary>
    /// scrollX and scrollY are short and may be negative, as the tests' -7 shows; they are stored
    /// as given.
    /// </summary>
    public class _IActiveGeniEvents_ScrollEvent {
        
        public short scrollX;
        
        public short scrollY;
        
        public _IActiveGeniEvents_ScrollEvent(short scrollX, short scrollY) {
            this.scrollX = scrollX;
            this.scrollY = scrollY;
        }
    }
    
    public delegate void _IActiveGeniEvents_MouseDblClickEventHandler(object sender, _IActiveGeniEvents_MouseDblClickEvent e);
    
    public class _IActiveGeniEvents_MouseDblClickEvent {
        
        public short x;
        
        public short y;
        
        public _IActiveGeniEvents_MouseDblClickEvent(short x, short y) {
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _IActiveGeniEvents_CameraPluggedEventHandler(object sender, _IActiveGeniEvents_CameraPluggedEvent e);
    
    /// <summary>
    /// camera is the short number the control passes with the callback; nothing here checks it
    /// against any list of cameras.
    /// </summary>
    public class _IActiveGeniEvents_CameraPluggedEvent {
        
        public short camera;
        
        public _IActiveGeniEvents_CameraPluggedEvent(short camera) {
            this.camera = camera;
        }
    }
    
    public delegate void _IActiveGeniEvents_CameraUnpluggedEventHandler(object sender, _IActiveGeniEvents_CameraUnpluggedEvent e);
    
    public class _IActiveGeniEvents_CameraUnpluggedEvent {
        
        public short camera;
        
        public _IActiveGeniEvents_CameraUnpluggedEvent(short camera) {
            this.camera = camera;
        }
    }
    
    public delegate void _IActiveGeniEvents_EventMessageEventHandler(object sender, _IActiveGeniEvents_EventMessageEvent e);
    
    /// <summary>
    /// identifier and timestamp are stored as received; the double undergoes no unit or clock
    /// conversion, so handlers see the control's value exactly.
    /// </summary>
    public class _IActiveGeniEvents_EventMessageEvent {
        
        public int identifier;
        
        public double timestamp;
        
        public _IActiveGeniEvents_EventMessageEvent(int identifier, double timestamp) {
            this.identifier = identifier;
            this.timestamp = timestamp;
        }
    }
    
    public delegate void _IActiveGeniEvents_EventDataMessageEventHandler(object sender, _IActiveGeniEvents_EventDataMessageEvent e);
    
    /// <summary>
    /// Carries the same identifier and timestamp as the message event plus an int data value, all
    /// three stored as received.
    /// </summary>
    public class _IActiveGeniEvents_EventDataMessageEvent {
        
        public int identifier;
        
        public double timestamp;
        
        public int data;
        
        public _IActiveGeniEvents_EventDataMessageEvent(int identifier, double timestamp, int data) {
            this.identifier = identifier;
            this.timestamp = timestamp;
            this.data = data;
        }
    }
    
    public delegate void _IActiveGeniEvents_FrameLoadedEventHandler(object sender, _IActiveGeniEvents_FrameLoadedEvent e);
    
    /// <summary>
    /// frame is an int, wider than the short used by the mouse and camera arguments.
    /// </summary>
    public class _IActiveGeniEvents_FrameLoadedEvent {
        
        public int frame;
        
        public _IActiveGeniEvents_FrameLoadedEvent(int frame) {
            this.frame = frame;
        }
    }
    
    public delegate void _IActiveGeniEvents_FrameRecordedEventHandler(object sender, _IActiveGeniEvents_FrameRecordedEvent e);
    
    public class _IActiveGeniEvents_FrameRecordedEvent {
        
        public int frame;
        
        public _IActiveGeniEvents_FrameRecordedEvent(int frame) {
            this.frame = frame;
        }
    }
    
    public delegate void _IActiveGeniEvents_CaptureCompletedEventHandler(object sender, _IActiveGeniEvents_CaptureCompletedEvent e);
    
    /// <summary>
    /// frames is an int, so counts above 32767, such as the tests' 100000, pass through intact.
    /// </summary>
    public class _IActiveGeniEvents_CaptureCompletedEvent {
        
        public int frames;
        
        public _IActiveGeniEvents_CaptureCompletedEvent(int frames) {
            this.frames = frames;
        }
    }
    
    public delegate void _IActiveGeniEvents_PlayCompletedEventHandler(object sender, _IActiveGeniEvents_PlayCompletedEvent e);
    
    public class _IActiveGeniEvents_PlayCompletedEvent {
        
        public int frames;
        
        public _IActiveGeniEvents_PlayCompletedEvent(int frames) {
            this.frames = frames;
        }
    }
    
    /// <summary>
    /// Uses the same short x, y pair as the other mouse arguments, but is raised through
    /// MouseUpRight rather than MouseUpEvent.
    /// </summary>
    public delegate void _IActiveGeniEvents_MouseUpRightEventHandler(object sender, _IActiveGeniEvents_MouseUpRightEvent e);
    
    public class _IActiveGeniEvents_MouseUpRightEvent {
        
        public short x;
        
        public short y;
        
        public _IActiveGeniEvents_MouseUpRightEvent(short x, short y) {
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Counterpart of the class above for MouseDownRight; the two carry identical fields.
    /// </summary>
    public delegate void _IActiveGeniEvents_MouseDownRightEventHandler(object sender, _IActiveGeniEvents_MouseDownRightEvent e);
    
    public class _IActiveGeniEvents_MouseDownRightEvent {
        
        public short x;
        
        public short y;
        
        public _IActiveGeniEvents_MouseDownRightEvent(short x, short y) {
            this.x = x;
            this.y = y;
        }
    }
}
