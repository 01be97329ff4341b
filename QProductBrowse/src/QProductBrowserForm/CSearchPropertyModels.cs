using System;
using System.Collections.Generic;
using System.Linq;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Common points of all data models, which can hold the values for specified search property
    /// </summary>
    internal static class CPropertyUtils
    {
        /// <summary>
        /// Tries to parse provided string as double
        /// </summary>
        /// <param name="doubleStr">string to parse</param>
        /// <param name="dVal">out value of parsed string</param>
        /// <returns>succeded or not</returns>
        public static bool TryParseDouble(string doubleStr, out double dVal)
        {
            // Tries the invariant culture first, then the current one, as in
            // CSearchProperties.ReadDoubleValue.
            dVal = 0d;
            if (Double.TryParse(doubleStr, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out dVal))
                return true;
            return Double.TryParse(doubleStr, out dVal);
        }
    }

    /// <summary>
    /// Simple string search property, for instance "product code contains cub"
    /// </summary>
    internal class CSimpleSearchProperty : ISearchPropertyModel
    {
        private CSearchProperty m_SearchProp;
        private string m_Value1;

        public CSimpleSearchProperty(CSearchProperty pSearchProp)
        {
            SearchProp = pSearchProp;
        }
        public CSearchProperty SearchProp
        {
            get { return m_SearchProp; }
            set { m_SearchProp = value; }
        }

        /// <summary>First search value entered by user, as_string</summary>
        public string Value1
        {
            get { return m_Value1; }
            set { m_Value1 = value; }
        }

        #region ISearchPropertyModel Members

        /// <summary>
        /// Validate all values from ui (first + second values)
        /// </summary>
        /// <returns></returns>
        public bool ValidateValues(out string error)
        {
            error = string.Empty;
            // An empty value is always invalid; numeric properties must also parse.
            if (string.IsNullOrEmpty(Value1))
                error = Properties.Resources.Search_Invalid_Value;
            else if (SearchProp.IsNumericProperty)
            {
                double val;
                if (!CPropertyUtils.TryParseDouble(Value1, out val))
                    error = Properties.Resources.Search_Invalid_Value;
            }

            return string.IsNullOrEmpty(error);
        }

        /// <summary>
        /// Reset all values
        /// </summary>
        public void Reset()
        {
            Value1 = "";
         }

        #endregion
    }

    /// <summary>
    /// Boundary (range) search property, for instance "pressure difference between MIN and MAX" 
    /// </summary>
    internal class CBoundarySearchProperty : ISearchPropertyModel
    {
        private CSimpleSearchProperty m_SimpleProp;
        private string m_Value2;
        private int m_SelectedIndex;
        public List<string> ComparisonItems = 
            new List<string>()
            {
                Properties.Resources.BoundarySearchProperty_IsExactly,
                Properties.Resources.BoundarySearchProperty_IsSmaller,
                Properties.Resources.BoundarySearchProperty_IsBigger,
                Properties.Resources.BoundarySearchProperty_IsBetween
            };

        public CBoundarySearchProperty(CSearchProperty pSearchProp)
        {
            // Defaults to the first comparison mode, "is exactly".
            SelectedIndex = 0;
            m_SimpleProp = new CSimpleSearchProperty(pSearchProp);
        }

        public CBoundarySearchProperty(CSearchProperty pSearchProp, List<string> pComparisonItems)
            : this(pSearchProp)
        {
            // The given list replaces the default list of four comparison items.
            ComparisonItems = pComparisonItems;
        }

        public CBoundarySearchProperty(CSimpleSearchProperty pSimpleSearchProp)
            : this(pSimpleSearchProp.SearchProp)
        {
            // Wraps the given simple property instead of the one made by the chained constructor,
            // so values are shared with it.
            m_SimpleProp = pSimpleSearchProp;
        }

        public string Value1
        {
            get { return m_SimpleProp.Value1; }
            set { m_SimpleProp.Value1 = value; }
        }

        public CSearchProperty SearchProp
        {
            get { return m_SimpleProp.SearchProp; }
            set { m_SimpleProp.SearchProp = value; }
        }

        /// <summary>Second search value entered by user, as_string</summary>
        public string Value2
        {
            get { return m_Value2; }
            set { m_Value2 = value; }
        }

        /// <summary>Index selected for comparison mode (dp is exactly, dp is smaller, dp is bigger, etc...)</summary>
        public int SelectedIndex
        {
            get { return m_SelectedIndex; }
            set { m_SelectedIndex = value; }
        }

        #region ISearchPropertyModel Members

        /// <summary>
        /// Reset all values
        /// </summary>
        public void Reset()
        {
            Value1 = "";
            Value2 = "";
        }

        /// <summary>
        /// Validate all values from ui (first + second values)
        /// </summary>
        /// <returns></returns>
        public bool ValidateValues(out string error)
        {
            error = string.Empty;
            // Properties that are not ranges are checked as single values.
            if (!SearchProp.IsRangeSearchProperty)
                return m_SimpleProp.ValidateValues(out error);

            double dVal1;
            // A failed parse leaves 0 but sets the error, so later checks can only overwrite the
            // message.
            if (!CPropertyUtils.TryParseDouble(Value1, out dVal1))
                error = Properties.Resources.Search_Invalid_Value;

            double dVal2;
            if (!CPropertyUtils.TryParseDouble(Value2, out dVal2))
                error = Properties.Resources.Search_Invalid_Value;

            // The maximum must be at least the minimum; equal values such as 5 and 5 pass.
            if (dVal2 < dVal1)
                error = Properties.Resources.Search_Incorrect_Value_Pair;

            return string.IsNullOrEmpty(error);
        }

        #endregion
    }

    /// <summary>
    /// List selection search property, for instance "connection size can be equal to shape SQ or RO", for installation position
    /// </summary>
    internal class CListProperty : ISearchPropertyModel
    {
        private CSearchProperty m_SearchProp;
        private List<string> m_ComboValues;
        private int m_SelectedIndex;

        public CSearchProperty SearchProp
        {
            get { return m_SearchProp; }
            set { m_SearchProp = value; }
        }

        /// <summary>List of values for combobox ui control</summary>
        public List<string> ComboValues
        {
            get { return m_ComboValues; }
            set { m_ComboValues = value; }
        }

        /// <summary>Index of item selected in combobox</summary>
        public int SelectedIndex
        {
            get { return m_SelectedIndex; }
            set { m_SelectedIndex = value; }
        }

        #region ISearchPropertyModel Members

        /// <summary>
        /// Any combobox index passes; the items are fixed.
        /// </summary>
        public bool ValidateValues(out string error)
        {
            error = string.Empty;
            return true;
        }

        #endregion

        public CListProperty(CSearchProperty pSearchProp, List<string> pValues)
        {
            SearchProp = pSearchProp;
            ComboValues = pValues;
        }

        /// <summary>
        /// Reset leaves the selection as it is.
        /// </summary>
        public void Reset()
        {
        }
    }
}
