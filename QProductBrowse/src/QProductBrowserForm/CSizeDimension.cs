using System;
using QProductBrowse.Properties;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// A single dimension input field. Each value change is passed to the owner through the
    /// delegate.
    /// </summary>
    class CSizeDimension : CBaseViewModel
    {
        #region private members
        private int m_Value;
        private DUpdateModel m_DUpdateModel;
        private string m_Unit;
        private bool m_Visible = true;
        private string m_Caption = "";
        #endregion

        public CSizeDimension(String pCaption, String pUnit, DUpdateModel pUpdateModelDelegate)
        {
            this.Caption = pCaption;
            this.Unit = pUnit;
            this.UpdateModelDelegate = pUpdateModelDelegate;
        }

        #region public properties
        /// <summary>
        /// A update model delegate object. Should call a method which synchronise the view with the model.
        /// </summary>
        public DUpdateModel UpdateModelDelegate
        {
            get { return m_DUpdateModel; }
            set { m_DUpdateModel = value; }
        }

        /// <summary>
        /// The dimension value of the search model.
        /// </summary>
        public int Value
        {
            get { return m_Value; }
            set {
                m_Value = value;
                // The delegate runs before the notification, so validation triggered by the
                // notification sees the updated model. It must not be null.
                UpdateModelDelegate();
                OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// The unit. Represents the unit of the dimension.
        /// </summary>
        public string Unit
        {
            get { return m_Unit; }
            set { m_Unit = value; }
        }

        /// <summary>
        /// True if the control should be visible, false otherwise.
        /// </summary>
        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                OnPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// The caption of the dimension.
        /// </summary>
        public string Caption
        {
            get { return m_Caption; }
            set
            {
                m_Caption = value;
                OnPropertyChanged("Caption");
            }
        }
        #endregion

        /// <summary>
        /// Refreshes the content of the view.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged("Value");
        }

        protected override string OnValidate(string propertyName)
        {
            if (!propertyName.Equals("Value"))
                return base.OnValidate(propertyName);

            string error = string.Empty;
            // Hidden fields never report an error, so an unused width with the value 0 does not
            // block the form.
            if (Visible && Value <= 0)
            {
                error = Resources.Search_Invalid_Value;
            }
            return error;
        }
    }
}
