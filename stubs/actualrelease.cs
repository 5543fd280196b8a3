// Stand-in for b_SGR.actualrelease, the add-in (in addins/) that drives the camera-control program
// ("対象ソフト"). It is connected while asked to be and while the add-in file at path exists; each
// release is recorded, with its exposure, in a .log file beside the add-in file.
using System;
using System.IO;

namespace b_SGR
{
    public class actualrelease
    {
        public string path;
        string client;
        bool requested;

        public actualrelease(string client, bool connect)
        {
            this.client = client;
            requested = connect;
        }

        public bool connect
        {
            get { return requested && File.Exists(path); }
            set { requested = value; }
        }

        public bool release(int expose)
        {
            if (!connect) return false;
            File.AppendAllText(Path.ChangeExtension(path, ".log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + client + " release expose=" + expose + Environment.NewLine);
            return true;
        }

        public void dispose()
        {
            requested = false;
        }
    }
}
