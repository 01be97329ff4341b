/*
 * Wraps a search property model for its container control, exposing its display name, its sub-name
 * and a delete command. Executing the command passes the model to the delete delegate supplied by
 * the owner, and the command can always execute.
 */
using System.Windows;
using System.Windows.Input;

namespace QProductBrowse.QProductBrowserForm
{
    internal class CSearchParamContainerVM : CBaseViewModel
    {
        #region Constructors
        public CSearchParamContainerVM(ISearchPropertyModel pModel, DDeleteParam pDeleteDelegate)
        {
            m_Model = pModel;
            m_DeleteParamDelegate = pDeleteDelegate;
            m_DeleteCmd = new RelayCommand(param => this.DeleteCommandExecute(),		// Action<object>
											param => this.AlwaysCanExecute());			// Predicate<object>
        }
        #endregion

        #region Private Methods
        void DeleteCommandExecute()
        {
            // This only passes the model back; removing the parameter is up to the owner's
            // delegate.
            m_DeleteParamDelegate(Model);
        }
        bool AlwaysCanExecute()
        {
            return true;
        }
        #endregion

        #region Properties

        public ISearchPropertyModel Model
        {
            get { return m_Model; }
            set { m_Model = value; }
        }
        public string Name
        {
            get { return m_Model.SearchProp.DisplayName; }
        }
        public string SubName
        {
            get { return m_Model.SearchProp.DisplaySubName; }
        }

        public ICommand DeleteCmd
        {
            get { return m_DeleteCmd; }
        }

        #endregion

        #region Fields
        private ISearchPropertyModel m_Model;
        private RelayCommand m_DeleteCmd;
        /// <summary>
        /// Supplied by the owner at construction and invoked with this container's model.
        /// </summary>
        private DDeleteParam m_DeleteParamDelegate;
        #endregion
    }
}
