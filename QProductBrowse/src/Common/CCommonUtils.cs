/*
 * Provides two independent static helpers: one maps a language number to a language code string,
 * and the other appends an exception report to a per-day log file in the temp folder.
 */
using System;

namespace QProductBrowse.Common
{
	class CCommonUtils
	{
		/// <summary>
		/// Any number without a case, including zero and negatives, falls to the default and gives
		/// "en".
		/// </summary>
		public static string getLanguageCode(int langNo)
		{
			switch (langNo)
			{
				// 1512 = en
                // 1513 = de
                // 1514 = el
                // 1515 = fr
                // 1528 = ru
                // 1539 = zh
                case 1512:
					return "en";
                case 1513:
                    return "de";
                case 1514:
                    return "en";
                case 1515:
                    return "fr";
                case 1528:
                    return "ru";
                case 1539:
                    return "zh-CN";
                default:
					return "en";
			}
		}

		 /// <summary>
        /// Writes the exception stack of an exception in a logfile.
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static bool logException (Exception ex)
        {
            // path to logfile
            string strLogfile = System.IO.Path.GetTempPath();

            if (string.IsNullOrEmpty(strLogfile))
                return false;

            // The file name carries the current date, so all calls on one day append to one file
            // and a new day starts a new one.
            strLogfile = strLogfile + System.DateTime.Now.ToString("yyyy-MM-dd") + "_MC_Product_Browser_err.log";
            System.IO.StreamWriter sw = null;
            try
            {
                // AppendText creates the file if needed; only the two exception types caught below
                // turn into false, and other IO errors reach the caller.
                sw = System.IO.File.AppendText(strLogfile);

                // add time stamp
                sw.Write("\r\nLog Entry : ");
                sw.WriteLine("{0} / {1}", System.DateTime.Now.ToLongTimeString(), System.DateTime.Now.ToLongDateString());
            
                // add exception
                sw.WriteLine("  :");
                sw.WriteLine("  : - Exception -");
                // ex must not be null: GetType on it would throw here, and that exception is not
                // caught.
                sw.WriteLine("  : {0}", ex.GetType().Namespace + "." + ex.GetType().Name);
                sw.WriteLine("  : {0}", ex.Message);
                sw.WriteLine("  : {0}",  ex.StackTrace);

                // add inner exceptions, if any present
                if (ex.InnerException != null)
                {
                    // Only one inner level is written; deeper nested inner exceptions are not
                    // followed.
                    sw.WriteLine("    :");
                    sw.WriteLine("    : - Inner exception -");
                    sw.WriteLine("    : {0}", ex.InnerException.GetType().Namespace + "." + ex.InnerException.GetType().Name);
                    sw.WriteLine("    : {0}", ex.InnerException.Message);
                    sw.WriteLine("    : {0}", ex.InnerException.StackTrace);
                }

                // add call stack info
                sw.WriteLine("  :");
                sw.WriteLine("  : - Call stack -");
                // This stack is taken where logException runs, unlike ex.StackTrace, which shows
                // where the exception was thrown.
                sw.WriteLine("  : {0}",  new System.Diagnostics.StackTrace().ToString());

                // add separator
                sw.WriteLine("------------------------------------------------------------------------------------");

                sw.Close();
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                return false;
            }
            finally
            {
                // Releases the writer on the caught failure paths as well.
                if (sw != null) sw.Dispose();
            }
        }
	}
}
