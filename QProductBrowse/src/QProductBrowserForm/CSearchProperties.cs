/*
 * Decides which product search properties the browser offers, builds an editable model for each
 * chosen one, and writes model values back into a CProductSearchFilter. AvailableSearchProperties
 * asks CProductSearch which criteria each part class supports, adds code, description and
 * manufacturer, applies the dependency rules from GetDependencies and drops properties already
 * picked. GetModelForProperty turns a picked type into the model class that ExtractValues later
 * casts back to, so the two switches must agree type for type. SearchPropertyTypesByFilter goes
 * the other way, reading which criteria an existing filter holds. CSearchProperty supplies the
 * display name, unit and kind of each type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MagiQpdSrv;
using QProductBrowse.QProductBrowserForm.QProductBrowseThreading;

namespace QProductBrowse.QProductBrowserForm
{
    internal static class CSearchProperties
    {
        #region search properties from product filter

        /// <summary>
        /// Return list of available search properties for specified classes
        /// </summary>
        /// <param name="pPartClassIds">part classes for filtering</param>
        /// <returns>list of search properties for combobox</returns>
        internal static List<CSearchProperty> AvailableSearchProperties(List<int> pPartClassIds, List<ePropertyTypes> pSelectedProperties)
        {
            // The result is a union over all given classes; an empty pPartClassIds list gives an
            // empty result.
            List<CSearchProperty> result = new List<CSearchProperty>();

            foreach (int pcId in pPartClassIds)
            {
                // pSelectedProperties is passed down so that dependent properties such as
                // AirDpRange are offered only once the properties they depend on are already
                // selected.
                foreach (ePropertyTypes propType in AvailableProperties((partClassId)pcId, pSelectedProperties))
                {
                    //get search prop for specified enum type if exists in dictionary
                    CSearchProperty prop;
                    // Types without an entry in SearchProperties are skipped silently.
                    if (SearchProperties.TryGetValue(propType, out prop))
                    {
                        // Contains compares by reference, which works because every type maps to
                        // one shared CSearchProperty instance in SearchProperties. A property
                        // offered by several classes is therefore added once: if classes A and B
                        // both offer Code, Code appears once.
                        if (!result.Contains(prop))
                        {
                            //if property isn't already used
                            if (!pSelectedProperties.Contains(prop.PropertyType))
                                result.Add(prop);
                        }
                    }
                }//foreach available property
            }//foreach part class

            result.threadAbortSafeSort();
            return result;
        }

        /// <summary>
        /// Return available properites for specified part class
        /// </summary>
        /// <param name="pPartClassId">part class</param>
        /// <returns></returns>
        private static List<ePropertyTypes> AvailableProperties(partClassId pPartClassId, List<ePropertyTypes> pSelectedProperties)
        {
            // Code, Description and Manufacturer are offered for every class; each further
            // property is added only when CProductSearch reports its criterion as available for
            // pPartClassId.
            List<ePropertyTypes> resultProperties = new List<ePropertyTypes>();

            resultProperties.Add(ePropertyTypes.Code);
            resultProperties.Add(ePropertyTypes.Description);
            resultProperties.Add(ePropertyTypes.Manufacturer);

            if (CProductSearch.isFilterAvailableForClass(searchCriteriaId.productSearchMinMaxAirflow, pPartClassId))
                resultProperties.Add(ePropertyTypes.AirFlow);

            if (CProductSearch.isFilterAvailableForClass(searchCriteriaId.productSearchMinMaxFluidFlow, pPartClassId))
                resultProperties.Add(ePropertyTypes.LiquidFlow);

            if (CProductSearch.isFilterAvailableForClass(searchCriteriaId.productSearchNonAdjustable, pPartClassId))
                resultProperties.Add(ePropertyTypes.AdjustableDp);

            if (CProductSearch.isFilterAvailableForClass(searchCriteriaId.productSearchInstallationPosition, pPartClassId))
                resultProperties.Add(ePropertyTypes.InstallationPosition);

            if (CProductSearch.isFilterAvailableForClass(searchCriteriaId.productUConSize, pPartClassId))
                resultProperties.Add(ePropertyTypes.ConnectionSize);

            if (CProductSearch.isFilterAvailableForClass(searchCriteriaId.productSearchProductProtectionClass, pPartClassId))
                resultProperties.Add(ePropertyTypes.IpClass);

            // Dimensions needs both the maximum length and the maximum width criteria; the height
            // criterion is not checked here.
            if (CProductSearch.isFilterAvailableForClass(searchCriteriaId.productSearchDimensionsMaximumL, pPartClassId) &&
                CProductSearch.isFilterAvailableForClass(searchCriteriaId.productSearchDimensionsMaximumW, pPartClassId))
                resultProperties.Add(ePropertyTypes.Dimensions);

            // A range or sound level is offered only when the class supports it and all its
            // dependencies are in pSelectedProperties. Example: with pSelectedProperties =
            // [AirFlow], AirDpRange passes, but AirMaxSoundLevel still fails because it also needs
            // AirDpRange. The user must therefore pick the flow, then the dp range, before the
            // sound level appears.
            if (CProductSearch.isFilterAvailableForClass(searchCriteriaId.productSearchMinMaxPressureDifference, pPartClassId) &&
                ListContainsAll(pSelectedProperties, GetDependencies(ePropertyTypes.AirDpRange)))
                resultProperties.Add(ePropertyTypes.AirDpRange);

            if (CProductSearch.isFilterAvailableForClass(searchCriteriaId.productSearchMinMaxFluidPressureDifference, pPartClassId) &&
                ListContainsAll(pSelectedProperties, GetDependencies(ePropertyTypes.LiquidDpRange)))
                resultProperties.Add(ePropertyTypes.LiquidDpRange);

            if (CProductSearch.isFilterAvailableForClass(searchCriteriaId.productSearchMaximumSoundPressure, pPartClassId) &&
                ListContainsAll(pSelectedProperties, GetDependencies(ePropertyTypes.AirMaxSoundLevel)))
                resultProperties.Add(ePropertyTypes.AirMaxSoundLevel);

            return resultProperties;
        }

        /// <summary>
        /// Check whether first list contains all items of second list
        /// </summary>
        /// <param name="pList"></param>
        private static bool ListContainsAll(List<ePropertyTypes> pList, List<ePropertyTypes> pItems)
        {
            // Starts as true, so an empty pItems (a property with no dependencies) passes; the
            // loop does not stop at the first missing item.
            bool containsAll = true;
            foreach (ePropertyTypes type in pItems)
            {
                containsAll &= pList.Contains(type);
            }
            return containsAll;
        }

        /// <summary>
        /// Return list of dependencies for current search property.
        /// Dependency means that current search property can be used only if all dependent properties are also available
        /// </summary>
        /// <param name="pPropType">property to check</param>
        /// <returns>list of dependent properties</returns>
        internal static List<ePropertyTypes> GetDependencies(ePropertyTypes pPropType)
        {
            // Types not listed in the switch have no dependencies and get an empty list.
            List<ePropertyTypes> dependencies = new List<ePropertyTypes>();
            switch (pPropType)
            {
                case ePropertyTypes.AirDpRange:
                    dependencies.Add(ePropertyTypes.AirFlow); break;
                case ePropertyTypes.LiquidDpRange:
                    dependencies.Add(ePropertyTypes.LiquidFlow); break;
                // AirMaxSoundLevel depends on AirDpRange as well as on AirFlow, and AirDpRange
                // itself depends on AirFlow. This gives the chain AirFlow, AirDpRange,
                // AirMaxSoundLevel.
                case ePropertyTypes.AirMaxSoundLevel:
                    dependencies.Add(ePropertyTypes.AirFlow);
                    dependencies.Add(ePropertyTypes.AirDpRange); break;
            }
            return dependencies;
        }

        #endregion

        #region search properties dictionary with properties list for each class

        // all search properties
        public static Dictionary<ePropertyTypes, CSearchProperty> SearchProperties = new Dictionary<ePropertyTypes, CSearchProperty>()
        {
            { ePropertyTypes.Code, new CSearchProperty(ePropertyTypes.Code) }, 
            { ePropertyTypes.Description, new CSearchProperty(ePropertyTypes.Description) }, 
            { ePropertyTypes.Manufacturer, new CSearchProperty(ePropertyTypes.Manufacturer) }, 
            { ePropertyTypes.AirFlow, new CSearchProperty(ePropertyTypes.AirFlow) }, 
            { ePropertyTypes.AirDpRange, new CSearchProperty(ePropertyTypes.AirDpRange) }, 
            { ePropertyTypes.AirMaxSoundLevel, new CSearchProperty(ePropertyTypes.AirMaxSoundLevel) },
            { ePropertyTypes.LiquidFlow, new CSearchProperty(ePropertyTypes.LiquidFlow) }, 
            { ePropertyTypes.LiquidDpRange, new CSearchProperty(ePropertyTypes.LiquidDpRange) }, 
            { ePropertyTypes.AdjustableDp, new CSearchProperty(ePropertyTypes.AdjustableDp) }, 
            { ePropertyTypes.ConnectionSize, new CSearchProperty(ePropertyTypes.ConnectionSize) }, 
            { ePropertyTypes.Dimensions, new CSearchProperty(ePropertyTypes.Dimensions) }, 
            { ePropertyTypes.InstallationPosition, new CSearchProperty(ePropertyTypes.InstallationPosition) },  
            { ePropertyTypes.IpClass, new CSearchProperty(ePropertyTypes.IpClass) }  
        };

        #endregion

        #region model for search property

        /// <summary>
        /// Create data model for search property
        /// </summary>
        /// <param name="pPropType">property to create</param>
        /// <returns>property model</returns>
        public static ISearchPropertyModel GetModelForProperty(ePropertyTypes pPropType)
        {
            //get search prop for specified enum type if exists in dictionary
            CSearchProperty selectedProp;
            // Types without an entry, such as None, give null, and callers must check for it.
            if (!SearchProperties.TryGetValue(pPropType, out selectedProp))
                return null;

            //create corresponding model for property
            switch (pPropType)
            {
                // These six types share the single-value string model; ExtractValues parses the
                // numeric ones with ReadDoubleValue.
                case ePropertyTypes.Code:
                case ePropertyTypes.Description:
                case ePropertyTypes.AirFlow:
                case ePropertyTypes.AirMaxSoundLevel:
                case ePropertyTypes.LiquidFlow:
                case ePropertyTypes.Manufacturer:
                    return new CSimpleSearchProperty(selectedProp);
                // IpClass gets three comparison choices. ExtractValues writes the chosen index
                // straight to ipCmpMode, so the order of these entries decides the mode sent to
                // the filter.
                case ePropertyTypes.IpClass:
                    return new CNumericBoundarySearchProperty(selectedProp,
                        new List<string>()
                        {
                            Properties.Resources.BoundarySearchProperty_IsExactly,
                            Properties.Resources.BoundarySearchProperty_IsSmaller,
                            Properties.Resources.BoundarySearchProperty_IsBigger
                        });
                // Both dp ranges use CBoundarySearchProperty with its own default comparison list.
                // Its ValidateValues checks them as two-value ranges because IsRangeSearchProperty
                // is true for both.
                case ePropertyTypes.AirDpRange:
                case ePropertyTypes.LiquidDpRange:
                    return new CBoundarySearchProperty(selectedProp);
                // The order of these four entries matters: ExtractValues turns SelectedIndex into
                // InstallationTypes by adding one, so index 0 becomes value 1.
                case ePropertyTypes.InstallationPosition:
                    return new CListProperty(selectedProp,
                        new List<string>()
                        {
                            Properties.Resources.InstallationPositions_Ceiling,
                            Properties.Resources.InstallationPositions_Floor,
                            Properties.Resources.InstallationPositions_Sill,
                            Properties.Resources.InstallationPositions_Wall
                        });
                // ConnectionSize and Dimensions both use CSizeProperty; only ConnectionSize gets a
                // list of shapes.
                case ePropertyTypes.ConnectionSize:
                    return new CSizeProperty(selectedProp,
                        new List<string>()
                        {
                            Properties.Resources.ConnectionShape_Round,
                            Properties.Resources.ConnectionShape_Rectangle
                        }
                        );
                case ePropertyTypes.Dimensions:
                    return new CSizeProperty(selectedProp);
                case ePropertyTypes.AdjustableDp:
                    return new CBooleanProperty(selectedProp, Properties.Resources.PropertyCaption_DpCanBeAdjusted);
            }

            // Reached only if SearchProperties gains a type that this switch does not handle.
            return null;
        }

        #endregion

        #region extract data from existing filter

        /// <summary>
        /// Return all properties used in provided search filter
        /// </summary>
        public static List<ePropertyTypes> SearchPropertyTypesByFilter(CProductSearchFilter filter)
        {
            // A null or empty filter yields an empty list rather than null.
            List<ePropertyTypes> resultList = new List<ePropertyTypes>();
            if (filter == null || filter.empty)
                return resultList;

            //Simple string properties
            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchCode]))
                resultList.Add(ePropertyTypes.Code);

            // Each criterion holding a non-empty string marks its property as used. The result
            // follows the order of these checks, not the order in which the user added the
            // properties.
            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchDescription]))
                resultList.Add(ePropertyTypes.Description);

            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchMinMaxAirflow]))
                resultList.Add(ePropertyTypes.AirFlow);

            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchMinMaxPressureDifference]))
                resultList.Add(ePropertyTypes.AirDpRange);

            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchMaximumSoundPressure]))
                resultList.Add(ePropertyTypes.AirMaxSoundLevel);

            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchInstallationPosition]))
                resultList.Add(ePropertyTypes.InstallationPosition);

            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productUConSize]))
                resultList.Add(ePropertyTypes.ConnectionSize);

            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchNonAdjustable]))
                resultList.Add(ePropertyTypes.AdjustableDp);

            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchProductProtectionClass]))
                resultList.Add(ePropertyTypes.IpClass);

            // Any one of the length, height or width criteria marks Dimensions.
            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchDimensionsMaximumL]))
                resultList.Add(ePropertyTypes.Dimensions);

            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchDimensionsMaximumH]))
                resultList.Add(ePropertyTypes.Dimensions);

            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchDimensionsMaximumW]))
                resultList.Add(ePropertyTypes.Dimensions);

            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchMinMaxFluidFlow]))
                resultList.Add(ePropertyTypes.LiquidFlow);

            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchMinMaxFluidPressureDifference]))
                resultList.Add(ePropertyTypes.LiquidDpRange);

            // The manufacturer is read from the company criterion.
            if (!string.IsNullOrEmpty(filter[searchCriteriaId.productSearchCompany]))
                resultList.Add(ePropertyTypes.Manufacturer);

            return resultList;
        }

        /// <summary>
        /// Give search property model extract search filter values
        /// </summary>
        /// <param name="pModel">property model</param>
        /// <param name="pSearchFilter">Out search filter for extracting the values</param>
        /// <returns>true - property handeled, false - can't handle the property</returns>
        public static bool ExtractValues(ISearchPropertyModel pModel, ref CProductSearchFilter pSearchFilter)
        {
            // Each case casts pModel to the class GetModelForProperty creates for that type. A
            // different model class makes the as-cast null, and the member access then throws
            // NullReferenceException. A null pModel throws before the switch is reached.
            switch (pModel.SearchProp.PropertyType)
            {
                case ePropertyTypes.Code:
                    pSearchFilter.code = (pModel as CSimpleSearchProperty).Value1; break;
                case ePropertyTypes.Description:
                    pSearchFilter.description = (pModel as CSimpleSearchProperty).Value1; break;
                case ePropertyTypes.AirFlow:
                    // Numeric text goes through ReadDoubleValue, so unparseable input becomes 0
                    // instead of failing. The Code, Description and Manufacturer strings are
                    // passed through as typed.
                    pSearchFilter.flowAir = ReadDoubleValue((pModel as CSimpleSearchProperty).Value1); break;
                case ePropertyTypes.LiquidFlow:
                    pSearchFilter.flowLiq = ReadDoubleValue((pModel as CSimpleSearchProperty).Value1); break;
                case ePropertyTypes.AirMaxSoundLevel:
                    pSearchFilter.airLpA = ReadDoubleValue((pModel as CSimpleSearchProperty).Value1); break;
                case ePropertyTypes.AirDpRange:
                    // Value1 is the lower bound and Value2 the upper bound; for these range types
                    // CBoundarySearchProperty.ValidateValues rejects a Value2 smaller than Value1.
                    pSearchFilter.dpMinAir = ReadDoubleValue((pModel as CBoundarySearchProperty).Value1);
                    pSearchFilter.dpMaxAir = ReadDoubleValue((pModel as CBoundarySearchProperty).Value2);
                    break;
                case ePropertyTypes.LiquidDpRange:
                    pSearchFilter.dpMinLiq = ReadDoubleValue((pModel as CBoundarySearchProperty).Value1);
                    pSearchFilter.dpMaxLiq = ReadDoubleValue((pModel as CBoundarySearchProperty).Value2);
                    break;
                case ePropertyTypes.IpClass:
                    pSearchFilter.ipNumber = (pModel as CNumericBoundarySearchProperty).Value1;
                    pSearchFilter.ipCmpMode = (pModel as CNumericBoundarySearchProperty).SelectedIndex;
                    break;
                case ePropertyTypes.InstallationPosition:
                    // Example: SelectedIndex 0 gives (InstallationTypes)1, and index 3 gives 4.
                    pSearchFilter.installation = (InstallationTypes)((pModel as CListProperty).SelectedIndex + 1);
                    break;
                case ePropertyTypes.Dimensions:
                    pSearchFilter.length = (pModel as CSizeProperty).Width;
                    pSearchFilter.height = (pModel as CSizeProperty).Height;
                    break;
                case ePropertyTypes.ConnectionSize:
                    pSearchFilter.connectionSize = new System.Drawing.Size((pModel as CSizeProperty).Width, (pModel as CSizeProperty).Height); break;
                case ePropertyTypes.AdjustableDp:
                    pSearchFilter.isAdjustable = (pModel as CBooleanProperty).Value; break;
                case ePropertyTypes.Manufacturer:
                    pSearchFilter.manufacturer = (pModel as CSimpleSearchProperty).Value1; break;
            }
            // Always returns true, including for None or any other type no case handles, where the
            // filter is left unchanged.
            return true;
        }

        /// <summary>
        /// put double from string to search filter (for instance CProductSearchFilter, will parse string with current or invariant cultures)
        /// </summary>
        /// <param name="valueAsStr">value to get</param>
        /// <returns>0 if string can't be parsed</returns>
        private static double ReadDoubleValue(string valueAsStr)
        {
            double dValue;
            // Tries the invariant culture first, then the current one, so "1.5" is also one and a
            // half where the comma is the decimal mark and the dot groups thousands.
            if (double.TryParse(valueAsStr, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out dValue))
                return dValue;

            if (double.TryParse(valueAsStr, out dValue))
                return dValue;

            // Reached for null, empty or unparseable text such as "abc", so callers cannot tell a
            // real 0 from bad input.
            return 0d;
        }

        #endregion
    }

    #region CSearchProperty

    /// <summary>
    /// Product property to search for
    /// </summary>
    public class CSearchProperty : IComparable
    {
        /// <summary>
        /// This is the only stored value. Every display property below is computed from it on each
        /// read, so it follows the current resources and unit settings.
        /// </summary>
        public ePropertyTypes PropertyType { get; set; }

        /// <summary>Search property name for combobox display</summary>
        public string DisplayName
        {
            get
            {
                // Throws ArgumentException for a type that NameByType does not list.
                return NameByType(PropertyType);
            }
        }

        /// <summary>Search property sub name for combobox display</summary>
        public string DisplaySubName
        {
            get
            {
                // Only AirMaxSoundLevel has a sub name; every other type gets an empty string.
                if (PropertyType == ePropertyTypes.AirMaxSoundLevel)
                    return Properties.Units.Units_LpA_Short;
                else
                    return string.Empty;
            }
        }

        /// <summary>Display unit for combobox</summary>
        public string DisplayUnit
        {
            get
            {
                // Empty for types without a unit, such as Code or IpClass.
                return UnitByType(PropertyType);
            }
        }

        public bool IsRangeSearchProperty
        {
            get
            {
                // Only the two dp range types count as ranges. CBoundarySearchProperty uses this
                // to choose between range validation and single-value validation.
                if (PropertyType == ePropertyTypes.LiquidDpRange || PropertyType == ePropertyTypes.AirDpRange)
                    return true;
                return false;
            }
        }

        public bool IsNumericProperty
        {
            get
            {
                // Drives CSimpleSearchProperty.ValidateValues: for these types Value1 must parse
                // as a double.
                if (PropertyType == ePropertyTypes.LiquidDpRange ||
                    PropertyType == ePropertyTypes.AirFlow ||
                    PropertyType == ePropertyTypes.AirDpRange ||
                    PropertyType == ePropertyTypes.AirMaxSoundLevel ||
                    PropertyType == ePropertyTypes.LiquidFlow ||
                    PropertyType == ePropertyTypes.LiquidDpRange ||
                    PropertyType == ePropertyTypes.ConnectionSize ||
                    PropertyType == ePropertyTypes.Dimensions)
                    return true;
                return false;
            }
        }

        public CSearchProperty(ePropertyTypes pPropertyType)
        {
            PropertyType = pPropertyType;
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            // Orders by DisplayName, so sorting follows the localized names; an argument that is
            // not a CSearchProperty compares as equal.
            if (obj is CSearchProperty)
                return DisplayName.CompareTo((obj as CSearchProperty).DisplayName);
            return 0;
        }

        #endregion

        /// <summary>
        /// Return name by property type
        /// </summary>
        /// <param name="pPropertyType">property to get name</param>
        /// <returns></returns>
        private static string NameByType(ePropertyTypes pPropertyType)
        {
            switch (pPropertyType)
            {
                case ePropertyTypes.Code: return Properties.Resources.PropertyName_Code;
                case ePropertyTypes.Description: return Properties.Resources.PropertyName_Description;
                case ePropertyTypes.Manufacturer: return Properties.Resources.PropertyName_Manufacturer;
                case ePropertyTypes.AirFlow: return Properties.Resources.PropertyName_AirFlow;
                case ePropertyTypes.AirDpRange: return Properties.Resources.PropertyName_AirDpRange;
                case ePropertyTypes.AirMaxSoundLevel: return Properties.Resources.PropertyName_AirMaxSoundLevel;
                case ePropertyTypes.LiquidFlow: return Properties.Resources.PropertyName_LiquidFlow;
                case ePropertyTypes.LiquidDpRange: return Properties.Resources.PropertyName_LiquidDpRange;
                case ePropertyTypes.AdjustableDp: return Properties.Resources.PropertyName_AdjustableDp;
                case ePropertyTypes.ConnectionSize: return Properties.Resources.PropertyName_ConnectionSize;
                case ePropertyTypes.Dimensions: return Properties.Resources.PropertyName_Dimensions;
                case ePropertyTypes.InstallationPosition: return Properties.Resources.PropertyName_InstallationPosition;
                case ePropertyTypes.IpClass: return Properties.Resources.PropertyName_IpClass;
                // None is not in SearchProperties but still gets a caption.
                case ePropertyTypes.None: return Properties.Resources.AddNewSearchCriteria;
            }
            // Reached for any enum value not listed above.
            throw new ArgumentException("Unknown property type", "pPropertyType");
        }

        /// <summary>
        /// Return unit count for search properties which are measured in units
        /// </summary>
        /// <param name="pPropertyType">property type</param>
        /// <returns>unit string for current site (bar,Pa, l/s, etc.)</returns>
        private static string UnitByType(ePropertyTypes pPropertyType)
        {
            // Starts empty so that types without a unit return an empty string; getUnitLabel fills
            // result through ref.
            string result = string.Empty;

            if (pPropertyType == ePropertyTypes.AirFlow ||
                pPropertyType == ePropertyTypes.AirDpRange)
            {
                // Air flow and air dp each read their unit id from Common.CUnits.current, so the
                // label reflects the unit chosen at the moment of the call.
                if (pPropertyType == ePropertyTypes.AirFlow)
                    MagiQpdSrv.CUnits.getUnitLabel(
                        Common.CUnits.current.airQvUnitId,
                        ref result);
                else
                    MagiQpdSrv.CUnits.getUnitLabel(
                        Common.CUnits.current.airDpUnitId,
                        ref result);
            }
            else if (pPropertyType == ePropertyTypes.AirMaxSoundLevel)
            {
                MagiQpdSrv.CUnits.getUnitLabel(
                    Common.CUnits.current.lpUnitId,
                    ref result);
            }
            else if (pPropertyType == ePropertyTypes.LiquidFlow ||
                      pPropertyType == ePropertyTypes.LiquidDpRange)
            {
                // Liquid flow and liquid dp follow the same pattern with the liquid unit ids.
                if (pPropertyType == ePropertyTypes.LiquidFlow)
                    MagiQpdSrv.CUnits.getUnitLabel(
                        Common.CUnits.current.liqQvUnitId,
                        ref result);
                else
                    MagiQpdSrv.CUnits.getUnitLabel(
                        Common.CUnits.current.liqDpUnitId,
                        ref result);

            }

            return result;
        }
    }

    #endregion
}
