/*
 * Keeps preview images for product list items as PNG files in a temporary folder and maps product
 * ids to those files. LoadProductImages first serves each item from the cache and collects the
 * misses. It then hands LoadImagesInThread to CThreadManager, which renders or downloads each
 * missing preview, saves it under a random name, records it in the cache and sets the item's
 * ProductImage path. The single instance is created through the static field, so its constructor
 * prepares the folder and the download address before any other call. ClearCache and Close delete
 * the saved files.
 */
namespace QProductBrowse.QProductBrowserForm
{
    using System.Collections.Generic;
    using System.IO;
    using MagiQpdSrv;
    using Qdraw;
    using QProductBrowse.Common;
    using QProductBrowse.QProductBrowserForm.QProductBrowseThreading;
    using BrowserControlLib;
    using System.Drawing;
    using BrowserControlLib.Utils;
    using System.Windows.Forms;
    using System.Threading;

    internal sealed class CImageManager
    {
        #region Fields
        private string m_ImgFolder;
        private string m_imgDownloadAddress;
        /// <summary>
        /// Maps a product id to the path of its saved PNG; it is shared between the caller of
        /// LoadProductImages and the loading thread, hence the locks around it.
        /// </summary>
        private Dictionary<string, string> m_ImgCache;
        /// <summary>
        /// Items whose preview was not in the cache at the last LoadProductImages call; each call
        /// replaces the list, and LoadImagesInThread walks whichever list is current.
        /// </summary>
        private List<CListItemVM> m_notLoadedImages;
        #endregion
        
        #region Properties
        /// <summary>
        /// static property for singleton
        /// </summary>
        public static CImageManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Temporary Image folder path
        /// </summary>
        public string ImgFolder
        {
            get
            {
                return m_ImgFolder;
            }
            set
            {
                m_ImgFolder = value;
            }
        }

        /// <summary>
        /// Image cache list
        /// </summary>
        public Dictionary<string, string> ImgCache
        {
            get
            {
                return m_ImgCache;
            }
            set
            {
                m_ImgCache = value;
            }
        }
        #endregion
        
        #region Methods

        #region Private Methods

        #region Constructors
        private CImageManager()
        {
            // Path.GetTempPath ends with a directory separator, so this names a TmpImages
            // subfolder of the temp directory.
            m_ImgFolder = Path.GetTempPath() + "TmpImages";
            if (!Directory.Exists(m_ImgFolder))
                Directory.CreateDirectory(m_ImgFolder);
            // When QpdSrv cannot supply an address for this key, the address is kept empty.
            if (!QpdSrv.getDownloadAddress("mrvPreviews", ref m_imgDownloadAddress))
                m_imgDownloadAddress = string.Empty;
            m_ImgCache = new Dictionary<string, string>();
        }
        #endregion

        #region Operational functions
        private static System.Drawing.Image GetImageFromServer(CProductSearchItem pPsi)
        {
            MemoryStream ms = new MemoryStream();            
            C3dGeometry geo = new C3dGeometry();
            Size size = new Size(100, 100);

            // Uses the product searcher that CThreadManager associates with the calling thread.
            CProductSearch currentProductSearcher = CThreadManager.instance.productSearcherByThread(Thread.CurrentThread);
            bool success=false;

            try
            {
                // When the searcher supplies geometry, a 100x100 PNG is rendered on the geometry
                // control's background color; otherwise the preview file is downloaded from the
                // server address.
                if (currentProductSearcher.getProductGeometry(ref pPsi, ref geo))
                {
                    System.Drawing.Color color = BrowserControlLib.CGeometryControl.gmBackgroundColor();
                    geo.setRenderBkgColor(color.R, color.G, color.B);
                    success = geo.drawPng(ref ms, (short)size.Width, (short)size.Height);
                }
                else
                {
                    string target = instance.m_imgDownloadAddress + "/" + CProductItemUtils.previewFileName(pPsi);
                    success = QpdSrv.downloadFile(target, ref ms);
                }
            }
            catch (System.AccessViolationException)
            {
                //the drawing library has no preview on this item, use the no_preview_available image
            }

            System.Drawing.Image img = null;
            // Any failure, including an AccessViolationException while drawing, falls back to the
            // bundled no-preview image scaled to the same 100x100 size on a transparent
            // background.
            if (success)
                img = System.Drawing.Image.FromStream(ms);
            else
            {
                img = QProductBrowse.Properties.images.no_preview_available;
                img = BrowserControlLib.Utils.ImageUtils.CreateResizedBitmap(img, size.Width, size.Height, System.Drawing.Color.Transparent);
            }

            return img;
        }

