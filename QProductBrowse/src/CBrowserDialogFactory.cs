/*
 * Hands out the browser dialog as a new CFormDirector on each call.
 */
using System.Windows.Forms;

namespace QProductBrowse
{
	class CBrowserDialogFactory
	{
		public static Interfaces.IBrowserDialog createBrowserDialog()
		{
			return new QProductBrowserForm.CFormDirector();
		}
	}
}
