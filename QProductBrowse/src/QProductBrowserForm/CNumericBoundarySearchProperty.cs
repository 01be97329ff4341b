using System;
using System.Collections.Generic;
using MagiQpdSrv;
using Ext = MagiQpdSrv.SearchExtension;
using QProductBrowse.Properties;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// A search property which represents numeric values.
    /// </summary>
    public class CNumericBoundarySearchProperty : ISearchPropertyModel
    {
        #region privat member

        private double m_Value1 = 0d;
        private double m_Value2 = 0d;
        private int m_SelectedIndex;
        private CSearchProperty m_SearchProp;

        #endregion

        #region public properties

        /// <summary>
        /// Order matters: SelectedIndex indexes this list, and the view model shows the second
        /// value only for the "is between" entry.
        /// </summary>
        public List<String> ComparisonItems = new List<String> { Resources.BoundarySearchProperty_IsExactly, Resources.BoundarySearchProperty_IsSmaller, Resources.BoundarySearchProperty_IsBigger, Resources.BoundarySearchProperty_IsBetween };
        
        /// <summary>
        /// The first value of the search operation.
        /// </summary>
        public double Value1 
        {
            get { return m_Value1; }
            set { m_Value1 = value; }
        }
        /// <summary>
        /// The second value of the search operation. This value will only be used if the IsBetween comparison operation is selected. Otherwise it will be ignored.
        /// </summary>
        public double Value2 
        {
            get { return m_Value2; }
            set { m_Value2 = value; }
        }

        /// <summary>
        /// Get/Set the int value for Value1.
        /// </summary>
        public int Value1AsInt
        {
            // Rounds to the nearest integer, with ties going to even, so 2.5 reads back as 2 and
            // 3.5 as 4.
            get { return (int) Math.Round(m_Value1); }
            set { m_Value1 = value; }
        }

        /// <summary>
        /// Get/Set the int value for Value2.
        /// </summary>
        public int Value2AsInt
        {
            get { return (int)Math.Round(m_Value2); }
            set { m_Value2 = value; }
        }

        /// <summary>
        /// The selected comparison index.
        /// </summary>
        public int SelectedIndex
        {
            get { return m_SelectedIndex; }
            set { m_SelectedIndex = value; }
        }

        public CSearchProperty SearchProp
        {
            get { return m_SearchProp; }
            set { m_SearchProp = value; }
        }

        #endregion

        public CNumericBoundarySearchProperty(CSearchProperty pSearchProp)
        {
            // Index 0 is the first entry in ComparisonItems.
            SelectedIndex = 0;      // set the first entry as selected value
            SearchProp = pSearchProp;   //set the search property
        }

        public CNumericBoundarySearchProperty(CSearchProperty pSearchProp, List<string> pComparisonItems)
            : this(pSearchProp)
        {
            // Runs after the chained constructor, so the default list is replaced while
            // SelectedIndex stays at 0.
            ComparisonItems = pComparisonItems;
        }

        /// <summary>
        /// Resets the property to default values.
        /// </summary>
        public void Reset()
        {
            // SelectedIndex is kept, so the chosen comparison survives a reset.
            Value1 = 0d;
            Value2 = 0d;
        }

        /// <summary>
        /// Validates the search property if all values are correctly entered.
        /// </summary>
        /// <param name="error">(out) will contain an error description if an error exists, null otherwise.</param>
        /// <returns>True if all values are correct, false otherwise.</returns>
        public bool ValidateValues(out string error)
        {
            error = string.Empty;
            // Zero is the value after reset, so a search left untouched fails validation.
            if (m_Value1 <= 0d)
            {
                error = Resources.Search_Invalid_Value;
            }

            // Value2 is checked only for a range property with the "is between" comparison, the
            // only one that shows it.
            if (SearchProp.IsRangeSearchProperty && SelectedIndex == ComparisonItems.IndexOf(Resources.BoundarySearchProperty_IsBetween))
            {
                if (m_Value2 <= 0d)
                {
                    error = Resources.Search_Invalid_Value;
                }
            }

            return String.IsNullOrEmpty(error);
        }
    }
}
