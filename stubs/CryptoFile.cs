// Stand-in for the unpacker of the packed .JYFE content. The content is never decoded here: the
// file is copied unchanged, so plain content files named *.JYFE work as they are.
using System.IO;

namespace belnodex
{
    public static class CryptoFile
    {
        /// <summary>
        /// Copies aFile into aFolder (made if missing) as "name.aExtension" and returns the full
        /// path of the copy.
        /// </summary>
        public static string DecryptFile(string aFile, string aFolder, string aExtension)
        {
            Directory.CreateDirectory(aFolder);
            string target = Path.GetFullPath(Path.Combine(aFolder, Path.GetFileNameWithoutExtension(aFile) + "." + aExtension));
            File.Copy(aFile, target, true);
            return target;
        }
    }
}
