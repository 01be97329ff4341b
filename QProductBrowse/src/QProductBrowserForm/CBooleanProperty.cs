using System;
using MagiQpdSrv;
using Ext = MagiQpdSrv.SearchExtension;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Class for boolean search properties.
    /// </summary>
    class CBooleanProperty : ISearchPropertyModel
    {
        #region private members
        private CSearchProperty m_SearchProp;
        private bool m_Value;
        private String m_Caption;
        #endregion

        #region public properties
        public CSearchProperty SearchProp
        {
            get { return m_SearchProp; }
            set { m_SearchProp = value; }
        }

        /// <summary>
        /// Search value. True means search only for products which have the property, false means search for products who don't have the property.
        /// </summary>
        public bool Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// The display name of the search property.
        /// </summary>
        public String Caption
        {
            get { return m_Caption; }
            set { m_Caption = value; }
        }
        #endregion

        /// <summary>
        /// Validates the search property if all values are correctly entered.
        /// </summary>
        /// <param name="error">(out) will contain an error description if an error exists, null otherwise.</param>
        /// <returns>True if all values are correct, false otherwise.</returns>
        public bool ValidateValues(out String error)
        {
            // Boolean criteria need no input check, so validation always succeeds and leaves an
            // empty error string.
            error = string.Empty;
            return true;
        }

        public CBooleanProperty(CSearchProperty pSearchProp, String pCaption)
        {
            SearchProp = pSearchProp;
            // New boolean criteria start as true, meaning "has the property"; the user must clear
            // the flag to search for its absence.
            Value = true;
            Caption = pCaption;
        }

        /// <summary>
        /// Intentionally empty: nothing is restored, so Value keeps whatever the user last chose.
        /// </summary>
        public void Reset()
        {
        }
    }
}
