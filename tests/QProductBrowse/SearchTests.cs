/*
 * Covers searching the indexed sample content through the thread manager, after Env.Setup has
 * prepared the browser and indexed a copy of the sample folder. The criteria test turns a compact
 * spec into view model input, validates it, extracts it into one CProductSearchFilter and compares
 * the sorted family codes that Env.Search returns. Other tests check validation messages, decimal
 * parsing under another culture, which criteria are offered, the manufacturer and attribute
 * filters from the settings, browsing after a search, updates of the content index and the market
 * area lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using MagiQpdSrv;
using QProductBrowse;
using QProductBrowse.Common;
using QProductBrowse.Properties;
using QProductBrowse.QProductBrowserForm;
using QProductBrowse.QProductBrowserForm.QProductBrowseThreading;
using Xunit;

namespace QpbTests
{
    //! search criteria, settings filters and the local content index, through the thread manager
    [Collection("QPB")]
    public class SearchTests
    {
        /// <summary>
        /// All eight family codes of the local sample, in the sorted form that Env.Search returns.
        /// </summary>
        const string AllLocal = "AHX,CP,IRD,NCB,NSV,PRAD,RDF,WGR";

        //! criteria entered as the search panel's view models take them, "Type=value,value;..."
        [Theory]
        [InlineData("Code=IRD", "IRD")]
        [InlineData("Description=diffuser", "RDF")]
        [InlineData("Quick=diffuser;Code=IRD", "RDF")]
        [InlineData("Manufacturer=Nordic", "AHX,CP,NCB,NSV")]
        [InlineData("AirFlow=50;AirDpRange=0,20", "IRD,RDF,WGR")]
        [InlineData("AirFlow=50;AirMaxSoundLevel=38", "IRD,NCB,RDF,WGR")]
        [InlineData("LiquidFlow=0.1", "CP,NCB,PRAD")]
        [InlineData("LiquidFlow=0.5;LiquidDpRange=30000,50000", "CP")]
        [InlineData("InstallationPosition=2", "PRAD,WGR")]
        [InlineData("AdjustableDp=true", "IRD,NSV")]
        [InlineData("ConnectionSize=0,0,5", "IRD,NCB,NSV")]
        [InlineData("ConnectionSize=1,8,4", "WGR")]
        [InlineData("Dimensions=0,8,7", "CP,NSV")]
        [InlineData("IpClass=2,20", "AHX,CP,IRD")]
        public void Criteria_FindTheMatchingFamiliesOnly(string spec, string codes)
        {
            Env.Setup();
            var filter = new CProductSearchFilter();
            // Parts are split on ';', then into a property type and its values on '=' and ','; for
            // example "AirDpRange=0,20" gives AirDpRange with the values 0 and 20.
            foreach (string[] kv in spec.Split(';').Select(p => p.Split('=')))
            {
                string[] v = kv[1].Split(',');
                // "Quick" is not a property type; it goes straight into the filter's quick text.
                if (kv[0] == "Quick") { filter.quickText = v[0]; continue; }
                var model = CSearchProperties.GetModelForProperty((ePropertyTypes)Enum.Parse(typeof(ePropertyTypes), kv[0]));
                // The view models are built only for their setters. The values must land in model,
                // because model is what gets validated and extracted afterwards.
                switch (model)
                {
                    case CSizeProperty sp:
                        var svm = new CSizeParamVM(sp);
                        // For a size, the values are the combo index (used only when the combo is
                        // shown), then the width, then the height or diameter: "1,8,4" gives index
                        // 1, width 8 and height 4.
                        if (svm.ComboBoxVisible) svm.SelectedIndex = int.Parse(v[0]);
                        svm.Width.Value = int.Parse(v[1]);
                        svm.HeightOrDiameter.Value = int.Parse(v[2]);
                        break;
                    case CNumericBoundarySearchProperty np:
                        // For a numeric boundary, the first value is the comparison chosen in the
                        // combo and the second is the bound.
                        var ivm = new CIntBoundaryParamVM(np) { SelectedComboIndex = int.Parse(v[0]) };
                        ivm.Value1 = int.Parse(v[1]);
                        break;
                    case CListProperty lp: lp.SelectedIndex = int.Parse(v[0]); break;
                    case CBooleanProperty bp: bp.Value = bool.Parse(v[0]); break;
                    default:
                        var cvm = new CSearchParamCommonVM(model) { Value1 = v[0] };
                        if (v.Length > 1) cvm.Value2 = v[1];
                        break;
                }
                string error;
                Assert.True(model.ValidateValues(out error), error);
                // Each part is extracted into the same filter by ref, so all the criteria of a
                // spec apply to a single search.
                CSearchProperties.ExtractValues(model, ref filter);
            }
            Assert.Equal(codes, Env.Search(filter));
        }

        [Fact]
        public void Criteria_InvalidInputIsReportedByItsField()
        {
            Func<ePropertyTypes, ISearchPropertyModel> m = CSearchProperties.GetModelForProperty;
            IDataErrorInfo flow = new CSearchParamCommonVM(m(ePropertyTypes.AirFlow)) { Value1 = "abc" };
            // Text that does not parse is reported on Value1, and a valid number clears the
            // message to "".
            Assert.Equal(Resources.Search_Invalid_Value, flow["Value1"]);
            ((CSearchParamCommonVM)flow).Value1 = "1.5";
            Assert.Equal("", flow["Value1"]);
            IDataErrorInfo range = new CSearchParamCommonVM(m(ePropertyTypes.AirDpRange)) { Value1 = "20", Value2 = "10" };
            // A range whose minimum is above its maximum is reported on Value2, not on Value1.
            Assert.Equal(Resources.Search_Incorrect_Value_Pair, range["Value2"]);
            var size = new CSizeParamVM((CSizeProperty)m(ePropertyTypes.ConnectionSize)) { SelectedIndex = 1 };
            size.HeightOrDiameter.Value = 4;
            // With index 1, the width is asked for, so leaving it unset is an error even though
            // the height is set.
            Assert.Equal(Resources.Search_Invalid_Value, ((IDataErrorInfo)size)["Width"]);
            size.SelectedIndex = 0;     // round: the width is hidden and not asked for
            Assert.Equal("", ((IDataErrorInfo)size)["Width"]);
            Assert.Equal("", ((IDataErrorInfo)size.Width)["Value"]);
            IDataErrorInfo ip = new CIntBoundaryParamVM((CNumericBoundarySearchProperty)m(ePropertyTypes.IpClass));
            // A bare IpClass view model with no value entered reports Value1 as invalid.
            Assert.Equal(Resources.Search_Invalid_Value, ip["Value1"]);
            // a range's hidden second value is not asked for
            var dp = new CIntBoundaryParamVM(new CNumericBoundarySearchProperty(new CSearchProperty(ePropertyTypes.AirDpRange))) { Value1 = 5 };
            Assert.Equal("", ((IDataErrorInfo)dp)["Value1"]);
            dp.SelectedComboIndex = 3;
            // The same Value1 of 5 becomes invalid once combo index 3 is selected.
            Assert.Equal(Resources.Search_Invalid_Value, ((IDataErrorInfo)dp)["Value1"]);
        }

        [Fact]
        public void Criteria_DotIsADecimalPointWhereTheCommaIsTheDecimalMark()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE, the comma is the decimal mark. Both "1.5" and "2,5" must still parse as
            // one and a half and two and a half.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var range = CSearchProperties.GetModelForProperty(ePropertyTypes.AirDpRange);
                IDataErrorInfo vm = new CSearchParamCommonVM(range) { Value1 = "1.5", Value2 = "2,5" };
                Assert.Equal("", vm["Value2"]);
                var filter = new CProductSearchFilter();
                CSearchProperties.ExtractValues(range, ref filter);
                Assert.Equal(new[] { 1.5, 2.5 }, new[] { filter.dpMinAir, filter.dpMaxAir });
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void IpClass_SecondValueShowsOnlyForIsBetween()
        {
            var vm = new CIntBoundaryParamVM(new CNumericBoundarySearchProperty(new CSearchProperty(ePropertyTypes.IpClass)));
            // For a property built directly, only index 3 of indices 0 to 3 shows a second value.
            // The model from GetModelForProperty shows none for indices 0 to 2.
            Assert.Equal(new[] { false, false, false, true }, Enumerable.Range(0, 4).Select(i => { vm.SelectedComboIndex = i; return vm.Value2Visible; }));
            vm = new CIntBoundaryParamVM((CNumericBoundarySearchProperty)CSearchProperties.GetModelForProperty(ePropertyTypes.IpClass));
            Assert.All(Enumerable.Range(0, 3), i => { vm.SelectedComboIndex = i; Assert.False(vm.Value2Visible); });
        }

        [Theory]
        [InlineData(4, "", null, "Code,ConnectionSize,Description,Dimensions,IpClass,LiquidFlow,Manufacturer")]
        [InlineData(4, "", "Nordic", "Code,ConnectionSize,Description,Dimensions,IpClass,LiquidFlow")]
        [InlineData(4, "LiquidFlow", null, "Code,ConnectionSize,Description,Dimensions,IpClass,LiquidDpRange,Manufacturer")]
        [InlineData(1, "AirFlow", null, "AdjustableDp,AirDpRange,Code,ConnectionSize,Description,Dimensions,InstallationPosition,IpClass,LiquidFlow,Manufacturer")]
        [InlineData(1, "AirFlow,AirDpRange", null, "AdjustableDp,AirMaxSoundLevel,Code,ConnectionSize,Description,Dimensions,InstallationPosition,IpClass,LiquidFlow,Manufacturer")]
        public void OfferedCriteria_FollowPartClassChosenCriteriaAndSettings(int pc, string chosen, string manufacturer, string offered)
        {
            var s = Env.Setup();
            // With a manufacturer set, Manufacturer drops out of the offered list, as the second
            // case shows.
            s.manufacturerFilter = manufacturer;
            var sel = chosen.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(c => (ePropertyTypes)Enum.Parse(typeof(ePropertyTypes), c)).ToList();
            // what the search view model leaves out of its combo once frmMain hands it the settings' filter
            // (the view model cannot load here: its parameter controls are WPF)
            sel.AddRange(CSearchProperties.SearchPropertyTypesByFilter(s.contentFilter));
            // Chosen criteria are not offered again, and choosing one can add dependent ones: with
            // LiquidFlow chosen, LiquidDpRange appears.
            var props = CSearchProperties.AvailableSearchProperties(new List<int> { pc }, sel);
            Assert.Equal(offered, string.Join(",", props.Select(p => p.PropertyType.ToString()).OrderBy(p => p)));
            // The offered properties must already be in display-name order.
            Assert.Equal(props.Select(p => p.DisplayName).OrderBy(n => n), props.Select(p => p.DisplayName));
        }

        [Theory]
        [InlineData("Nordic", null, "NORDIC", "AHX,CP,NCB,NSV")]
        [InlineData(null, "white", "ACME", "RDF,WGR")]
        [InlineData(null, "", "ACME,NORDIC", AllLocal)]
        public void SettingsFilters_RestrictTreeAndSearch(string manufacturer, string colour, string roots, string codes)
        {
            var s = Env.Setup();
            s.manufacturerFilter = manufacturer;
            // Attribute 12 is first given "grey", then either another value is added or all
            // attribute filters are cleared. Clearing gives every root and every family.
            s.addAttributeFilter(12, "grey");
            if (colour != null) s.addAttributeFilter(12, colour);
            else s.clearAttributeFilters();
            // Setup copied the content filter before these changes, so it is assigned again.
            CProductSearchManager.instance.commonFilter = s.contentFilter;     // as show does
            string tree = null;
            CThreadManager.instance.fetchTreeItems(items => tree = string.Join(",", items.Select(i => i.code)));
            Env.WaitFor(() => tree != null, "tree");
            // Roots are compared in the order they are returned, not sorted.
            Assert.Equal(roots, tree);
            Assert.Equal(codes, Env.Search(new CProductSearchFilter()));
        }

        [Fact]
        public void Browsing_AfterASearch_ListsUnfiltered()
        {
            Env.Setup();
            var acme = new CProductSearchItem[0];
            CThreadManager.instance.fetchTreeItems(items => acme = items);
            Env.WaitFor(() => acme.Length > 0, "tree");
            Assert.Equal("IRD", Env.Search(new CProductSearchFilter("IRD", "")));
            string groups = null;
            // Listing the first root returns its groups and not the IRD result, so an earlier
            // search does not narrow browsing.
            CThreadManager.instance.fetchListItems(acme[0], items => groups = string.Join(",", items.Select(i => i.code)));
            Env.WaitFor(() => groups != null, "list");
            Assert.Equal("ACME-AT,ACME-DA,ACME-RA", groups);
            // A search with an empty filter afterwards again finds every family.
            Assert.Equal(AllLocal, Env.Search(new CProductSearchFilter()));
        }

        [Fact]
        public void IndexUpdate_PicksUpChangedAndRemovedDataFiles()
        {
            var s = Env.Setup(index: false);
            // Before indexing, an empty search ends with the no-products notice rather than with
            // results.
            Assert.Equal("notice: " + Resources.Search_No_Products_Found, Env.Search(new CProductSearchFilter()));
            Env.UpdateIndex();
            Assert.Equal(AllLocal, Env.Search(new CProductSearchFilter()));
            string acme = Path.Combine(s.localFolder, "acme.xml");
            File.WriteAllText(acme, File.ReadAllText(acme).Replace("Round ceiling diffuser", "Round ceiling diffuser MK2"));
            File.Delete(Path.Combine(s.localFolder, "nordic.xml"));
            // The server is initialised again before the index update, so that the edited and
            // removed files are picked up.
            Env.Call(typeof(CQproductBrowser), "initSrv");     // as the next show does
            Env.UpdateIndex();
            // Removing nordic.xml takes away its families, and the edited description is found by
            // the second filter argument.
            Assert.Equal("IRD,PRAD,RDF,WGR", Env.Search(new CProductSearchFilter()));
            Assert.Equal("RDF", Env.Search(new CProductSearchFilter("", "MK2")));
            Assert.Contains(Env.Log, l => l.StartsWith(Resources.Status_IndexUpdate));
        }

        [Fact]
        public void IndexUpdate_OfMissingFolder_ReportsFailureAndGoesOn()
        {
            // The folder lies under Temp but is never created. The update must still finish and
            // log the indexing failure as an error.
            Env.Setup(local: Path.Combine(Env.Temp, "missing"), index: false);
            Env.UpdateIndex();
            Assert.Contains("error: " + Resources.Status_IndexingFailed, Env.Log);
        }

        [Fact]
        public void MarketArea_NamesAndCodesMapBothWays()
        {
            // No index is needed, because only the settings' market area lookup is used.
            var s = Env.Setup(cloud: true, index: false);
            // Both "*" and null map to the "all" name.
            Assert.Equal(Resources.Settings_MarketArea_All, s.marketAreaNameByCode("*"));
            Assert.Equal(Resources.Settings_MarketArea_All, s.marketAreaNameByCode(null));
            Assert.Equal("FIN", s.marketAreaCodeByName(s.marketAreaNameByCode("FIN")));
            Assert.Equal(21, s.marketAreaNames.Distinct().Count());
            // Unknown codes and unknown names both throw ArgumentException.
            Assert.Throws<ArgumentException>(() => s.marketAreaNameByCode("XXX"));
            Assert.Throws<ArgumentException>(() => s.marketAreaCodeByName("Atlantis"));
        }
    }
}
