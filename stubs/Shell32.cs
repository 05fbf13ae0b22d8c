// Stand-in for the Windows shell's COM library (Shell32), a host that is not on this machine.
// It holds only the members that Form1.GetMediaTimeLen calls; the shell's detail columns are
// not here, so GetDetailsOf answers with an empty text.
using System.IO;

namespace Shell32
{
    public interface Shell
    {
        Folder NameSpace(object dir);
    }

    public interface Folder
    {
        FolderItem ParseName(string name);
        string GetDetailsOf(object item, int column);
    }

    public interface FolderItem
    {
    }

    public class ShellClass : Shell, Folder, FolderItem
    {
        private string path;

        public Folder NameSpace(object dir)
        {
            return Directory.Exists(dir.ToString()) ? new ShellClass { path = dir.ToString() } : null;
        }

        public FolderItem ParseName(string name)
        {
            string file = Path.Combine(path, name);
            return File.Exists(file) ? new ShellClass { path = file } : null;
        }

        public string GetDetailsOf(object item, int column)
        {
            return "";
        }
    }
}
