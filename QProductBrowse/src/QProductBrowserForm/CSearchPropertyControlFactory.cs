/*
 * Builds the WPF editor control for a search property and binds it to the model that
 * CSearchProperties.GetModelForProperty created. Installation position and adjustable dp get a
 * plain combo box or check box bound directly to the model. Sizes, IP class and all remaining
 * types get dedicated user controls whose view models wrap the model. The pModel passed in must be
 * the model class that matches pPropType, since each branch casts it with as.
 */
using BrowserControlLib;

namespace QProductBrowse.QProductBrowserForm
{
    internal static class CSearchPropertyControlFactory
    {
        /// <summary>
        /// Create ui control for specified search property type.
        /// Each type can have unique ui for editing the value, we create it here
        /// </summary>
        /// <param name="pPropType">property to create control for</param>
        /// <returns>control for editing the property</returns>
        public static System.Windows.Controls.Control GetControlForProperty(ePropertyTypes pPropType, ISearchPropertyModel pModel)
        {
            System.Windows.Controls.Control control = null;
            // Each branch passes pModel through an as-cast, so a mismatched model reaches the
            // control or view model as null.
            switch (pPropType)
            {
                case ePropertyTypes.InstallationPosition:
                    control = GetComboBox(pModel as CListProperty);
                    break;
                case ePropertyTypes.AdjustableDp:
                    control = GetCheckBox(pModel as CBooleanProperty);
                    break;
                case ePropertyTypes.ConnectionSize:
                case ePropertyTypes.Dimensions:
                    control = new ShapeSizeParamUC() { DataContext = new CSizeParamVM(pModel as CSizeProperty) };
                    break;
                case ePropertyTypes.IpClass:
                    control = new NumericBoundarySearchParamUC() { DataContext = new CIntBoundaryParamVM(pModel as CNumericBoundarySearchProperty) };
                    break;
                // Covers Code, Description, Manufacturer, both flows, the sound level and both dp
                // ranges.
                default:
                    //standard textbox control, and 1 or 2 pins for min and max
                    control = new SearchParamCommonUC() { DataContext = new CSearchParamCommonVM(pModel) };
                    break;
            }

            return control;
        }

        #region ui controls

        private static System.Windows.Controls.ComboBox GetComboBox(CListProperty pListProp)
        {
            System.Windows.Controls.ComboBox comboBox = new System.Windows.Controls.ComboBox();
            comboBox.Margin = new System.Windows.Thickness(5d);
            comboBox.Padding = new System.Windows.Thickness(5d);
            comboBox.Height = 23d;
            comboBox.DataContext = pListProp;

            // The bindings name model properties by string, so renaming ComboValues or
            // SelectedIndex in CListProperty breaks them without a compile error.
            comboBox.SetBinding(System.Windows.Controls.ComboBox.ItemsSourceProperty, "ComboValues");
            comboBox.SetBinding(System.Windows.Controls.ComboBox.SelectedIndexProperty, "SelectedIndex");

            // SelectedIndex binds two-way by default, so this also writes 0 into the model and
            // preselects the first entry.
            comboBox.SelectedIndex = 0;

            return comboBox;
        }

        private static System.Windows.Controls.CheckBox GetCheckBox(CBooleanProperty pBoolProp)
        {
            System.Windows.Controls.CheckBox checkBox = new System.Windows.Controls.CheckBox();
            checkBox.Margin = new System.Windows.Thickness(5d);
            checkBox.Height = 23d;
            checkBox.DataContext = pBoolProp;

            // IsChecked also binds two-way by default, so toggling the box updates
            // CBooleanProperty.Value, which ExtractValues reads.
            checkBox.SetBinding(System.Windows.Controls.CheckBox.IsCheckedProperty, "Value");
            checkBox.SetBinding(System.Windows.Controls.CheckBox.ContentProperty, "Caption");

            return checkBox;
        }

        #endregion
    }
}
