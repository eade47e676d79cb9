// Stand-in for the Windows Script Host COM library: only the members that UpdateHelper calls.
// A shortcut is written as a plain text file holding its target path.
using System.IO;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// A shortcut file that points at TargetPath.
    /// </summary>
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        void Save();
    }

    /// <summary>
    /// Makes shortcuts.
    /// </summary>
    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }

        private class WshShortcut : IWshShortcut
        {
            private readonly string m_Path;

            public WshShortcut(string path)
            {
                m_Path = path;
            }

            public string TargetPath { get; set; }

            public void Save()
            {
                File.WriteAllText(m_Path, TargetPath);
            }
        }
    }
}
