/*
 * Holds the user's search inputs (text, flow, pressure drop, airLpA, installation, ip values,
 * sizes, attributes) and encodes them as the string filters a MagiQpdSrv.CProductSearch accepts.
 * The indexer turns one criteria id into its encoded string; an empty or null result means that
 * criterion is unset. applyTo walks a fixed list of ids and passes only the set ones to addFilter.
 * Numeric criteria are prefixed with the integer id of a unit from the CUnits object captured at
 * construction. Their values are formatted with double.ToString, so the current culture decides
 * the decimal separator. Attribute criteria come from attributeFilter and become one filter per
 * attribute id.
 */
using System;
namespace QProductBrowse.QProductBrowserForm
{
    class CProductSearchFilter
    {
        /// <summary>
        /// Unit set taken from CUnits.current when the filter is built; every unit prefix in the
        /// encoded strings is read from it.
        /// </summary>
        QProductBrowse.Common.CUnits m_units;

        public CProductSearchFilter() 
        {
            // The attribute filter must exist before reset runs, because reset calls
            // attributeFilter.reset.
            attributeFilter = new CAttributeFilter();
            reset();
        }
        
        /// <summary>
        /// this() runs first, so reset has already set the empty strings before quickText is
        /// assigned.
        /// </summary>
        public CProductSearchFilter(string quickTxt) : this()
        {
            quickText = quickTxt;
        }

        public CProductSearchFilter(string pcode, string dsc) : this()
        {
            code = pcode;
            description = dsc;
        }

        public double airLpA { get; set; }
        
        public CAttributeFilter attributeFilter { get; private set; }

        public string code { get; set; }

        public System.Drawing.Size connectionSize { get; set; }

        public string description { get; set; }

        public double dpMaxAir { get; set; }

        public double dpMaxLiq { get; set; }

        public double dpMinAir { get; set; }

        public double dpMinLiq { get; set; }

        public double flowAir { get; set; }

        public double flowLiq { get; set; }
        
        public double ipNumber { get; set; }

        public double ipCmpMode { get; set; }

        public double height { get; set; }

        public InstallationTypes installation { get; set; }

        public bool isAdjustable { get; set; }

        public double length { get; set; }

        public string manufacturer { get; set; }

        public string quickText { get; set; }

        /// <summary>
        /// True when no criterion would be encoded. Size, length and height count as unset only
        /// when the size is 0x0 and both lengths are zero or negative, matching the tests in their
        /// encoders. ipCmpMode is not part of the test; ipCriteriaAsString ignores it whenever
        /// ipNumber is zero.
        /// </summary>
        public bool empty
        {
            get
            {
                return ( String.IsNullOrEmpty(code) &&
                         String.IsNullOrEmpty(description) &&
                         String.IsNullOrEmpty(quickText) &&
                         String.IsNullOrEmpty(manufacturer) &&
                         flowAir == 0.0 &&
                         flowLiq == 0.0 &&
                         ipNumber == 0.0 &&
                         dpMinAir == 0.0 &&
                         dpMaxAir == 0.0 &&
                         dpMinLiq == 0.0 &&
                         dpMaxLiq == 0.0 &&
                         airLpA == 0.0 &&
                         installation == InstallationTypes.None &&
                         isAdjustable == false &&
                         (( connectionSize.IsEmpty && length<= 0.0 && height <= 0.0 ) ) &&
                         attributeFilter.empty );
            }
        }

        public static int maxResultsDb
        {
            get
            {
                return 5000;
            }
        }
        
        public static int maxResultsUI
        {
            get
            {
                return 300;
            }
        }

