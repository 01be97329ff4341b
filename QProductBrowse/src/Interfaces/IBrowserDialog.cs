using System.Windows.Forms;

namespace QProductBrowse.Interfaces
{
    //! The modal product browser dialog
    internal interface IBrowserDialog
    {
        //! raised when settings were changed in the dialog
        event MethodInvoker                     settingsUpdated;
        //! Shows the browser as modal dialog, returns true if a product was selected
        bool                                    showDialog(CBrowseSettings settings);
        //! id of the accepted product or size, null if none was accepted
        string                                  selectedProductId { get; }
        //! true if the accepted id is a family
        bool                                    familySelected { get; }
    }
}
