/*
 * Configures the product-data server and the product searchers from a CBrowseSettings object, then
 * shows the browser dialog and hands back the chosen product. show stores the settings in static
 * state first, because initSrv, updatePs and onSettingsChange all read m_settings. Each registered
 * searcher is kept in m_psList. When the dialog raises settingsUpdated, every searcher in that
 * list gets the current data source, part classes, market area, language, application symbol and
 * model version again. The shared searcher is registered before the dialog opens and removed once
 * showDialog returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MagiQpdSrv;
using QProductBrowse.Common;
using QProductBrowse.Interfaces;
using QProductBrowse.QProductBrowserForm.QProductBrowseThreading;

namespace QProductBrowse
{
    public class CQproductBrowser
    {
        /// <summary>
        /// Static factory exposed through prItemFactory; the tree code uses it to turn search items
        /// into browse nodes.
        /// </summary>
        static QProductBrowserForm.CConcreteProductItemFactory m_prItemFactory = new QProductBrowserForm.CConcreteProductItemFactory();
        /// <summary>
        /// Settings of the most recent show call, read by initSrv, updatePs and onSettingsChange;
        /// null before the first show.
        /// </summary>
        static CBrowseSettings m_settings;        
        static List<CProductSearch> m_psList = new List<CProductSearch>();
        /// <summary>
        /// Last content folder pushed by onSettingsChange. It starts null and show does not set it,
        /// so the first settings change with a non-null localFolder always pushes the folder.
        /// </summary>
        static string m_localFolder;
        
        public static bool show(CBrowseSettings settings, out string product, out bool familySelected)
        {            
            m_settings = settings;
            // Clears any filter left active by an earlier session and takes the common filter from
            // the new settings.
            CProductSearchManager.instance.activeFilter = null;
            CProductSearchManager.instance.commonFilter = m_settings.contentFilter;
            initSrv();
            registerProductSearcher(CProductSearchManager.instance.productSearcher);                        
            var dialog = CBrowserDialogFactory.createBrowserDialog();                       
            dialog.settingsUpdated += onSettingsChange;
            bool result = dialog.showDialog(settings);
            // A null selection becomes an empty string, so callers never receive null.
            product = dialog.selectedProductId ?? "";
            familySelected = dialog.familySelected;
            unRegisterProductSearcher(CProductSearchManager.instance.productSearcher);
            return result;
        }
        
        //! Shows the dialog; the accepted product id and whether it is a family are not handed back
        public static bool show(CBrowseSettings settings)
        {
            string product;
            bool familySelected;
            return show(settings, out product, out familySelected);
        }

        public static void setVentilationPresentationUnits(unitId qvUnit, unitId dpUnit, unitId veUnit)
        {
            CProcessPresentation.setVentilationPresentationUnits(qvUnit, dpUnit, veUnit);
        }

        public static void setPipingPresentationUnits(unitId qvUnit, unitId dpUnit, unitId veUnit)
        {
            CProcessPresentation.setPipingPresentationUnits(qvUnit, dpUnit, veUnit);
        }

        public static void setRadiatorPresentationUnits(unitId massUnit, unitId powerUnit, unitId tempUnit, unitId volUnit)
        {
            CProcessPresentation.setRadiatorPresentationUnits(massUnit, powerUnit, tempUnit, volUnit);
        }
        
        internal static QProductBrowse.QProductBrowserForm.IProductItemFactory prItemFactory
        {
            get
            {
                return m_prItemFactory;
            }
        }
        
        internal static void registerProductSearcher(CProductSearch ps)
        {
            m_psList.Add(ps);
            updatePs(ps);
        }

        internal static void unRegisterProductSearcher(CProductSearch ps)
        {
            m_psList.Remove(ps);
        }
        
        static void initSrv()
        {
            // On first use, an empty localFolder falls back to the startup path and sets useCloud,
            // which makes updatePs choose DATASOURCE_WEB.
            if (QpdSrv.isInitialized() == false)
            {                
                if (string.IsNullOrEmpty(m_settings.localFolder))
                {
                    m_settings.localFolder = Application.StartupPath;
                    m_settings.useCloud = true;
                }
               QpdSrv.init(Application.StartupPath, m_settings.localFolder, m_settings.webFolder);
            }
            else
            {
                // The server is already running, so each folder is synced in one direction only:
                // an empty setting is filled from the server, and a non-empty one overwrites the
                // server's value.
                if (string.IsNullOrEmpty(m_settings.localFolder))
                {
                    string curFolder = "";
                    QpdSrv.getContentFolder(ref curFolder);
                    m_settings.localFolder = curFolder;
                }
                else QpdSrv.setContentFolder(m_settings.localFolder);

                if (string.IsNullOrEmpty(m_settings.webFolder))
                {
                    string curFolder = "";
                    QpdSrv.getWebAddress(ref curFolder);
                    m_settings.webFolder = curFolder;
                }
                else QpdSrv.setWebAddress(m_settings.webFolder);
            }            
        }
        
        static void updatePs(CProductSearch ps)
        {
            if (m_settings.useCloud)
                ps.setDataSource(dataSourceIds.DATASOURCE_WEB);
            else
                ps.setDataSource(dataSourceIds.DATASOURCE_LOCALFOLDER);

            List<partClassId> pcIds = new List<partClassId>();
            // Each stored id is cast to partClassId, and the resulting array replaces the
            // searcher's part classes.
            foreach (var pcId in m_settings.partClassIds)
                pcIds.Add((partClassId)pcId);            
            ps.setPcs(pcIds.ToArray());            
            ps.setMarketArea(m_settings.marketArea);
            ps.setDescriptionLng(m_settings.languageId);
            ps.setApplicationSymbol(m_settings.applicationSymbol);
            ps.setQmodelMaxVersionId(m_settings.qmdMaxVersionId);
        }
        
        static void onSettingsChange()
        {
            if (m_localFolder != m_settings.localFolder)
            {
                QpdSrv.setContentFolder(m_settings.localFolder);
                m_localFolder = m_settings.localFolder;
            }
            // Every registered searcher is refreshed from the changed settings, not only the
            // dialog's own.
            foreach (CProductSearch ps in m_psList)
                updatePs(ps);            
        }
    }
}
