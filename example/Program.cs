// Plays the camera control's part, as a stand-in for the device and COM server that is not rebuilt
// here: it makes the sink as AxActiveGeni.CreateSink does and calls its callbacks itself.
namespace AxACTIVEGENILib.Example {
    using System;
    using ACTIVEGENILib;
    
    public class Program {
        
        [STAThread]
        public static void Main() {
            using (AxActiveGeni camera = new AxActiveGeni()) {
                camera.FrameAcquired += (sender, e) => Console.WriteLine("FrameAcquired");
                camera.MouseDownEvent += (sender, e) => Console.WriteLine("MouseDownEvent x={0} y={1}", e.x, e.y);
                camera.CameraPlugged += (sender, e) => Console.WriteLine("CameraPlugged camera={0}", e.camera);
                camera.EventDataMessage += (sender, e) => Console.WriteLine("EventDataMessage identifier={0} timestamp={1} data={2}", e.identifier, e.timestamp, e.data);
                camera.CaptureCompleted += (sender, e) => Console.WriteLine("CaptureCompleted frames={0}", e.frames);
                _IActiveGeniEvents control = new AxActiveGeniEventMulticaster(camera);
                control.FrameAcquired();
                control.MouseDown(120, 80);
                control.CameraPlugged(1);
                control.EventDataMessage(7, 1.5, 42);
                control.CaptureCompleted(250);
            }
        }
    }
}
