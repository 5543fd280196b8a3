// Stand-in for System.IO.Ports.SerialPort, compiled into the MTV Setting tool on non-Windows builds
// only (Mono's port throws on DiscardNull, cannot open a pseudo-terminal and never raises
// DataReceived). A port exists only when MTV_CAMERAS names it ("COM3:63V5,COM4:S85"); Open attaches
// that port's camera stand-in (stubs/Cameras.cs). Bytes written go to the camera while the port is
// still named there (otherwise the cable counts as pulled); its answer arrives after the time the
// line would take and DataReceived is raised on a pool thread with null event args.
using System.Collections.Generic;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : IDisposable
    {
        static Dictionary<string, Camera> cameras = new Dictionary<string, Camera>();

        public bool DtrEnable { get; set; }
        public bool RtsEnable { get; set; }
        public Parity Parity { get; set; }
        public int DataBits { get; set; }
        public StopBits StopBits { get; set; }
        public Handshake Handshake { get; set; }
        public bool DiscardNull { get; set; }
        public int WriteTimeout { get; set; }
        public int ReadTimeout { get; set; }
        public int BaudRate { get; set; } = 9600;
        public string PortName { get; set; } = "COM1";
        public bool IsOpen { get; private set; }

        public event SerialDataReceivedEventHandler DataReceived;
        public event SerialErrorReceivedEventHandler ErrorReceived;

        Camera camera;
        List<byte> input = new List<byte>();

        /// <summary>The model MTV_CAMERAS gives this port, or null.</summary>
        string model()
        {
            foreach (string entry in (Environment.GetEnvironmentVariable("MTV_CAMERAS") ?? "").Split(','))
            {
                string[] s = entry.Trim().Split(':');
                if (s.Length == 2 && s[0] == PortName) return s[1];
            }
            return null;
        }

        public void Open()
        {
            if (IsOpen) throw new InvalidOperationException("The port is already open.");
            string m = model();
            lock (cameras)
            {
                if (!cameras.TryGetValue(PortName + ":" + m, out camera))
                {
                    if (m == "63V5") camera = new M63V5Camera();
                    else if (m == "S85") camera = new S85Camera();
                    else throw new IOException("The port '" + PortName + "' does not exist.");
                    cameras[PortName + ":" + m] = camera;
                }
            }
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
            lock (input) input.Clear();
        }

        public void Dispose()
        {
            Close();
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen) throw new InvalidOperationException("The port is closed.");
            if (model() == null) return;
            byte[] data = new byte[count];
            Array.Copy(buffer, offset, data, 0, count);
            byte[] reply = camera.receive(data);
            if (reply.Length == 0) return;
            // 10 bits a byte on the line both ways, plus a few milliseconds for the camera to turn round
            int delay = 5 + (count + reply.Length) * 10000 / BaudRate;
            ThreadPool.QueueUserWorkItem(delegate
            {
                Thread.Sleep(delay);
                if (!IsOpen) return;
                lock (input) input.AddRange(reply);
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null) handler(this, null);
            });
        }

        public int BytesToRead
        {
            get { lock (input) return input.Count; }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (input)
            {
                int n = Math.Min(count, input.Count);
                input.CopyTo(0, buffer, offset, n);
                input.RemoveRange(0, n);
                return n;
            }
        }

        public void DiscardInBuffer()
        {
            lock (input) input.Clear();
        }
    }
}
