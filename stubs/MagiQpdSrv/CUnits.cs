// Stand-in for MagiQpdSrv.CUnits, the server's unit labels and conversions (the original cannot be had).
// Model units: l/s, Pa, mm, m/s, kg/s, W, K (temperature differences), l and dB(A).
using System.Collections.Generic;

namespace MagiQpdSrv
{
    public class CUnits
    {
        // label and factor to the model unit
        static readonly Dictionary<unitId, (string label, double f)> sm_units = new Dictionary<unitId, (string, double)>
        {
            { unitId.SI_LS, ("l/s", 1) }, { unitId.SI_M3H, ("m³/h", 1 / 3.6) },
            { unitId.SI_PA, ("Pa", 1) }, { unitId.SI_KPA, ("kPa", 1000) },
            { unitId.SI_MM, ("mm", 1) }, { unitId.SI_MS, ("m/s", 1) },
            { unitId.SI_KGS, ("kg/s", 1) }, { unitId.SI_W, ("W", 1) },
            { unitId.SI_CELS, ("°C", 1) }, { unitId.SI_L, ("l", 1) },
            { unitId.IP_AIRFLOW, ("cfm", 0.4719474) }, { unitId.IP_VEL, ("fpm", 0.00508) },
            { unitId.IP_H20, ("in wg", 249.0889) }, { unitId.IP_INCH, ("in", 25.4) },
            { unitId.IP_PSI, ("psi", 6894.757) }, { unitId.IP_LBM, ("lb/h", 0.000125998) },
            { unitId.IP_HP, ("hp", 745.6999) }, { unitId.IP_FAHR, ("°F", 5.0 / 9.0) },
            { unitId.IP_GAL_USLIQ, ("gal", 3.785412) }, { unitId.IP_MAX, ("dB(A)", 1) }
        };

        public static void getUnitLabel(unitId unit, ref string label)
        {
            label = sm_units[unit].label;
        }

        internal static double toModel(unitId unit, double value)
        {
            return value * sm_units[unit].f;
        }

        internal static double fromModel(unitId unit, double value)
        {
            return value / sm_units[unit].f;
        }
    }
}
