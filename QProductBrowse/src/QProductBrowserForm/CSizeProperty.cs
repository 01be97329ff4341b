using System;
using System.Collections.Generic;
using MagiQpdSrv;
using Ext = MagiQpdSrv.SearchExtension;
using QProductBrowse.Properties;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Class for product dimensions search properties.
    /// </summary>
    class CSizeProperty : ISearchPropertyModel
    {
        #region private members
        private CSearchProperty m_SearchProp;
        private ConnectionShape m_SelectedShape;
        
        private int m_Width;
        private int m_Height;
        #endregion

        #region public properties
        public CSearchProperty SearchProp
        {
            get { return m_SearchProp; }
            set { m_SearchProp = value; }
        }

        /// <summary>
        /// The selected connection shape which should be searched.
        /// </summary>
        public ConnectionShape SelectedShape
        {
            get { return m_SelectedShape; }
            set { m_SelectedShape = value; }
        }

        /// <summary>
        /// Starts empty so that a property built with the one-argument constructor still reports a
        /// count of zero shapes instead of null.
        /// </summary>
        private List<string> m_Shapes = new List<String>();

        public CSizeProperty(CSearchProperty pSearchProperty)
        {
            this.SearchProp = pSearchProperty;
        }

        public CSizeProperty(CSearchProperty pSearchProperty, List<String> pShapes)
        {
            this.SearchProp = pSearchProperty;
            // The caller's list is stored by reference, so later changes to it show up in
            // ConnectionShapes.
            this.m_Shapes = pShapes;
        }

        /// <summary>
        /// The list of connection shapes which can be selected.
        /// </summary>
        public List<String> ConnectionShapes
        {
            get
            {
                return m_Shapes;
            }
        }

        /// <summary>
        /// The width (x) of the product.
        /// </summary>
        public int Width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }

        /// <summary>
        /// The height (y) of the product.
        /// </summary>
        public int Height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }
        #endregion

        /// <summary>
        /// Validates the search property if all values are correctly entered.
        /// </summary>
        /// <param name="error">(out) will contain an error description if an error exists, null otherwise.</param>
        /// <returns>True if all values are correct, false otherwise.</returns>
        public bool ValidateValues(out String error)
        {
            // Each check overwrites the error string instead of stopping early, so the message
            // reports only the last failure found.
            error = string.Empty;
            if (Height <= 0)
            {
                error = Resources.Search_Invalid_Value;
            }

            // Width is checked only for rectangular shapes; a round shape is described by height
            // alone, acting as the diameter.
            if (SelectedShape == ConnectionShape.Rect && Width <= 0)
            {
                error = Resources.Search_Invalid_Value;
            }

            // The result is based on whether an error was set, not on a separate flag, so both
            // checks above must set a non-empty message.
            return string.IsNullOrEmpty(error);
        }

        public void Reset()
        {
        }
    }
}
