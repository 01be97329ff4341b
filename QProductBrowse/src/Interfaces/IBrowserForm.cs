using System.Collections.Generic;
using System.Windows.Forms;

namespace QProductBrowse.Interfaces
{
    //! The tabs of the browse control
    internal enum BrowseState
    {
        Normal,
        Search
    }

    /// <summary>
    /// The browser form as its director uses it: the controls it fills and reads, and the state
    /// setters it calls.
    /// </summary>
    internal interface IBrowserForm
    {
        //! the form itself, for marshalling calls from worker threads
        Form                        mainForm { get; }
        IBrowseControl              browseControl { get; }
        IProductListControl         productListControl { get; }
        IPresentationControl        productInfoControl { get; }
        IPresentationControl        gmModelControl { get; }
        //! checked returns the size, unchecked the family
        CheckBox                    sizeSelectionControl { get; }
        //! the accept button
        Control                     productSelectionControl { get; }
        ComboBox                    MarketAreaControl { get; }
        CheckedListBox              partClassControl { get; }

        void                        setStatusText(string text);
        void                        setProductControlsVisibility(bool visible);
        void                        refreshProductList();
        void                        setDataSourceSettings(string folderOrWebAddress, bool useCloud);
        void                        setTabControlState(bool enabled);
        void                        setDescriptionLanguages(Dictionary<int, string> languages, int selectedId);
    }
}
