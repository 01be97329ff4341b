using System;
using System.Collections.Generic;

using MagiQpdSrv;
using QProductBrowse.Properties;

namespace QProductBrowse {
    /// <summary>
    /// Settings used to configure a browse component.
    /// </summary>
    public class CBrowseSettings {
        #region Constructors

        /// <summary>
        /// Maps market area code to display name; the empty code stands for all areas and is the
        /// default entry.
        /// </summary>
        private Dictionary<string, string> m_marketAreas;

        /// <summary>
        /// At least one part class must be defined to create a browser settings
        /// object.
        /// </summary>
        /// <param name="pcs">List of part class ids to add to the list of supported ones</param>
        /// <param name="cloudMode">If true product selection uses cloud data, else
        /// local data will be used as target</param>
        public CBrowseSettings(List<int> pcs, bool cloudMode)
            : this() {
            // A settings object without part classes has nothing to browse, so it is rejected up
            // front; a null list and an empty list both throw.
            if (pcs == null || pcs.Count == 0)
                throw new ArgumentException("At least one part class must be defined.", "pcs");

            this.useCloud = cloudMode;
            // The caller's list is copied, so later changes to the passed list do not affect these
            // settings.
            this.partClassIds = new List<int>();
            this.partClassIds.AddRange(pcs);
        }

        /// <summary>
        /// Shared by the public constructor; sets defaults that every settings object needs before
        /// part classes are set.
        /// </summary>
        protected CBrowseSettings()
            : base() {
                // Created here so addAttributeFilter and clearAttributeFilters can be called
                // without a null check.
                m_attributeFilters = new Dictionary<int, string>();
                initMarketAreas();
                // The query language starts as the current UI language and can be overridden
                // through languageId.
                this.languageId = QpdSrv.defaultUILanguage();
                this.qmdMaxVersionId = 0; // all subsets are wanted by default
        }

        /// <summary>
        /// Codes are three-letter country codes except the empty "all areas" key; names come from
        /// resources, so they follow the UI culture at construction time.
        /// </summary>
        protected void initMarketAreas() {
            m_marketAreas = new Dictionary<string, string>();
            // Adding a duplicate code here would throw on Dictionary.Add, so each code must appear
            // once.
            m_marketAreas.Add("",  Resources.Settings_MarketArea_All);
            m_marketAreas.Add("FIN", Resources.Settings_MarketArea_Finland);
            m_marketAreas.Add("SWE", Resources.Settings_MarketArea_Sweden);
            m_marketAreas.Add("GBR", Resources.Settings_MarketArea_England);
            m_marketAreas.Add("DEU", Resources.Settings_MarketArea_Germany);
            m_marketAreas.Add("NOR", Resources.Settings_MarketArea_Norway);
            m_marketAreas.Add("FRA", Resources.Settings_MarketArea_France);
            m_marketAreas.Add("ESP", Resources.Settings_MarketArea_Spain);
            m_marketAreas.Add("ITA", Resources.Settings_MarketArea_Italy);
            m_marketAreas.Add("POL", Resources.Settings_MarketArea_Poland);
            m_marketAreas.Add("DNK", Resources.Settings_MarketArea_Denmark);
            m_marketAreas.Add("PRT", Resources.Settings_MarketArea_Portugal);
            m_marketAreas.Add("NLD", Resources.Settings_MarketArea_Netherlands);
            m_marketAreas.Add("BEL", Resources.Settings_MarketArea_Belgium);
            m_marketAreas.Add("ISL", Resources.Settings_MarketArea_Iceland);
            m_marketAreas.Add("EST", Resources.Settings_MarketArea_Estonia);
            m_marketAreas.Add("LTU", Resources.Settings_MarketArea_Lithuania);
            m_marketAreas.Add("LVA", Resources.Settings_MarketArea_Latvia);
            m_marketAreas.Add("RUS", Resources.Settings_MarketArea_Russia);
            m_marketAreas.Add("TUR", Resources.Settings_MarketArea_Turkey);
            m_marketAreas.Add("CHN", Resources.Settings_MarketArea_China);
        }

        #endregion
        
        #region Public fields

        /// <summary>
        /// Application symbol used for references.
        /// </summary>
        public String applicationSymbol {
            get { return this.m_applicationSymbol; }
            set { this.m_applicationSymbol = value; }
        }

        /// <summary>
        /// True if it is possible to select the product model from the already selected product type.
        /// </summary>
        public Boolean familySelectionAllowed {
            get { return this.m_familySelAllowed; }
            set { this.m_familySelAllowed = value; }
        }

        /// <summary>
        /// True if it is possible to select the product size from the already selected product model.
        /// </summary>
        public Boolean sizeSelectionAllowed {
            get { return this.m_sizeSelAllowed; }
            set { this.m_sizeSelAllowed = value; }
        }

        /// <summary>
        /// Part class ids to open browser window for.
        /// </summary>
        public List<Int32> partClassIds {
            get { return this.m_partClassIds; }
            set { this.m_partClassIds = value; }
        }

        /// <summary>
        /// Calling process ID.
        /// </summary>
        public Int32 processId {
            get { return this.m_processId; }
            set { this.m_processId = value; }
        }

