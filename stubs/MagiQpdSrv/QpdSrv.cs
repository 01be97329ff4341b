// Stand-in for MagiQpdSrv.QpdSrv, the product data server session (the original cannot be had).
// Local source: the *.xml data files of the content folder, searched through copies of them kept in
// its "index" subfolder. Cloud source: the *.xml files of the folder (or file URL) of the web address,
// with the preview images in its "previews" subfolder.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace MagiQpdSrv
{
    public static class QpdSrv
    {
        static readonly short[] sm_languages = { 1512, 1513, 1515, 1528, 1539 };
        static readonly string[] sm_languageCodes = { "en", "de", "fr", "ru", "zh" };
        static string sm_contentFolder;
        static string sm_webAddress;
        static bool sm_initialized;
        static bool sm_indexChecked;

        internal static string contentFolder { get { return sm_contentFolder; } }
        internal static string indexFolder { get { return Path.Combine(sm_contentFolder ?? "", "index"); } }

        internal static string webFolder { get { return localPath(sm_webAddress); } }

        //! a file URL or a path as a full local path; null for other addresses
        static string localPath(string address)
        {
            Uri uri;
            if (string.IsNullOrEmpty(address)) return null;
            if (!Uri.TryCreate(address, UriKind.Absolute, out uri)) return Path.GetFullPath(address);
            return uri.IsFile ? uri.LocalPath : null;
        }

        public static short defaultUILanguage()
        {
            int i = Array.IndexOf(sm_languageCodes, CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
            return sm_languages[Math.Max(i, 0)];
        }

        public static bool isInitialized() { return sm_initialized; }

        public static void init(string startupPath, string localFolder, string webFolder)
        {
            setContentFolder(localFolder);
            sm_webAddress = webFolder;
            sm_initialized = true;
        }

        public static void getContentFolder(ref string folder) { folder = sm_contentFolder; }

        //! a new folder (or the same one again) is checked anew for index updates
        public static void setContentFolder(string folder)
        {
            sm_contentFolder = folder;
            sm_indexChecked = false;
        }

        public static void getWebAddress(ref string address) { address = sm_webAddress; }

        public static void setWebAddress(string address) { sm_webAddress = address; }

        public static void getAvailableUILanguageIds(ref short[] ids) { ids = (short[])sm_languages.Clone(); }

        public static void getUILanguageName(short id, ref string name)
        {
            int i = Array.IndexOf(sm_languages, id);
            if (i >= 0) name = new CultureInfo(sm_languageCodes[i]).NativeName;
        }

        public static bool getDownloadAddress(string key, ref string address)
        {
            if (key != "mrvPreviews" || string.IsNullOrEmpty(sm_webAddress)) return false;
            address = sm_webAddress.TrimEnd('/', '\\') + "/previews";
            return true;
        }

        //! reads a file given by a path or a file URL; there is no network
        public static bool downloadFile(string url, ref MemoryStream ms)
        {
            string path = localPath(url);
            if (path == null || !File.Exists(path)) return false;
            byte[] data = File.ReadAllBytes(path);
            ms.Write(data, 0, data.Length);
            ms.Position = 0;
            return true;
        }

        public static bool isContentIndexUpdateChecked() { return sm_indexChecked; }

        //! data files new or changed since they were indexed, and indexed files whose data file is gone
        public static bool checkContentIndexUpdate(ref string[] changed, ref string[] removed)
        {
            sm_indexChecked = true;
            if (string.IsNullOrEmpty(sm_contentFolder) || !Directory.Exists(sm_contentFolder)) return false;
            string idx = indexFolder;
            changed = Directory.GetFiles(sm_contentFolder, "*.xml").Where(f =>
                !File.Exists(Path.Combine(idx, Path.GetFileName(f))) ||
                !File.ReadAllBytes(f).SequenceEqual(File.ReadAllBytes(Path.Combine(idx, Path.GetFileName(f)))))
                .Select(Path.GetFileName).ToArray();
            removed = !Directory.Exists(idx) ? new string[0] : Directory.GetFiles(idx, "*.xml")
                .Where(f => !File.Exists(Path.Combine(sm_contentFolder, Path.GetFileName(f))))
                .Select(Path.GetFileName).ToArray();
            return true;
        }

        public static void deleteContentIndexOf(string file)
        {
            File.Delete(Path.Combine(indexFolder, file));
        }

        public static void updateContentIndexOf(string file)
        {
            Directory.CreateDirectory(indexFolder);
            File.WriteAllBytes(Path.Combine(indexFolder, file), File.ReadAllBytes(Path.Combine(sm_contentFolder, file)));
        }
    }
}
