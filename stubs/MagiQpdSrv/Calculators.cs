// Stand-in for the calculators of MagiQpdSrv (the original cannot be had): simple formulas over the
// product data (see CContent.cs), model units l/s and Pa, diagrams drawn by CChart.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace MagiQpdSrv
{
    //! one flow process: the pressure drops possible at a flow, a sound level at the largest flow, an operation point
    internal class CCurveProcess
    {
        internal double qmin, qmax, lp = double.NaN, area;
        internal Func<double, double> lo, hi;
        internal double opQ = double.NaN, opDp;
        internal unitId qvUnit = unitId.SI_LS, dpUnit = unitId.SI_PA, veUnit = unitId.SI_MS;

        internal static double soundAt(double lp, double q, double qmax) { return lp + 50 * Math.Log10(q / qmax); }

        //! model units; the pressure drop is brought into what is possible at that flow (0: onto the lowest curve)
        internal void setOp(double q, double dp)
        {
            opQ = Math.Max(0, q);
            opDp = Math.Min(Math.Max(dp, lo(opQ)), hi(opQ));
        }

        internal void setOpPresented(float q, float dp) { setOp(CUnits.toModel(qvUnit, q), CUnits.toModel(dpUnit, dp)); }

        internal void limits(float x, ref float min, ref float max)
        {
            double q = CUnits.toModel(qvUnit, x);
            min = (float)CUnits.fromModel(dpUnit, lo(q));
            max = (float)CUnits.fromModel(dpUnit, hi(q));
        }

        internal double sound { get { return soundAt(lp, double.IsNaN(opQ) ? qmax : opQ, qmax); } }

        internal bool draw(ref CDiagram dgr, ref MemoryStream ms, short w, short h, string soundLabel)
        {
            if (!CChart.fits(w, h)) return false;
            if (dgr == null) dgr = new CDiagram();
            string qvL = "", dpL = "", veL = "";
            CUnits.getUnitLabel(qvUnit, ref qvL);
            CUnits.getUnitLabel(dpUnit, ref dpL);
            CUnits.getUnitLabel(veUnit, ref veL);
            double top = Enumerable.Range(0, 25).Max(i => hi(qmax * 1.2 * i / 24));
            Func<double, double> q = x => CUnits.toModel(qvUnit, x);
            using (var ch = new CChart(dgr, w, h, 0, CUnits.fromModel(qvUnit, qmax * 1.2), 0, CUnits.fromModel(dpUnit, top > 0 ? top * 1.2 : 1), "qv [" + qvL + "]", "dp [" + dpL + "]"))
            using (var dashed = new Pen(Color.SteelBlue, 2) { DashStyle = DashStyle.Dash })
            using (var solid = new Pen(Color.SteelBlue, 2))
            {
                double xa = CUnits.fromModel(qvUnit, qmin), xb = CUnits.fromModel(qvUnit, qmax);
                ch.curve(x => CUnits.fromModel(dpUnit, hi(q(x))), xa, xb, dashed);
                ch.curve(x => CUnits.fromModel(dpUnit, lo(q(x))), xa, xb, solid);
                if (!double.IsNaN(opQ))
                {
                    string text = string.Format("qv {0:0.##} {1}, dp {2:0.#} {3}", CUnits.fromModel(qvUnit, opQ), qvL, CUnits.fromModel(dpUnit, opDp), dpL);
                    if (area > 0) text += string.Format(", v {0:0.##} {1}", CUnits.fromModel(veUnit, opQ / 1000 / area), veL);
                    if (!double.IsNaN(lp)) text += string.Format(", {0} {1:0} dB(A)", soundLabel, sound);
                    ch.point(CUnits.fromModel(qvUnit, opQ), CUnits.fromModel(dpUnit, opDp), text);
                }
                return ch.save(ref ms);
            }
        }
    }

    public class CFlowProductCalculator
    {
        Dictionary<processId, CCurveProcess> m_procs = new Dictionary<processId, CCurveProcess>();
        string m_soundLabel = "LpA";

        //! a ventilation process from the air data, a heating process from the liquid data
        public CFlowProductCalculator(CProductSearchItem item)
        {
            XElement air = CContent.dataNode(item == null ? null : item.node, "qmax");
            XElement liq = CContent.dataNode(item == null ? null : item.node, "qlmax");
            if (air != null)
                m_procs[processId.pidVentilation] = new CCurveProcess
                {
                    qmin = Math.Max(0, CContent.num(air, "qmin")), qmax = CContent.num(air, "qmax"), lp = CContent.num(air, "lp"),
                    area = CContent.area(CContent.val(air, "con")),
                    lo = x => { double l, h; CProductSearch.dpRange(air, true, x, out l, out h); return l; },
                    hi = x => { double l, h; CProductSearch.dpRange(air, true, x, out l, out h); return h; }
                };
            if (liq != null)
                m_procs[processId.pidHeating] = new CCurveProcess
                {
                    qmin = Math.Max(0, CContent.num(liq, "qlmin")), qmax = CContent.num(liq, "qlmax"),
                    lo = x => { double l, h; CProductSearch.dpRange(liq, false, x, out l, out h); return l; },
                    hi = x => { double l, h; CProductSearch.dpRange(liq, false, x, out l, out h); return h; }
                };
        }

        public void setOperationPointInModelUnitsCs(processId pid, float qv, float dp, CConnectionSize cs)
        {
            if (!m_procs.ContainsKey(pid)) return;
            if (cs != null && cs.con != null) m_procs[pid].area = CContent.area(cs.con);
            m_procs[pid].setOp(qv, dp);
        }

        public void setOperationPointInModelUnits(processId pid, float qv, float dp)
        {
            if (m_procs.ContainsKey(pid)) m_procs[pid].setOp(qv, dp);
        }

        public void getProcessIdsForDiagram(ref processId[] ids) { ids = m_procs.Keys.ToArray(); }
        public void setQvPresentationUnit(processId pid, unitId unit) { if (m_procs.ContainsKey(pid)) m_procs[pid].qvUnit = unit; }
        public void setDpPresentationUnit(processId pid, unitId unit) { if (m_procs.ContainsKey(pid)) m_procs[pid].dpUnit = unit; }
        public void setVePresentationUnit(processId pid, unitId unit) { if (m_procs.ContainsKey(pid)) m_procs[pid].veUnit = unit; }
        public processId getDefaultProcessId() { return m_procs.Keys.DefaultIfEmpty(processId.pidNone).First(); }

        public void setOperationPoint(processId pid, float qv, float dp)
        {
            if (m_procs.ContainsKey(pid)) m_procs[pid].setOpPresented(qv, dp);
        }

        public bool hasSoundData(processId pid) { return m_procs.ContainsKey(pid) && !double.IsNaN(m_procs[pid].lp); }
        public void setSoundValueLabel(string label) { m_soundLabel = label; }

        public bool drawTechDiagramPng(ref CDiagram dgr, ref MemoryStream ms, processId pid, short w, short h)
        {
            return m_procs.ContainsKey(pid) && m_procs[pid].draw(ref dgr, ref ms, w, h, m_soundLabel);
        }

        public bool drawSoundSpectrumPng(ref MemoryStream ms, processId pid, int r, int g, int b, short w, short h)
        {
            return hasSoundData(pid) && CChart.spectrum(ref ms, m_procs[pid].sound, Color.FromArgb(r, g, b), w, h);
        }

        public void getDpTotLimits(processId pid, float qv, ref float min, ref float max)
        {
            if (m_procs.ContainsKey(pid)) m_procs[pid].limits(qv, ref min, ref max);
        }
    }

    //! heat output phi·(ΔT/50)^n over the excess temperature ΔT
    public class CRadiatorCalculator
    {
        XElement m_data;
        unitId m_massUnit = unitId.SI_KGS, m_powerUnit = unitId.SI_W, m_tempUnit = unitId.SI_CELS, m_volUnit = unitId.SI_L;

        public CRadiatorCalculator(CProductSearchItem item) { m_data = CContent.dataNode(item == null ? null : item.node, "phi"); }

        public void setMassFlowPresentationUnit(unitId unit) { m_massUnit = unit; }
        public void setPowerPresentationUnit(unitId unit) { m_powerUnit = unit; }
        public void setTemperaturePresentationUnit(unitId unit) { m_tempUnit = unit; }
        public void setVolumePresentationUnit(unitId unit) { m_volUnit = unit; }

        //! the output from ΔT dtMin to dtMax (K), with the water mass flow at dtMax for a 10 K water cooling
        public bool drawPowerDiagramPng(ref CDiagram dgr, ref MemoryStream ms, float dtMin, float dtMax, short w, short h)
        {
            if (m_data == null || !CChart.fits(w, h)) return false;
            if (dgr == null) dgr = new CDiagram();
            double phi = CContent.num(m_data, "phi"), n = CContent.num(m_data, "n"), vol = CContent.num(m_data, "vol");
            if (double.IsNaN(n)) n = 1.3;
            Func<double, double> power = dt => phi * Math.Pow(dt / 50, n);
            string pL = "", tL = "", mL = "", vL = "";
            CUnits.getUnitLabel(m_powerUnit, ref pL);
            CUnits.getUnitLabel(m_tempUnit, ref tL);
            CUnits.getUnitLabel(m_massUnit, ref mL);
            CUnits.getUnitLabel(m_volUnit, ref vL);
            using (var ch = new CChart(dgr, w, h, CUnits.fromModel(m_tempUnit, dtMin), CUnits.fromModel(m_tempUnit, dtMax), 0,
                                       CUnits.fromModel(m_powerUnit, power(dtMax) * 1.2), "dT [" + tL + "]", "P [" + pL + "]"))
            using (var pen = new Pen(Color.OrangeRed, 2))
            {
                ch.curve(x => CUnits.fromModel(m_powerUnit, power(CUnits.toModel(m_tempUnit, x))), ch.dgr.x0, ch.dgr.x1, pen);
                string text = string.Format("P {0:0} {1}, qm {2:0.###} {3}", CUnits.fromModel(m_powerUnit, power(dtMax)), pL,
                                            CUnits.fromModel(m_massUnit, power(dtMax) / (4186 * 10)), mL);
                if (!double.IsNaN(vol)) text += string.Format(", V {0:0.#} {1}", CUnits.fromModel(m_volUnit, vol), vL);
                ch.point(ch.dgr.x1, CUnits.fromModel(m_powerUnit, power(dtMax)), text);
                return ch.save(ref ms);
            }
        }
    }

    //! supply and exhaust air with stepless fans: any pressure from 0 up to p0·(1-(q/qmax)²)
    public class CAHUCalculator
    {
        Dictionary<systemTypeId, CCurveProcess> m_systems = new Dictionary<systemTypeId, CCurveProcess>();

        public CAHUCalculator(CProductSearchItem item)
        {
            addSystem(systemTypeId.stSupplyAir, CContent.dataNode(item == null ? null : item.node, "sqmax"), "s");
            addSystem(systemTypeId.stExhAir, CContent.dataNode(item == null ? null : item.node, "eqmax"), "e");
        }

        void addSystem(systemTypeId sid, XElement d, string prefix)
        {
            if (d == null) return;
            double qmax = CContent.num(d, prefix + "qmax"), p0 = CContent.num(d, prefix + "p0");
            m_systems[sid] = new CCurveProcess
            {
                qmax = qmax, lp = CContent.num(d, prefix + "lp"),
                lo = x => 0, hi = x => Math.Max(0, p0 * (1 - x * x / (qmax * qmax)))
            };
        }

        public void setOperationPointInModelUnits(systemTypeId sid, float qv, float dp) { if (m_systems.ContainsKey(sid)) m_systems[sid].setOp(qv, dp); }
        public void setQvPresentationUnit(unitId unit) { foreach (var s in m_systems.Values) s.qvUnit = unit; }
        public void setDpPresentationUnit(unitId unit) { foreach (var s in m_systems.Values) s.dpUnit = unit; }
        public bool hasSupplyAir() { return m_systems.ContainsKey(systemTypeId.stSupplyAir); }
        public bool hasExtractAir() { return m_systems.ContainsKey(systemTypeId.stExhAir); }
        public bool hasSupplyAirSoundData() { return hasSupplyAir() && !double.IsNaN(m_systems[systemTypeId.stSupplyAir].lp); }
        public bool hasExtractAirSoundData() { return hasExtractAir() && !double.IsNaN(m_systems[systemTypeId.stExhAir].lp); }
        public void setOperationPoint(systemTypeId sid, float qv, float dp) { if (m_systems.ContainsKey(sid)) m_systems[sid].setOpPresented(qv, dp); }

        public bool drawTechDiagramPng(ref CDiagram dgr, ref MemoryStream ms, systemTypeId sid, short w, short h)
        {
            return m_systems.ContainsKey(sid) && m_systems[sid].draw(ref dgr, ref ms, w, h, "LpA");
        }

        public bool drawSoundSpectrumPng(ref MemoryStream ms, systemTypeId sid, int r, int g, int b, short w, short h)
        {
            return m_systems.ContainsKey(sid) && !double.IsNaN(m_systems[sid].lp) && CChart.spectrum(ref ms, m_systems[sid].sound, Color.FromArgb(r, g, b), w, h);
        }

        public void getDpTotLimitsStepless(systemTypeId sid, float qv, ref float min, ref float max)
        {
            if (m_systems.ContainsKey(sid)) m_systems[sid].limits(qv, ref min, ref max);
        }
    }

    //! pump curve p0·(1-(q/qlmax)²)
    public class CPumpCalculator
    {
        CCurveProcess m_curve;

        public CPumpCalculator(CProductSearchItem item)
        {
            XElement d = CContent.dataNode(item == null ? null : item.node, "p0");
            if (d != null)
                m_curve = new CCurveProcess
                {
                    qmax = CContent.num(d, "qlmax"),
                    lo = x => { double l, h; CProductSearch.dpRange(d, false, x, out l, out h); return l; },
                    hi = x => { double l, h; CProductSearch.dpRange(d, false, x, out l, out h); return h; }
                };
        }

        public void setOperationPointInModelUnits(float qv, float dp) { if (m_curve != null) m_curve.setOp(qv, dp); }
        public void setQvPresentationUnit(unitId unit) { if (m_curve != null) m_curve.qvUnit = unit; }
        public void setDpPresentationUnit(unitId unit) { if (m_curve != null) m_curve.dpUnit = unit; }
        public bool hasCurveData() { return m_curve != null; }

        //! where the network curve c·q² through (qv, dp) meets the pump curve, in presentation units
        public bool findCurvePointForNetwork(float qv, float dp, ref float curveQv, ref float curveDp)
        {
            if (m_curve == null || qv <= 0) return false;
            double q = CUnits.toModel(m_curve.qvUnit, qv), c = CUnits.toModel(m_curve.dpUnit, dp) / (q * q), p0 = m_curve.hi(0);
            double qc = Math.Sqrt(p0 / (c + p0 / (m_curve.qmax * m_curve.qmax)));
            curveQv = (float)CUnits.fromModel(m_curve.qvUnit, qc);
            curveDp = (float)CUnits.fromModel(m_curve.dpUnit, m_curve.hi(qc));
            return true;
        }

        public void setOperationPoint(float qv, float dp) { if (m_curve != null) m_curve.setOpPresented(qv, dp); }

        public bool drawTechDiagramPng(ref CDiagram dgr, ref MemoryStream ms, short w, short h)
        {
            return m_curve != null && m_curve.draw(ref dgr, ref ms, w, h, "");
        }
    }
}
