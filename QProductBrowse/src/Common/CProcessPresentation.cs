/*
 * Keeps presentation units per process in static state and pushes them onto the calculator types
 * through extension methods. The setters write to CUnits.current, while the apply methods read the
 * CUnits objects that the static constructor took from CUnits.current for five process ids and for
 * radiators. Flow calculators get liquid units for piping and exhaust heat and air units
 * otherwise; the AHU calculator takes air units and the pump calculator takes liquid units.
 */
using System.Collections.Generic;
using MagiQpdSrv;

namespace QProductBrowse.Common
{
	#region extension methods

    static class CProcessPresentation
    {
        /// <summary>
        /// Runs before any static member is first used, so the map and radiator units are filled
        /// before any apply call reads them.
        /// </summary>
        static CProcessPresentation()
        {
            sm_presenUnits = new Dictionary<processId, CUnits>();
            sm_presenUnits[processId.idOutlet] = CUnits.current;
            sm_presenUnits[processId.idInlet] = CUnits.current;
            sm_presenUnits[processId.idInSan] = CUnits.current;
            sm_presenUnits[processId.idPiping] = CUnits.current;
            sm_presenUnits[processId.idExhausHeat] = CUnits.current;

            sm_radiatorUnits = CUnits.current;
        }
        static Dictionary<processId, CUnits> sm_presenUnits;

        static CUnits sm_radiatorUnits;

        public static void setVentilationPresentationUnits(unitId qvUnit, unitId dpUnit, unitId veUnit)
        {
            CUnits.current.airQvUnitId = qvUnit;
            CUnits.current.airDpUnitId = dpUnit;
            CUnits.current.airVeUnitId = veUnit;
        }

        public static void setPipingPresentationUnits(unitId qvUnit, unitId dpUnit, unitId veUnit)
        {
            CUnits.current.liqQvUnitId = qvUnit;
            CUnits.current.liqDpUnitId = dpUnit;
            CUnits.current.liqVeUnitId = veUnit;
        }

        public static void setRadiatorPresentationUnits(unitId massUnit, unitId powerUnit, unitId tempUnit, unitId volUnit)
        {
            CUnits.current.massUnitId = massUnit;
            CUnits.current.powerUnitId = powerUnit;
            CUnits.current.tempUnitId = tempUnit;
            CUnits.current.volUnitId = volUnit;
        }

        public static void applyActivePresentationUnits(this CFlowProductCalculator fpc)
        {
            processId[] prIds = new processId[0];
            // The calculator fills prIds with the processes of its diagram; the empty array only
            // gives the ref argument a starting value.
            fpc.getProcessIdsForDiagram(ref prIds);

            foreach (processId prId in prIds)
            {
                // Processes not in the map, such as idAirConditions, keep whatever units the
                // calculator already had.
                if (sm_presenUnits.ContainsKey(prId))
                {
                    // Piping and exhaust heat take the liq* unit ids; the other mapped processes
                    // (outlet, inlet, inSan) take the air* ids.
                    if (prId == processId.idPiping || prId == processId.idExhausHeat)
                    {
                        fpc.setQvPresentationUnit(prId, sm_presenUnits[prId].liqQvUnitId);
                        fpc.setDpPresentationUnit(prId, sm_presenUnits[prId].liqDpUnitId);
                        fpc.setVePresentationUnit(prId, sm_presenUnits[prId].liqVeUnitId);
                    }
                    else
                    {
                        fpc.setQvPresentationUnit(prId, sm_presenUnits[prId].airQvUnitId);
                        fpc.setDpPresentationUnit(prId, sm_presenUnits[prId].airDpUnitId);
                        fpc.setVePresentationUnit(prId, sm_presenUnits[prId].airVeUnitId);
                    }
                }
            }
        }
        public static void applyActivePresentationUnits(this CRadiatorCalculator rpc)
        {
            // The field is set in the static constructor, so this is skipped only if
            // CUnits.current was null at that time.
            if (sm_radiatorUnits != null)
            {
                rpc.setMassFlowPresentationUnit(sm_radiatorUnits.massUnitId);
                rpc.setPowerPresentationUnit(sm_radiatorUnits.powerUnitId);
                rpc.setTemperaturePresentationUnit(sm_radiatorUnits.tempUnitId);
                rpc.setVolumePresentationUnit(sm_radiatorUnits.volUnitId);
            }
        }
        
        public static void applyActivePresentationUnits(this CAHUCalculator apc)
        {
            foreach (var entry in sm_presenUnits)
            {
                // Stops at the first outlet, inlet or inSan entry the loop meets, so only that one
                // entry's air units are applied.
                if (entry.Key == processId.idOutlet || entry.Key == processId.idInlet ||
                    entry.Key == processId.idInSan)
                {
                    apc.setQvPresentationUnit(entry.Value.airQvUnitId);
                    apc.setDpPresentationUnit(entry.Value.airDpUnitId);
                    break;
                }
            }
        }
        public static void applyActivePresentationUnits(this CPumpCalculator ppc)
        {
            foreach (var entry in sm_presenUnits)
            {
                // Same as a direct lookup of idPiping; only its liquid flow and pressure units are
                // applied, not the velocity unit.
                if (entry.Key == processId.idPiping)
                {
                    ppc.setQvPresentationUnit(entry.Value.liqQvUnitId);
                    ppc.setDpPresentationUnit(entry.Value.liqDpUnitId);
                    break;
                }
            }
        }

    }
    #endregion
}
