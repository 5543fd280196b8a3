// Stand-in for System.IO.Ports.SerialPort, compiled into the MTV Setting tool on non-Windows builds
// only (Mono's port throws on DiscardNull, cannot open a pseudo-terminal and never raises
// DataReceived). A port exists while MTV_CAMERAS names it ("COM3:63V5,COM4:S85"); Open throws
// IOException for any other. The first Open of a port named with a model attaches a camera stand-in
// of that model (stubs/Cameras.cs), the port's for the life of the process. A port named with any
// other word ("COM3:off") stays but its camera is off: it does not answer, and once named with its
// model again it starts from its power-on settings. The camera's answer arrives in pieces, after the
// time the line would take, and DataReceived is raised for each on a pool thread with null args.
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
            if (m == null) throw new IOException("The port '" + PortName + "' does not exist.");
            lock (cameras)
            {
                if (!cameras.TryGetValue(PortName, out camera))
                {
                    if (m == "63V5") camera = new M63V5Camera();
                    else if (m == "S85") camera = new S85Camera();
                    if (camera != null) cameras[PortName] = camera;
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
            if (camera == null) return;
            string m = model();
            if (m != "63V5" && m != "S85")
            {
                camera.off = true;
                return;
            }
            byte[] data = new byte[count];
            Array.Copy(buffer, offset, data, 0, count);
            byte[] reply = camera.receive(data);
            if (reply.Length == 0) return;
            // 10 bits a byte on the line, a few milliseconds for the camera to turn round, and the
            // answer comes in pieces of up to 8 bytes (the receive FIFO), each raising DataReceived
            ThreadPool.QueueUserWorkItem(delegate
            {
                Thread.Sleep(5 + count * 10000 / BaudRate);
                for (int i = 0; i < reply.Length && IsOpen; i += 8)
                {
                    int n = Math.Min(8, reply.Length - i);
                    Thread.Sleep(n * 10000 / BaudRate);
                    lock (input) input.AddRange(new ArraySegment<byte>(reply, i, n));
                    SerialDataReceivedEventHandler handler = DataReceived;
                    if (handler != null) handler(this, null);
                }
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
