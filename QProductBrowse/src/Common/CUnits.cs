/*
 * Holds one unitId choice for each measured quantity (airflow, velocity, pressure drop, length,
 * mass, power, temperature, volume and others) and shares one instance through the static current
 * accessor. Each new instance starts from the fixed values set in initDefaults, and callers may
 * then change any property.
 */
using QProductBrowse.Common;
using MagiQpdSrv;

namespace QProductBrowse.Common
{
    internal class CUnits
    {
        private static CUnits sm_current; 

        public static CUnits current
        {
            get
            {
                // The shared instance is built on the first read of current and returned unchanged
                // on later reads; because the constructor is public, other separate instances can
                // still exist.
                if (sm_current == null) sm_current = new CUnits();
                return sm_current;
            }
        }


        public unitId airQvUnitId { get; set; }
        public unitId airVeUnitId { get; set; }
        public unitId airDpUnitId { get; set; }
        public unitId lengthUnitId { get; set; }
        public unitId liqQvUnitId { get; set; }
        public unitId liqDpUnitId { get; set; }
        public unitId liqVeUnitId { get; set; }
        public unitId lpUnitId { get; set; }
        public unitId massUnitId { get; set; }
        public unitId powerUnitId { get; set; }
        public unitId tempUnitId { get; set; }
        public unitId volUnitId { get; set; }

        /// <summary>
        /// Every instance, including the shared one, runs initDefaults, so each property starts
        /// from the values listed there.
        /// </summary>
        public CUnits()
        {
            initDefaults();
        }

        private void initDefaults()
        {
            airQvUnitId = unitId.IP_AIRFLOW;
            airVeUnitId = unitId.IP_VEL;
            airDpUnitId = unitId.IP_H20;
            lengthUnitId = unitId.IP_INCH;
            liqQvUnitId = unitId.IP_AIRFLOW;
            liqDpUnitId = unitId.IP_PSI;
            liqVeUnitId = unitId.IP_VEL;
            lpUnitId = unitId.IP_MAX;
            massUnitId = unitId.IP_LBM;
            powerUnitId = unitId.IP_HP;
            tempUnitId = unitId.IP_FAHR;
            volUnitId = unitId.IP_GAL_USLIQ;
        }
    }
}