        /// <summary>
        /// Local folder used by the product selection.
        /// </summary>
        public String localFolder {
            get { return this.m_localFolder; }
            set { this.m_localFolder = value; }
        }

        /// <summary>
        /// Manufacturer name to filter the product search with.
        /// </summary>
        public String manufacturerFilter {
            // Write-only from outside; the value is only read when contentFilter is built.
            private get { return this.m_manufacturerFilter; }
            set { this.m_manufacturerFilter = value; }
        }

        /// <summary>
        /// Add an attribute id:value pair to the filter criteria. Several different filters may be used
        /// at the same time in the search.
        /// </summary>
        public void addAttributeFilter(Int32 attrId, String attrValue) {
            // Setting the same attribute id again replaces its value, so each attribute has at
            // most one filter value.
            this.m_attributeFilters[attrId] = attrValue;
        }

        /// <summary>
        /// Clear the attribute filter.
        /// </summary>
        public void clearAttributeFilters() {
            this.m_attributeFilters.Clear();
        }

        /// <summary>
        /// Market area code to filter the product search with.
        /// </summary>
        public String marketArea {
            get { return this.m_marketArea; }
            set { this.m_marketArea = value; }
        }

        /// <summary>
        /// Web folder name to find web products from.
        /// </summary>
        public String webFolder {
            get { return this.m_webFolder; }
            set { this.m_webFolder = value; }
        }

        /// <summary>
        /// True if product selection server is to be used.
        /// </summary>
        public Boolean useCloud {
            get { return this.m_useCloud; }
            set { this.m_useCloud = value; }
        }

        /// <summary>
        /// Language used for database queries. By default the language is the
        /// current language used for the GUI.
        /// </summary>
        public Int16 languageId {
            get { return this.m_languageId; }
            set { this.m_languageId = value; }
        }

        /// <summary>
        /// QMD version to use in queries.
        /// </summary>
        public Int16 qmdMaxVersionId {
            get { return this.m_qmdMaxVersionId; }
            set { this.m_qmdMaxVersionId = value; }
        }

        /// <summary>
        /// Content filter to be applied for every product search internally.
        /// Null if no filter criteria are set.
        /// </summary>
        internal QProductBrowserForm.CProductSearchFilter contentFilter {
            get {
                QProductBrowserForm.CProductSearchFilter ret = new QProductBrowserForm.CProductSearchFilter();

                // The generic manufacturer names are appended so that generic products still show
                // with a manufacturer filter set, e.g. "Acme" becomes "Acme,General,Generic".
                if (!String.IsNullOrEmpty(this.manufacturerFilter)) {
                    ret.manufacturer = this.manufacturerFilter + ",General,Generic";
                }

                if (this.m_attributeFilters != null) {
                    foreach (KeyValuePair<Int32, String> filterItem in this.m_attributeFilters) {
                        // Attributes with an empty or null value are skipped, so adding an empty
                        // value works as turning that filter off.
                        if(!String.IsNullOrEmpty(filterItem.Value))
                            ret.attributeFilter[filterItem.Key] = filterItem.Value;
                    }
                }

                // Callers get null rather than an empty filter, so a null check tells whether any
                // criteria apply.
                if (ret.empty)
                    return null;
                else
                    return ret;
            }
        }

        /// <summary>
        /// Returns a list of the market area names.
        /// </summary>
        public List<String> marketAreaNames {
            // A new list is built on each call, so callers may change it freely.
            get {
                List<String> ret = new List<String>();
                foreach (KeyValuePair<String, String> entry in this.m_marketAreas)
                    ret.Add(entry.Value);
                return ret;
            }
        }

        /// <summary>
        /// Returns market area name by code.
        /// </summary>
        public String marketAreaNameByCode(String maCode) {
            String code = maCode;
            // Null, empty and "*" all mean every market area and map to the empty code.
            if (String.IsNullOrEmpty(maCode) || maCode == "*")
                code = "";
            foreach (KeyValuePair<String, String> entry in this.m_marketAreas)
                if (code == entry.Key)
                    return entry.Value;
            // Codes not in the table throw rather than returning null.
            throw new ArgumentException("Market area code \"" + maCode + "\" not supported", "maCode");
        }

        /// <summary>
        /// Returns market area code for given name.
        /// </summary>
        public String marketAreaCodeByName(String maName) {
            // The match is exact and case-sensitive against the localized names, so a name taken
            // from another UI language will not be found.
            foreach (KeyValuePair<String, String> entry in this.m_marketAreas)
                if (maName == entry.Value)
                    return entry.Key;
            throw new ArgumentException("Market area name \"" + maName + "\" not found", "maName");
        }

        #endregion

        #region Private fields

        private Dictionary<Int32, String> m_attributeFilters;
        private String m_applicationSymbol;
        private Boolean m_familySelAllowed;
        private Boolean m_sizeSelAllowed;
        private List<Int32> m_partClassIds;
        private Int32 m_processId;
        private String m_localFolder;
        private String m_manufacturerFilter;
        private String m_marketArea;
        private String m_webFolder;
        private Boolean m_useCloud;
        private Int16 m_languageId;
        private Int16 m_qmdMaxVersionId;

        #endregion
    }
}
