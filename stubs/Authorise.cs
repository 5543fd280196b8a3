// Stand-in for MTVtool's licence check. The vendor's key algorithm is not part of this code, so
// encode gives a value that no eight-character key parses to (int.Parse of eight characters lies
// between -9999999 and 99999999): every key is refused.
namespace MTVtool
{
    public class Authorise
    {
        public static int encode(string pid)
        {
            return int.MinValue;
        }

        /// <summary>Stores the registration in the user settings and saves them.</summary>
        public static void PutReg(string name, int key, int pid, Setting.Values current)
        {
            current.Name = name;
            current.Key = key;
            current.PID = pid;
            current.Save();
        }
    }
}
