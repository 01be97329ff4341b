/*
 * Drives the search parameter panel: a combo box of search properties not yet in use, the
 * parameter controls added from it, a quick-search text and the search command. Choosing a combo
 * entry builds a model, an input control and a container control for that property and appends
 * them. Each announced change of SearchParams rebuilds the combo entries and resets the combo to
 * its first entry. The search command gathers the quick text and every parameter model into a
 * CProductSearchFilter for the form director, and is enabled only while every model validates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using BrowserControlLib;
using QProductBrowse.Properties;

namespace QProductBrowse.QProductBrowserForm
{
    internal class CSearchParamsVM : CBaseViewModel
    {
        #region Fields
        private List<CSearchProperty> m_ComboBoxItems = new List<CSearchProperty>();
        /// <summary>
        /// Property types kept out of the combo because a predefined filter already supplies them;
        /// set by setPredefinedSearchParams.
        /// </summary>
        private List<ePropertyTypes> m_IgnoreComboItems = new List<ePropertyTypes>();
        private int m_SelectedComboIndex = 0;
        private List<SearchParamContainerUC> m_SearchParams = new List<SearchParamContainerUC>();
        private RelayCommand m_SearchCmd;
        /// <summary>
        /// Starts as the default prompt text, which SearchCommandExecute treats the same as no
        /// quick text.
        /// </summary>
        private string m_QuickSearchTxt = Resources.QuickSearchDefaultText;
        private CFormDirector m_FormDirector;
        #endregion
        
        #region Constructors
        public CSearchParamsVM(CFormDirector pFormDirector)
        {
            m_FormDirector = pFormDirector;
            m_SearchCmd = new RelayCommand(param => this.SearchCommandExecute(),		// Action<object>
											param => this.CanSearchCommandExecute());			// Predicate<object>
            // The combo is filled once before the handler is attached, since no SearchParams
            // change has happened yet.
            UpdateComboItems();
            PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CSearchParamsVM_PropertyChanged);
        }
        #endregion

        #region Event Handlers

        protected void CSearchParamsVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SearchParams")
            {
                // RefreshParamList raises this event twice, first with null, so only the second
                // pass rebuilds the combo; both passes reset the combo index.
                if (SearchParams != null)
                    UpdateComboItems();

                SelectedComboIndex = 0;
            }
        }

        #endregion

        #region Functions
        private void UpdateComboItems()
        {
            m_ComboBoxItems = new List<CSearchProperty>();

            // Index 0 is a None placeholder, which is why a combo index of 0 adds nothing.
            m_ComboBoxItems.Add(new CSearchProperty(ePropertyTypes.None));

            // Each control's Tag holds the CSearchProperty it was added for; those types plus the
            // ignored ones are left out of the available list.
            List<ePropertyTypes> existingProperties = ( from searchParamControl 
                                                        in m_SearchParams
                                                        select (searchParamControl.Tag as CSearchProperty).PropertyType).ToList<ePropertyTypes>();
            existingProperties.AddRange(m_IgnoreComboItems);
            m_ComboBoxItems.AddRange(CSearchProperties.AvailableSearchProperties(m_FormDirector.settings.partClassIds, existingProperties));

            OnPropertyChanged("AvailableSearchProperties");
        }
        private void AddSearchParam(CSearchProperty pSearchProperty)
        {
            ISearchPropertyModel model = CSearchProperties.GetModelForProperty(pSearchProperty.PropertyType );
            Control uc = CSearchPropertyControlFactory.GetControlForProperty(pSearchProperty.PropertyType, model);
            CSearchParamContainerVM paramvm = new CSearchParamContainerVM(model, new DDeleteParam(DeleteParam));
            
            SearchParamContainerUC searchControl = new SearchParamContainerUC(uc);
            // The Tag is how the panel later finds the control's property type, for the combo
            // filter, for deletion and for dependencies.
            searchControl.Tag = pSearchProperty;
            searchControl.DataContext = paramvm;
            m_SearchParams.Add(searchControl);

            RefreshParamList();
        }

        private void RefreshParamList()
        {
            // Setting null and then the same list raises SearchParams twice, so bindings and the
            // combo filter update although the list instance is unchanged.
            List<SearchParamContainerUC> tmp = SearchParams;
            SearchParams = null;
            SearchParams = tmp;
        }

        /// <summary>
        /// Callback function getting executed when param delete buttons is pressed
        /// </summary>
        /// <param name="pModel">ISearchPropertyModel model containing Search Prop infos</param>
        private void DeleteParam(ISearchPropertyModel pModel)
        {
            // When no control has this type, the lookup returns a new empty container and Remove
            // does nothing.
            m_SearchParams.Remove( GetControlByPropertyType(pModel.SearchProp.PropertyType) );

            List<SearchParamContainerUC> dependentControls = new List<SearchParamContainerUC>();

            CSearchProperty csp;
            // Controls that list the deleted type among their dependencies are removed too; only
            // direct dependents are found by this single pass.
            foreach (SearchParamContainerUC spuc in m_SearchParams)
            {
                csp = spuc.Tag as CSearchProperty;
                if (CSearchProperties.GetDependencies(csp.PropertyType).Contains(pModel.SearchProp.PropertyType ))
                    dependentControls.Add(spuc);
            }

            dependentControls.ForEach(control => m_SearchParams.Remove(control));

            RefreshParamList();
            // A further SearchParams announcement after RefreshParamList, so the handler rebuilds
            // the combo once more.
            OnPropertyChanged("SearchParams");
        }

        /// <summary>
        /// Finds Search Param Container UC by its property type it currently containing
        /// if not exists in container llist, returns empty SearchParamContainerUC instance
        /// </summary>
        /// <param name="pPropType">Property type, see ePropertyTypes</param>
        /// <returns>SearchParamContainerUC containing control with requested property type</returns>
        private SearchParamContainerUC GetControlByPropertyType(ePropertyTypes pPropType)
        {
            foreach (SearchParamContainerUC spuc in m_SearchParams)
            {
                if ((spuc.Tag as CSearchProperty).PropertyType == pPropType)
                    return spuc;
            }
            return new SearchParamContainerUC(null);
        }

        #endregion

        #region Commands
        private void SearchCommandExecute()
        {
            CProductSearchFilter filter = new CProductSearchFilter();

            // The quick text is used only when it is non-empty and differs from the default
            // prompt.
            if (m_QuickSearchTxt.Length > 0 && m_QuickSearchTxt != Resources.QuickSearchDefaultText)
                filter.quickText = m_QuickSearchTxt;


            ISearchPropertyModel model;
            foreach (SearchParamContainerUC spuc in m_SearchParams)
            {
                if (spuc.DataContext is CSearchParamContainerVM)
                {
                    model = (spuc.DataContext as CSearchParamContainerVM).Model;
                    try
                    {
                        CSearchProperties.ExtractValues(model, ref filter);
                    }
                    catch (Exception ex)
                    {
                        // A FormatException resets that parameter's model; other exceptions are
                        // caught without a reset, and the loop goes on with the remaining
                        // parameters.
                        if (ex is FormatException)
                            model.Reset();
                    }
                }
            }
            m_FormDirector.handleProductSearch(filter);
        }
        private bool CanSearchCommandExecute()
        {
            CSearchParamContainerVM paramVM;
            ISearchPropertyModel model;
            string error;

            foreach (SearchParamContainerUC spuc in m_SearchParams)
            {
                paramVM = spuc.DataContext as CSearchParamContainerVM;
                if(paramVM != null)
                {
                    model = paramVM.Model;
                    // A single invalid parameter disables the search command.
                    if (!model.ValidateValues(out error))
                        return false;
                }
            }
            return true;
        }
        #endregion

        #region Properties
        public string QuickSearchTxt
        {
            get { return m_QuickSearchTxt; }
            set 
            {
                m_QuickSearchTxt = value;
                OnPropertyChanged("QuickSearchTxt");
            }
        }
        public List<CSearchProperty> AvailableSearchProperties
        {
            get { return m_ComboBoxItems; }
            set { m_ComboBoxItems = value; }
        }

        public List<SearchParamContainerUC> SearchParams
        {
            get { return m_SearchParams; }
            set 
            { 
                m_SearchParams = value;
                OnPropertyChanged("SearchParams");
            }
        }
        public ICommand SearchCmd
        {
            get { return m_SearchCmd; }
        }
        public int SelectedComboIndex
        {
            get
            {
                return m_SelectedComboIndex;
            }
            set 
            {
                m_SelectedComboIndex = value;

                // Example: choosing entry 2 stores 2, then AddSearchParam appends the control and
                // the resulting SearchParams handler sets the index back to 0, so the change
                // raised below reports 0 and the combo returns to the placeholder. An index of 0
                // or one beyond the list adds nothing.
                if (m_SelectedComboIndex > 0 && m_ComboBoxItems.Count>m_SelectedComboIndex)
                    AddSearchParam(m_ComboBoxItems.ElementAt<CSearchProperty>(m_SelectedComboIndex));
                
                OnPropertyChanged("SelectedComboIndex");
            }
        }
        #endregion

        #region Methods

        public void setPredefinedSearchParams(CProductSearchFilter filter)
        {
            // The types covered by the filter stay out of the combo until the next call replaces
            // them.
            m_IgnoreComboItems = CSearchProperties.SearchPropertyTypesByFilter(filter);
            UpdateComboItems();

        }
        #endregion
    }
}