        private static void LoadFromServer(CListItemVM pItem)
        {
            string fPath = "";

            System.Drawing.Image img = GetImageFromServer(pItem.Model.productItem);

            // Each image gets a fresh random file name, so repeated loads of one product leave
            // separate files, and AddImageToCache points the id at the newest one.
            fPath = Path.Combine(instance.ImgFolder, Path.GetRandomFileName() + ".png");
            img.Save(fPath);
            // Only the path is kept; the Image is disposed once it has been written.
            img.Dispose();
            
            instance.AddImageToCache(pItem.Model.productItem.id, fPath);
            // Setting ProductImage raises a property change, so the item picks up the new file.
            pItem.ProductImage = fPath;
        }

        private bool SetFromCache(CListItemVM pItem)
        {
            // A cache entry counts only while its file still exists, so entries whose files
            // ClearCache deleted are treated as misses.
            string path = "";
            // The worker thread adds entries meanwhile, so the cache is only used under its lock.
            lock (m_ImgCache)
            if (!m_ImgCache.TryGetValue(pItem.Model.productItem.id, out path) || !File.Exists(path))
            {
                return false;
            }
            else
            {
                pItem.ProductImage = path;
                return true;
            }
        }

        #endregion


        /// <summary>
        /// Adds the certain Image to cache
        /// </summary>
        /// <param name="pKey"></param>
        public void AddImageToCache(string pKey, string pPath)
        {
            // A path is recorded only when its file exists; otherwise the call does nothing.
            if (!File.Exists(pPath))// something went wrong
                return;
            lock (m_ImgCache)
            try
            {
                // Dictionary.Add throws on a duplicate key; the catch then replaces the old path,
                // so the latest path for an id is kept.
                m_ImgCache.Add(pKey, pPath);
            }
            catch (System.Exception)
            {
                if (m_ImgCache.ContainsKey(pKey)) m_ImgCache.Remove(pKey);
                m_ImgCache.Add(pKey, pPath);
            }
        }

        public void LoadProductImages(List<CListItemVM> pItems)
        {
            m_notLoadedImages = new List<CListItemVM>();
            foreach (CListItemVM item in pItems)
            {
                // Cache hits get their path at once on the calling thread; only misses are queued
                // for loading.
                if (!SetFromCache(item))
                    m_notLoadedImages.Add(item);
            }
            // Loading of the misses is left to CThreadManager, which is given LoadImagesInThread
            // as the work to run.
            CThreadManager.instance.loadListPreviewImages( LoadImagesInThread );
        }

        /// <summary>
        /// Deletes all cached image files from the folder
        /// </summary>
        public void Close()
        {
            Instance.ClearCache();
        }
        /// <summary>
        /// Clear Image cache files
        /// </summary>
        public void ClearCache()
        {
            // Only files are deleted; a file that cannot be deleted is skipped, and the folder and
            // the dictionary entries remain.
            if (Directory.Exists(m_ImgFolder))
            {
                DirectoryInfo dir = new DirectoryInfo(m_ImgFolder);

                foreach (FileInfo file in dir.GetFiles())
                {
                    try
                    {
                        file.Delete();
                    }
                    catch (System.Exception ) { }
                }
            }
        }
        
        private void LoadImagesInThread()
        {
            foreach (var item in m_notLoadedImages)
                LoadFromServer(item);
        }
        #endregion
        #endregion

        /// <summary>
        /// Created once when the type is first used, which runs the private constructor before
        /// Instance can return it.
        /// </summary>
        private static readonly CImageManager instance = new CImageManager();
    }
}
