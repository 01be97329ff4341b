using System;
using System.Collections.Generic;
using MagiQpdSrv;

namespace QProductBrowse.Common
{
    /// <summary>
    /// Orders search items by description and code, and builds the calculators of an item with the
    /// active presentation units.
    /// </summary>
    internal class CProductItemUtils : IComparer<CProductSearchItem>
    {
        public int Compare(CProductSearchItem x, CProductSearchItem y)
        {
            int result = string.Compare(x.desc, y.desc, StringComparison.CurrentCultureIgnoreCase);
            if (result != 0) return result;
            return string.Compare(x.code, y.code, StringComparison.CurrentCultureIgnoreCase);
        }

        public static bool getFlowProductOf(CProductSearchItem psi, out CFlowProductCalculator fpc)
        {
            fpc = new CFlowProductCalculator(psi);
            fpc.applyActivePresentationUnits();
            return true;
        }

        public static bool getRadiatorProductOf(CProductSearchItem psi, out CRadiatorCalculator rpc)
        {
            rpc = new CRadiatorCalculator(psi);
            rpc.applyActivePresentationUnits();
            return true;
        }

        public static bool getAhuProductOf(CProductSearchItem psi, out CAHUCalculator apc)
        {
            apc = new CAHUCalculator(psi);
            apc.applyActivePresentationUnits();
            return true;
        }

        public static bool getPumpProductOf(CProductSearchItem psi, out CPumpCalculator ppc)
        {
            ppc = new CPumpCalculator(psi);
            ppc.applyActivePresentationUnits();
            return true;
        }

        //! name of the stored preview picture of an item below the preview download address
        public static string previewFileName(CProductSearchItem psi)
        {
            return psi.id + ".png";
        }
    }
}
