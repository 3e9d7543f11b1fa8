/*
 * Checks that each control callback reaches the matching AxActiveGeni event with its values and
 * with the host as sender. RecordAll attaches a Recorder to every event the host declares, and
 * each Recorder appends one line to the shared fired list. Fire then drives a single callback on a
 * fresh sink. Each test compares fired with its expected lines in firing order; xUnit builds a new
 * instance, with a new host and an empty list, for every test and disposes it afterwards.
 */
namespace AxACTIVEGENILib.Tests {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using ACTIVEGENILib;
    using Xunit;
    
    /// <summary>
    /// Plays the camera control's part: makes the sink as AxActiveGeni.CreateSink does and calls it by
    /// DISPID, as the control's IDispatch calls arrive. Every event of the control is recorded.
    /// </summary>
    public class EventTests : IDisposable {
        
        /// <summary>
        /// Every sink Fire builds wraps this host, and Recorder compares each sender with it by
        /// reference.
        /// </summary>
        private AxActiveGeni control = new AxActiveGeni();
        
        private List<string> fired = new List<string>();
        
        public void Dispose() {
            this.control.Dispose();
        }
        
        private class Recorder<T> {
            
            public string name;
            
            public EventTests test;
            
            public Recorder(string name, EventTests test) {
                this.name = name;
                this.test = test;
            }
            
            public void Handle(object sender, T e) {
                // Prints each public instance field of T as name=value in the invariant culture,
                // so 12.25 stays 12.25 under any locale; System.EventArgs has no such fields, so
                // only the event name is kept.
                string values = string.Concat(typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => string.Format(CultureInfo.InvariantCulture, " {0}={1}", f.Name, f.GetValue(e))));
                // == on object compares references, so any sender other than this host appends "
                // (wrong sender)" and the expected-line comparison fails.
                this.test.fired.Add(this.name + values + (sender == this.test.control ? "" : " (wrong sender)"));
            }
        }
        
        private void RecordAll() {
            // DeclaredOnly limits this to the events AxActiveGeni itself declares and leaves out
            // those inherited from AxHost and Control.
            foreach (EventInfo ev in typeof(AxActiveGeni).GetEvents(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
                // The second Invoke parameter is the argument type, for example
                // _IActiveGeniEvents_ScrollEvent for Scroll or System.EventArgs for FrameAcquired;
                // it becomes T, so Handle's signature matches the event's delegate.
                Type args = ev.EventHandlerType.GetMethod("Invoke").GetParameters()[1].ParameterType;
                object recorder = Activator.CreateInstance(typeof(Recorder<>).MakeGenericType(args), ev.Name, this);
                ev.AddEventHandler(this.control, Delegate.CreateDelegate(ev.EventHandlerType, recorder, "Handle"));
            }
        }
        
        private void Fire(int dispId, params object[] args) {
            // Single throws unless exactly one callback carries this DISPID.
            MethodInfo callback = typeof(_IActiveGeniEvents).GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>().Value == dispId);
            // Without arguments, each parameter gets its type's default value, so MouseDown
            // receives (0, 0); reflection does not narrow int to short, which is why the tests
            // cast coordinates and camera numbers to short.
            callback.Invoke(new AxActiveGeniEventMulticaster(this.control), args.Length > 0 ? args : callback.GetParameters().Select(p => Activator.CreateInstance(p.ParameterType)).ToArray());
        }
        
        [Fact]
        public void AcquisitionNoticesRaiseTheirEvents() {
            this.RecordAll();
            foreach (int dispId in new[] { 1, 2, 3, 8, 10, 19, 20 }) {
                this.Fire(dispId);
            }
            Assert.Equal(new[] { "FrameAcquired", "TimeoutEvent", "FrameDropped", "FormatChanged", "FrameAcquiredX", "RawFrameAcquired", "FrameReady" }, this.fired);
        }
        
        [Fact]
        public void MouseAndScrollPassTheirCoordinates() {
            this.RecordAll();
            this.Fire(4, (short)1, (short)-2);
            this.Fire(5, (short)3, (short)4);
            this.Fire(6, (short)5, (short)6);
            this.Fire(7, (short)-7, (short)8);
            this.Fire(9, (short)9, (short)10);
            // The short extremes pass through unchanged and print as 32767 and -32768.
            this.Fire(21, short.MaxValue, short.MinValue);
            this.Fire(22, (short)13, (short)14);
            Assert.Equal(new[] { "MouseDownEvent x=1 y=-2", "MouseUpEvent x=3 y=4", "MouseMoveEvent x=5 y=6", "Scroll scrollX=-7 scrollY=8", "MouseDblClick x=9 y=10", "MouseUpRight x=32767 y=-32768", "MouseDownRight x=13 y=14" }, this.fired);
        }
        
        [Fact]
        public void CameraPluggedAndUnpluggedPassTheCamera() {
            this.RecordAll();
            this.Fire(11, (short)2);
            this.Fire(12, (short)3);
            Assert.Equal(new[] { "CameraPlugged camera=2", "CameraUnplugged camera=3" }, this.fired);
        }
        
        [Fact]
        public void EventMessagesPassIdentifierTimestampAndData() {
            this.RecordAll();
            this.Fire(13, 7, 12.25);
            this.Fire(14, 8, 99.5, -1);
            Assert.Equal(new[] { "EventMessage identifier=7 timestamp=12.25", "EventDataMessage identifier=8 timestamp=99.5 data=-1" }, this.fired);
        }
        
        [Fact]
        public void RecordingAndPlaybackPassTheFrames() {
            this.RecordAll();
            this.Fire(15, 21);
            this.Fire(16, 22);
            this.Fire(17, 100000);
            this.Fire(18, 24);
            Assert.Equal(new[] { "FrameLoaded frame=21", "FrameRecorded frame=22", "CaptureCompleted frames=100000", "PlayCompleted frames=24" }, this.fired);
        }
        
        [Fact]
        public void CallbackWithoutHandlerDoesNothing() {
            // No handler is attached here, so DISPIDs 1 to 22 run with default arguments and must
            // neither record anything nor throw.
            for (int dispId = 1; dispId <= 22; dispId++) {
                this.Fire(dispId);
            }
            Assert.Empty(this.fired);
        }
    }
}
