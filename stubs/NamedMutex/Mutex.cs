// Stand-in for the named System.Threading.Mutex that Program.cs uses to refuse a second running copy.
// Under Mono a named mutex is not seen by other processes, so this one keeps the name in a file under the
// temp folder holding the owner's process id; the name is held while that process is alive. Compiled into
// reestr.exe, where it takes precedence over mscorlib's Mutex (warning CS0436, silenced in the project).
using System.Diagnostics;
using System.IO;

namespace System.Threading
{
    public class Mutex
    {
        private string fileName;

        public Mutex(bool initiallyOwned, string name)
        {
            fileName = FileName(name);
            File.WriteAllText(fileName, Process.GetCurrentProcess().Id.ToString());
        }

        private Mutex(string fileName)
        {
            this.fileName = fileName;
        }

        public static Mutex OpenExisting(string name)
        {
            string fileName = FileName(name);
            int pid;
            if (File.Exists(fileName) && int.TryParse(File.ReadAllText(fileName), out pid) && IsAlive(pid))
                return new Mutex(fileName);
            throw new WaitHandleCannotBeOpenedException();
        }

        public void Close()
        {
            if (File.Exists(fileName) && File.ReadAllText(fileName) == Process.GetCurrentProcess().Id.ToString())
                File.Delete(fileName);
        }

        private static string FileName(string name)
        {
            return Path.Combine(Path.GetTempPath(), name + ".pid");
        }

        private static bool IsAlive(int pid)
        {
            try
            {
                return !Process.GetProcessById(pid).HasExited;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
