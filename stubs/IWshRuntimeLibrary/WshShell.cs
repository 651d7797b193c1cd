// Stand-in for the Windows Script Host shortcut objects (no COM here): Save makes the shortcut a symbolic link to TargetPath.
using System.IO;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary {
    public interface IWshShortcut {
        string IconLocation { get; set; }
        string Description { get; set; }
        string WorkingDirectory { get; set; }
        string TargetPath { get; set; }
        void Save ();
    }

    public class WshShell {
        public object CreateShortcut (string PathLink) {
            return new Shortcut { FullName = PathLink };
        }

        class Shortcut : IWshShortcut {
            public string FullName;
            public string IconLocation { get; set; }
            public string Description { get; set; }
            public string WorkingDirectory { get; set; }
            public string TargetPath { get; set; }

            [DllImport ("libc", SetLastError = true)]
            static extern int symlink (string target, string linkpath);

            public void Save () {
                string link = FullName.Replace ('\\', '/');
                File.Delete (link);
                if (symlink (TargetPath.Replace ('\\', '/'), link) != 0)
                    throw new IOException ("symlink " + link + " failed, errno " + Marshal.GetLastWin32Error ());
            }
        }
    }
}