        /// <summary>
        /// Maps one criteria id to its encoded value. Text criteria are returned as stored, and
        /// numeric ones go through the AsString helpers. Any id without a case yields "", which
        /// addCriteria treats as unset.
        /// </summary>
        public string this[MagiQpdSrv.searchCriteriaId criteria]
        {
            get
            {
                switch (criteria)
                {
                    case MagiQpdSrv.searchCriteriaId.SEARCH_CODE:
                        {
                            return code;                         
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_DESC:
                        {
                            return description;                            
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_QUICKSEARCH:
                        {
                            return quickText;                            
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_MANUFACTURER:
                        {
                            return manufacturer;                            
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_QFLOW:
                        {
                            return flowCriteriaAsString(true);
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_DP:
                        {
                            return dpCriteriaAsString(true);
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_QFLOW_LIQ:
                        {
                            return flowCriteriaAsString(false);
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_DP_LIQ:
                        {
                            return dpCriteriaAsString(false);
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_LPA:
                        {
                            return airLpACriteriaAsString();
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_INSTALLATION:
                        {
                            return installationCriteriaAsString();
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_CONADHESIVEABLE:
                        {
                            return isAdjustableCriteriaAsString();
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_CONSIZE:
                        {
                             return connectionSizeCriteriaAsString();                            
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_THNLENGTH:
                        {
                            return lengthCriteriaAsString();
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_THNHEIGHT:
                        {
                            return heightCriteriaAsString();
                        }
                    case MagiQpdSrv.searchCriteriaId.SEARCH_IP:
                        {
                            return ipCriteriaAsString();                            
                        }
                    default:
                        {
                            return "";                            
                        }
                };
            }
        }
        
        /// <summary>
        /// Manufacturer is tried first. Quick search takes precedence over code and description:
        /// when quickText is non-empty, those two are not sent even if they are filled.
        /// </summary>
        public void applyTo(MagiQpdSrv.CProductSearch ps)
        {
            if (ps == null)
                throw new ArgumentNullException("ps");
            

            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_MANUFACTURER);
            if (addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_QUICKSEARCH) == false)
            {
                addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_CODE);
                addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_DESC);
            }

            // Attribute filters are added before the installation and numeric criteria; the order
            // of addFilter calls follows this list.
            addCriteria(ps, attributeFilter);
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_INSTALLATION);            
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_IP);            
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_CONSIZE);
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_THNLENGTH);            
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_THNWIDTH);
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_THNHEIGHT);            
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_CONADHESIVEABLE);
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_QFLOW);            
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_QFLOW_LIQ);
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_DP);
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_DP_LIQ);            
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_LPA);            
            addCriteria(ps, MagiQpdSrv.searchCriteriaId.SEARCH_VELOCITY);
        }
        
        /// <summary>
        /// Returns whether a filter was added; applyTo uses the result to choose between quick
        /// search and code plus description.
        /// </summary>
        private bool addCriteria(MagiQpdSrv.CProductSearch ps, MagiQpdSrv.searchCriteriaId criteriaId)
        {
            string criteria = this[criteriaId];
            if (string.IsNullOrEmpty(criteria) == false)
            {
                ps.addFilter(criteriaId, criteria);
                return true;
            }
            return false;
        }
        
        private bool addCriteria(MagiQpdSrv.CProductSearch ps, CAttributeFilter attrFilter)
        {
            if (ps == null)
                throw new ArgumentNullException("ps");

            if (attributeFilter == null)
                throw new ArgumentNullException("attrFilter");

            int count = 0;
            // Each attribute becomes "id|value". For example, id 12 with value x gives "12|x",
            // sent as its own SEARCH_ATTRIBUTE filter. The method returns true when at least one
            // filter was sent.
            foreach (int attrId in attrFilter.attributeIds)
            {
                string criteria = attrId.ToString() + "|" + attrFilter[attrId];                
                if (string.IsNullOrEmpty(criteria) == false)
                {
                    ps.addFilter(MagiQpdSrv.searchCriteriaId.SEARCH_ATTRIBUTE, criteria);
                    count++;
                }
            }
            return count > 0;
        }
        
        /// <summary>
        /// Called only from the constructor. Sets every criterion to its unset value and snapshots
        /// the current units.
        /// </summary>
        private void reset()
        {
            code = "";
            description = "";
            quickText = "";
            manufacturer = "";

            flowAir = 0.0;
            flowLiq = 0.0;
            ipNumber = 0.0;
            ipCmpMode = 0.0;
            dpMinAir = 0.0;
            dpMaxAir = 0.0;
            dpMinLiq = 0.0;
            dpMaxLiq = 0.0;
            airLpA = 0.0;
            installation = InstallationTypes.None;

            // A 0x0 Size reports IsEmpty, which both the empty check and
            // connectionSizeCriteriaAsString rely on.
            connectionSize = new System.Drawing.Size(0,0);
            isAdjustable = false;

            m_units = QProductBrowse.Common.CUnits.current;
            attributeFilter.reset();
        }
               
        /// <summary>
        /// Encodes "unit|mode|1.0|a|b", with U below standing for the length unit id. A width of 1
        /// or more gives mode 1 with width and height, so 200x100 gives "U|1|1.0|200|100". Any
        /// other width gives mode 0 with the height alone, so 0x160 gives "U|0|1.0|160|0". Width is
        /// an int, so the 0.5 test means a width of at least 1.
        /// </summary>
        private string connectionSizeCriteriaAsString()
        {
            if (connectionSize.IsEmpty) return "";
            
            string sizeCriteriaStr = ((int)m_units.lengthUnitId).ToString("D");
            if (connectionSize.Width > 0.5)
            {
                sizeCriteriaStr += "|1|1.0|" + connectionSize.Width.ToString() + "|" + connectionSize.Height.ToString();
            }
            else
            {
                sizeCriteriaStr += "|0|1.0|" + connectionSize.Height.ToString() + "|0";
            }
            return sizeCriteriaStr;
        }

        /// <summary>
        /// Zero or negative height means unset. Otherwise the result is "U|0|1.0|h" with U the
        /// length unit id; for example, 2.5 gives "U|0|1.0|2.5" under a culture with a dot
        /// separator.
        /// </summary>
        private string heightCriteriaAsString()
        {
            if (height <= 0) return "";
            return ((int)m_units.lengthUnitId).ToString("D") + "|0|1.0|" + height.ToString();
        }

        /// <summary>
        /// Same encoding as height, applied to length.
        /// </summary>
        private string lengthCriteriaAsString()
        {
            if (length <= 0) return "";
            return ((int)m_units.lengthUnitId).ToString("D") + "|0|1.0|" + length.ToString();
        }

        /// <summary>
        /// isAir selects the air flow and air flow unit, otherwise the liquid pair. A zero flow of
        /// the selected kind yields ""; for example, flowAir 120 gives "U|120".
        /// </summary>
        private string flowCriteriaAsString(bool isAir)
        {
            if (flowAir == 0.0 && isAir) return "";
            if (flowLiq == 0.0 && !isAir) return "";
            if (isAir) return ((int)m_units.airQvUnitId).ToString("D") + "|" + flowAir.ToString();
            else return ((int)m_units.liqQvUnitId).ToString("D") + "|" + flowLiq.ToString();
        }

        /// <summary>
        /// No unit prefix here: the compare mode comes first, then the number. For example, mode 1
        /// and number 54 give "1|54"; ipCmpMode is a double, and 1.0 prints as "1".
        /// </summary>
        private string ipCriteriaAsString()
        {
            if (ipNumber == 0.0) return "";
            return ipCmpMode.ToString() + "|" + ipNumber.ToString();
        }
        
        /// <summary>
        /// A range is encoded as "unit|min|max" and is dropped only when both ends are zero, so a
        /// min of 0 with a max of 50 still gives "U|0|50".
        /// </summary>
        private string dpCriteriaAsString(bool isAir)
        {
            if (dpMinAir == 0.0 && dpMaxAir == 0.0 && isAir) return "";
            if (dpMinLiq == 0.0 && dpMaxLiq == 0.0 && !isAir) return "";
            if (isAir) return ((int)m_units.airDpUnitId).ToString("D") + "|" + dpMinAir.ToString() + "|" + dpMaxAir.ToString();
            else return ((int)m_units.liqDpUnitId).ToString("D") + "|" + dpMinLiq.ToString() + "|" + dpMaxLiq.ToString();
        }
        
        /// <summary>
        /// A zero airLpA means unset; otherwise the result is "U|value", with U taken from
        /// lpUnitId.
        /// </summary>
        private string airLpACriteriaAsString()
        {
            if (airLpA == 0.0) return "";
            return ((int)m_units.lpUnitId).ToString("D") + "|" + airLpA.ToString();
        }

        /// <summary>
        /// Each concrete installation type maps to a one-letter code. Any, None and any other value
        /// give "", so no installation filter is sent.
        /// </summary>
        private string installationCriteriaAsString()
        {
            switch (installation)
            {
                case InstallationTypes.Any:
                    {
                        return "";
                    }
                case InstallationTypes.Ceiling:
                    {
                        return "C";
                    }
                case InstallationTypes.Floor:
                    {
                        return "F";
                    }
                case InstallationTypes.Sill:
                    {
                        return "S";
                    }
                case InstallationTypes.Wall:
                    {
                        return "W";
                    }
                default:
                    {
                        return "";
                    }
            };
        }
        
        /// <summary>
        /// Returns null rather than "" when not set. addCriteria tests with IsNullOrEmpty, so both
        /// mean unset there, but a direct indexer caller can receive null.
        /// </summary>
        private string isAdjustableCriteriaAsString()
        {
            if (isAdjustable) return "1";
            return null;
        }

    };
}
