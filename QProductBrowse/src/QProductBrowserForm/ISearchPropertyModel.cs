namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Model of one search criterion.
    /// </summary>
    public interface ISearchPropertyModel
    {
        /// <summary>
        /// The criterion this model edits.
        /// </summary>
        CSearchProperty SearchProp { get; }

        /// <summary>
        /// Validates the entered values.
        /// </summary>
        /// <param name="error">(out) the error description, empty if the values are correct.</param>
        /// <returns>True if all values are correct, false otherwise.</returns>
        bool ValidateValues(out string error);

        /// <summary>
        /// Resets the values to their defaults.
        /// </summary>
        void Reset();
    }
}
