using System;
using System.Collections.Generic;
using QProductBrowse.Properties;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Binds an int range search to a CNumericBoundarySearchProperty. Values are stored as doubles
    /// in the model and shown as rounded ints.
    /// </summary>
    public class CIntBoundaryParamVM : CBaseViewModel
    {
        private CNumericBoundarySearchProperty m_Model;

        public CIntBoundaryParamVM(CNumericBoundarySearchProperty pModel)
        {
            m_Model = pModel;
        }

        #region public properties

        public ISearchPropertyModel Model
        {
            get { return m_Model; }
        }

        /// <summary>
        /// The first value of the search.
        /// </summary>
        public int Value1
        {
            get { return m_Model.Value1AsInt; }
            set 
            { 
                // After a change here, the other field is re-validated, because the model
                // validates both values together.
                m_Model.Value1 = value; 
                /* if value2 is visible force property changed. */
                if (this.Value2Visible)
                    OnPropertyChanged("Value2"); 
            }
        }

        /// <summary>
        /// The second value of the search. Only necessary for range search.
        /// </summary>
        public int Value2
        {
            get { return m_Model.Value2AsInt; }
            set 
            { 
                m_Model.Value2 = value; 
                // Always raises a change for Value1, so its error state is refreshed with the new
                // Value2.
                OnPropertyChanged("Value1"); 
            }
        }

        /// <summary>
        /// The unit of the value.
        /// </summary>
        public String Unit
        {
            get { return m_Model.SearchProp.DisplayUnit; }
        }

        /// <summary>
        /// True if the unit label should be visible, false otherwise.
        /// </summary>
        public bool UnitVisible
        {
            get { return m_Model.SearchProp.DisplayUnit.Length > 0; }
        }

        /// <summary>
        /// True if the second value is visible, false otherwise.
        /// </summary>
        public bool Value2Visible
        {
            // Only the "is between" entry needs the second value; lists without it never show it.
            get { return this.SelectedComboIndex == ComparisonItems.IndexOf(Resources.BoundarySearchProperty_IsBetween); }
        }

        /// <summary>
        /// The available comparison operators.
        /// </summary>
        public List<string> ComparisonItems
        {
            get { return m_Model.ComparisonItems; }
        }

        /// <summary>
        /// The selected comparison operator. 
        /// </summary>
        public int SelectedComboIndex
        {
            get { return m_Model.SelectedIndex; }
            set 
            { 
                m_Model.SelectedIndex = value; 
                /*  set SearchProp.Value2Visible and align the value1 textfield
                 *  in order to fit best for auto-hide of value2 textfield */
                OnPropertyChanged("SelectedComboIndex");
                OnPropertyChanged("Value2Visible"); 
                // Value1ColumnSpan depends on Value2Visible, so both notifications have to be
                // raised when the index changes.
                OnPropertyChanged("Value1ColumnSpan"); 
            }
        }

        /// <summary>
        /// The column span of the first value. This depends on the selected comparison operator.
        /// </summary>
        public int Value1ColumnSpan
        {
            // Value1 covers 3 columns on its own, or 1 when Value2 is shown next to it.
            get { return Value2Visible ? 1 : 3; }
        }
        #endregion

        protected override string OnValidate(string propertyName)
        {
            // Any other property has no validation, so it is passed to the base.
            if (!propertyName.Equals("Value1") && !propertyName.Equals("Value2"))
                return base.OnValidate(propertyName);

            String error;
            // The returned bool is ignored; only the error message matters to the binding.
            m_Model.ValidateValues(out error);
            return error;
        }
    }
}
