using System;

namespace QProductBrowse.QProductBrowserForm.QProductBrowseThreading
{
    /// <summary>
    /// Raised to carry a failure out of a browser worker thread; the inner exception keeps the
    /// original cause.
    /// </summary>
    internal class CUnhandledThreadException : Exception
    {
        /// <summary>Default exception constructor
        /// </summary>
        public CUnhandledThreadException()
        {
        }

        /// <summary>Parametrized exception constructor
        /// </summary>
        /// <param name="message">exception message string</param>
        public CUnhandledThreadException(string message) :
            base(message)
        {
        }

        /// <summary>Parametrized exception constructor
        /// </summary>
        /// <param name="message">exception message string</param>
        /// <param name="inner">inner exception</param>
        public CUnhandledThreadException(string message, System.Exception inner) :
            base(message, inner)
        {
        }
    }
}
