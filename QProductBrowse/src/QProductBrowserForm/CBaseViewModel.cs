/*
 * Base for view models: it raises PropertyChanged for a given name and routes per-property
 * validation to OnValidate, which subclasses override. The whole-object Error property throws, so
 * bindings must use the per-property indexer, where an empty string means no error.
 */
using System;
using System.ComponentModel;

namespace QProductBrowse.QProductBrowserForm
{
    public class CBaseViewModel : INotifyPropertyChanged, IDataErrorInfo
    {
        public event PropertyChangedEventHandler PropertyChanged;

        string IDataErrorInfo.Error
        {
            get { throw new NotSupportedException("IDataErrorInfo.Error is not supported, use IDataErrorInfo.this[propertyName] instead."); }
        }

        string IDataErrorInfo.this[string propertyName]
        {
            get { return OnValidate(propertyName); }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual string OnValidate(string propertyName)
        {
            return string.Empty;
        }
    }
}
