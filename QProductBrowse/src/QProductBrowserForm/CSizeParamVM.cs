using System;
using System.Collections.Generic;
using MagiQpdSrv;
using QProductBrowse.Properties;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// View model for the size search. It maps the selected shape index to ConnectionShape and
    /// keeps the two dimension fields in sync with the model.
    /// </summary>
    class CSizeParamVM : CBaseViewModel
    {
        #region private members

        private CSizeProperty m_Model;
        private int m_SelectedIndex = 0;
        private CSizeDimension m_Width;
        private CSizeDimension m_HeightDiameter;
        private bool m_ShowDiameter = true;
        #endregion

        public CSizeParamVM(CSizeProperty pModel)
        {
            m_Model = pModel;
            // Both dimensions call UpdateModel on every value change, so the model's Width and
            // Height always follow the fields.
            this.Width = new CSizeDimension(Resources.Dimensions_Width, Units.Units_Millimeter_Short, this.UpdateModel);
            this.HeightOrDiameter = new CSizeDimension(Resources.Dimensions_Height, Units.Units_Millimeter_Short, this.UpdateModel);
            // ShowDiameter is set only after HeightOrDiameter exists, because its setter writes
            // that object's caption.
            this.ShowDiameter = pModel.ConnectionShapes.Count > 0;
            if (pModel.ConnectionShapes.Count > 0)
                this.SelectedIndex = 0; // select the first entry
        }

        #region public properties
        /// <summary>
        /// True if the combobox should be visible, false otherwise.
        /// </summary>
        public Boolean ComboBoxVisible
        {
            get { return m_Model.ConnectionShapes.Count > 0; }
        }

        /// <summary>
        /// The width searchdimesion object.
        /// </summary>
        public CSizeDimension Width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }

        /// <summary>
        /// The height/diameter searchdimesion object.
        /// </summary>
        public CSizeDimension HeightOrDiameter
        {
            get { return m_HeightDiameter; }
            set { m_HeightDiameter = value; }
        }

        /// <summary>
        /// List of displayed connection shapes.
        /// </summary>
        public List<String> ConnectionShapes
        {
            get { return m_Model.ConnectionShapes; }
        }

        /// <summary>
        /// Selected connection shape of the ConnectionShapes list.
        /// </summary>
        public int SelectedIndex
        {
            get { return m_SelectedIndex; }
            set 
            { 
                m_SelectedIndex = value;
                // Index 1 is taken to be the rectangular shape; any other index is treated as
                // round.
                Width.Visible = m_SelectedIndex == 1;   // only show width textfield if selected shape is rect
                ShowDiameter = !Width.Visible;          // only show diameter in case of round shape
                m_Model.SelectedShape = ShowDiameter ? ConnectionShape.Round : ConnectionShape.Rect;    // set Connection shape in property model
                OnPropertyChanged("SelectedIndex");
                // Raising a change for Value makes WPF ask for validation again, so Width's error
                // clears or shows according to its new visibility.
                Width.Refresh();        // if the diameter textfield is visible refresh it to be updated.
            }
        }

        /// <summary>
        /// True if the caption of "HeightOrDiameter textfield" should be "Diameter", false if it should be "Height". 
        /// </summary>
        public Boolean ShowDiameter
        {
            get { return m_ShowDiameter; }
            // Also relabels the shared field, so one text box serves as either height or diameter.
            set { 
                m_ShowDiameter = value;
                if (m_ShowDiameter)
                    HeightOrDiameter.Caption = Resources.Dimensions_Diameter;
                else
                    HeightOrDiameter.Caption = Resources.Dimensions_Height;

                OnPropertyChanged("ShowDiameter");
            }
        }
        #endregion

        public void UpdateModel()
        {
            // Copies both fields every time, even when only one of them changed.
            m_Model.Width = Width.Value;
            m_Model.Height = HeightOrDiameter.Value;
        }

        protected override string OnValidate(string propertyName)
        {
            if (!propertyName.Equals("Width") && !propertyName.Equals("HeightOrDiameter"))
                return base.OnValidate(propertyName);

            String error;
            m_Model.ValidateValues(out error);
            return error;
        }
    }
}
