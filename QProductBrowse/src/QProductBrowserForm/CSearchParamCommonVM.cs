/*
 * View model for a single search parameter edited as one or two values with an optional comparison
 * choice. Every model is held as a CBoundarySearchProperty, converting other kinds on
 * construction. Values, the selected comparison and validation all go through that model. The
 * visibility of the second value and the column span of the first follow the selected comparison
 * index.
 */
namespace QProductBrowse.QProductBrowserForm
{
    using System.Collections.Generic;

    public class CSearchParamCommonVM : CBaseViewModel
    {
        #region Fields

        CBoundarySearchProperty m_Model;
        private bool m_ComparisonItemsVisible = false;
        private List<string> m_ComparisonItems = new List<string>();

        #endregion

        #region Overridden

        protected override string OnValidate(string propertyName)
        {
            // Both values are checked together by the model, and its message serves as the
            // validation error for either field.
            if (propertyName.Equals("Value1") || propertyName.Equals("Value2"))
            {
                string sErrorMessage;
                m_Model.ValidateValues(out sErrorMessage);

                return sErrorMessage;
            }
            else
                return base.OnValidate(propertyName);
        }

        #endregion

        #region Constructors

        public CSearchParamCommonVM(ISearchPropertyModel pModel)
        {
            if (pModel is CBoundarySearchProperty)
            {
                m_Model = (pModel as CBoundarySearchProperty);

                foreach(string item in m_Model.ComparisonItems)
                    m_ComparisonItems.Add(string.Format(item,""));

                // For these two range types the comparison choice is hidden and fixed at index 3;
                // m_ComparisonItems is filled first because Value2Visible, announced by the
                // setter, depends on its count.
                if (pModel.SearchProp.PropertyType == ePropertyTypes.AirDpRange || pModel.SearchProp.PropertyType == ePropertyTypes.LiquidDpRange)
                {
                    m_ComparisonItemsVisible = false;
                    SelectedComboIndex = 3;
                }
                else
                {
                    m_ComparisonItemsVisible = true;
                    SelectedComboIndex = 0;
                }
            }
            else
            {
                // Converted models keep an empty, hidden comparison list and get no comparison
                // index here.
                if (pModel is CSimpleSearchProperty)
                    m_Model = new CBoundarySearchProperty(pModel as CSimpleSearchProperty);
                else
                    m_Model = new CBoundarySearchProperty(pModel.SearchProp);
            }
        }
        #endregion

        #region Properties

        public ISearchPropertyModel Model
        {
            get { return m_Model; }
        }

        public List<string> ComparisonItems
        {
            get { return m_ComparisonItems; }
        }

        public string Value1
        {
            get { return m_Model.Value1; }
            set 
            {
                m_Model.Value1 = value;
                // Each value setter re-announces the other value, so the paired validation reruns
                // on both fields.
                if (Value2Visible)
                    OnPropertyChanged("Value2");
            }
        }
        public string Value2
        {
            get { return m_Model.Value2; }
            set 
            {
                m_Model.Value2 = value;
                OnPropertyChanged("Value1");
            }
        }
        public string Unit
        {
            get { return m_Model.SearchProp.DisplayUnit; }
        }
        public bool UnitVisible
        {
            get { return m_Model.SearchProp.DisplayUnit.Length>0; }
        }
        public bool Value2Visible
        {
            // The second value is shown only when the last comparison entry is selected; with four
            // entries that is index 3.
            get { return SelectedComboIndex == ComparisonItems.Count-1; }
        }
        public bool ComparisonItemsVisible
        {
            get { return m_ComparisonItemsVisible; }
        }

        public int SelectedComboIndex
        {
            get { return m_Model.SelectedIndex; }
            set
            {
                m_Model.SelectedIndex = value;
                OnPropertyChanged("SelectedComboIndex");
                OnPropertyChanged("Value2Visible");
                OnPropertyChanged("Value1ColumnSpan");
            }
        }
        public int Value1ColumnSpan
        {
            // The first value spans three columns when it stands alone and one when the second
            // value is shown.
            get { return Value2Visible ? 1 : 3; }
        }

        #endregion
    }
}
