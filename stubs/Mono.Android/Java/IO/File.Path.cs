// Stand-in for java.io.File's path operations, over the file system of this machine.
using System.IO;
using Jvm;

namespace Java.IO
{
    public partial class File
    {
        public File(string pathname) { Vm.Get(Handle).Value = pathname; }

        string PathName => (string)Vm.Get(Handle).Value;

        public bool Exists() => System.IO.File.Exists(PathName) || Directory.Exists(PathName);

        /// <summary>Makes the folder and its missing parents; true when it was made.</summary>
        public bool Mkdirs()
        {
            if (Exists())
                return false;
            Directory.CreateDirectory(PathName);
            return true;
        }

        /// <summary>Makes the file, empty, unless it exists; true when it was made.</summary>
        public bool CreateNewFile()
        {
            try
            {
                using (new FileStream(PathName, FileMode.CreateNew))
                    return true;
            }
            catch (IOException) when (Exists())
            {
                return false;
            }
        }

        public string CanonicalPath => Path.GetFullPath(PathName);
    }
}
