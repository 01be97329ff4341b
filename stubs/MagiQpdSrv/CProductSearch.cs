// Stand-in for MagiQpdSrv.CProductSearch, the product search engine (the original cannot be had).
// It reads the data files described in CContent.cs from the local index or the cloud folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using QProductProperties;

namespace MagiQpdSrv
{
    public class CProductSearch : IDisposable
    {
        //! the data a criterion compares; a class offers the criterion when some of its nodes carry it
        static readonly Dictionary<searchCriteriaId, string> sm_criteriaData = new Dictionary<searchCriteriaId, string>
        {
            { searchCriteriaId.SEARCH_QFLOW, "qmax" }, { searchCriteriaId.SEARCH_DP, "k" }, { searchCriteriaId.SEARCH_LPA, "lp" },
            { searchCriteriaId.SEARCH_QFLOW_LIQ, "qlmax" }, { searchCriteriaId.SEARCH_DP_LIQ, "qlmax" },
            { searchCriteriaId.SEARCH_INSTALLATION, "installation" }, { searchCriteriaId.SEARCH_CONADHESIVEABLE, "adjustable" },
            { searchCriteriaId.SEARCH_CONSIZE, "con" }, { searchCriteriaId.SEARCH_THNLENGTH, "L" }, { searchCriteriaId.SEARCH_THNWIDTH, "W" },
            { searchCriteriaId.SEARCH_THNHEIGHT, "H" }, { searchCriteriaId.SEARCH_IP, "ip" }, { searchCriteriaId.SEARCH_VELOCITY, "velocity" }
        };
        static readonly List<KeyValuePair<searchCriteriaId, string>> sm_noFilters = new List<KeyValuePair<searchCriteriaId, string>>();

        dataSourceIds m_dataSource;
        partClassId[] m_pcs = new partClassId[0];
        string m_marketArea, m_appSymbol;
        int m_lng = 1512;
        short m_maxVersion;
        //! filters for the next query only; every query that uses them clears them
        List<KeyValuePair<searchCriteriaId, string>> m_filters = new List<KeyValuePair<searchCriteriaId, string>>();
        CProductSearchItem m_selection;
        short m_errNo;
        string m_error = "";

        public void setDataSource(dataSourceIds ds) { m_dataSource = ds; }
        public void setPcs(partClassId[] pcs) { m_pcs = pcs; }
        public void setMarketArea(string area) { m_marketArea = area; }
        public void setDescriptionLng(int lng) { m_lng = lng; }
        public void setApplicationSymbol(string symbol) { m_appSymbol = symbol; }
        public void setQmodelMaxVersionId(short version) { m_maxVersion = version; }
        public void addFilter(searchCriteriaId criteria, string value) { m_filters.Add(new KeyValuePair<searchCriteriaId, string>(criteria, value)); }

        public static bool isFilterAvailableForClass(searchCriteriaId criteria, partClassId pc)
        {
            string data;
            if (!sm_criteriaData.TryGetValue(criteria, out data)) return true;
            try
            {
                var roots = (CContent.load(QpdSrv.indexFolder) ?? sm_none).Concat(CContent.load(QpdSrv.webFolder) ?? sm_none);
                return roots.SelectMany(r => r.DescendantsAndSelf()).Any(e => e.Attribute(data) != null && CContent.val(e, "partClass") == ((int)pc).ToString());
            }
            catch (Exception) { return false; }
        }
        static readonly List<XElement> sm_none = new List<XElement>();

        #region queries
        public bool getManufacturerNodes(ref CProductSearchItem[] nodes)
        {
            var f = takeFilters();
            CProductSearchItem[] res = null;
            bool ok = run(r => { res = items(r.Where(e => shown(e, f))); return true; });
            if (ok) nodes = res;
            return ok;
        }

        public bool getSubNodesOf(ref CProductSearchItem item, ref CProductSearchItem[] nodes)
        {
            var f = takeFilters();
            CProductSearchItem it = item;
            CProductSearchItem[] res = null;
            bool ok = run(r => { XElement e = find(r, it); if (e != null) res = items(CContent.subNodes(e).Where(x => shown(x, f))); return e != null; });
            if (ok) nodes = res;
            return ok;
        }

        public bool getSizeNodesOf(ref CProductSearchItem item, ref CProductSearchItem[] nodes)
        {
            CProductSearchItem it = item;
            CProductSearchItem[] res = new CProductSearchItem[0];
            run(r => { XElement e = find(r, it); if (e != null) res = items(e.Descendants("size").Where(allowed)); return e != null; });
            nodes = res;
            return res.Length > 0;
        }

        public bool getOwnerAndSiblingNodesOf(ref CProductSearchItem item, ref CProductSearchItem owner, ref CProductSearchItem[] siblings)
        {
            CProductSearchItem it = item, own = null;
            CProductSearchItem[] res = null;
            bool ok = run(r =>
            {
                XElement e = find(r, it);
                if (e == null || !CContent.isNode(e.Parent)) return false;
                own = new CProductSearchItem(e.Parent, m_lng);
                res = items(CContent.subNodes(e.Parent).Where(x => shown(x, sm_noFilters)));
                return true;
            });
            if (ok) { owner = own; siblings = res; }
            return ok;
        }

        public bool buildFamilyNodeOf(ref CProductSearchItem size, ref CProductSearchItem family)
        {
            CProductSearchItem it = size, fam = null;
            bool ok = run(r =>
            {
                XElement e = find(r, it);
                XElement f = e == null ? null : e.AncestorsAndSelf("family").FirstOrDefault();
                if (f != null) fam = new CProductSearchItem(f, m_lng);
                return f != null;
            });
            if (ok) family = fam;
            return ok;
        }

        //! count is -1 on error; above max (with max items returned) when there are too many
        public bool getFamiliesInCriterias(ref CProductSearchItem[] result, int max, ref int count)
        {
            var f = takeFilters();
            List<XElement> found = null;
            if (!run(r => { found = r.SelectMany(m => m.Descendants("family")).Where(e => shown(e, f)).ToList(); return true; }))
            {
                count = -1;
                return false;
            }
            count = found.Count;
            result = items(found.Take(max));
            return true;
        }

        public bool getProductGeometry(ref CProductSearchItem item, ref Qdraw.C3dGeometry geometry)
        {
            CProductSearchItem it = item;
            double[] box = null;
            run(r =>
            {
                XElement d = CContent.dataNode(find(r, it), "L");
                if (d != null) box = new[] { CContent.num(d, "L"), CContent.num(d, "W"), CContent.num(d, "H") };
                return d != null;
            });
            if (box == null || box.Any(double.IsNaN)) return false;
            if (geometry == null) geometry = new Qdraw.C3dGeometry();
            geometry.setBox(box[0], box[1], box[2]);
            return true;
        }

        public bool getProductPropertiesInfo(ref CProductSearchItem item, out CPropertyItem[] props)
        {
            CProductSearchItem it = item;
            var res = new Dictionary<string, CPropertyItem>();
            bool ok = run(r =>
            {
                XElement e = find(r, it);
                if (e == null) return false;
                // a size's own properties replace those of the same name from its owners
                foreach (XElement p in e.AncestorsAndSelf().Reverse().Elements("prop"))
                    res[(string)p.Attribute("cat") + "|" + (string)p.Attribute("name")] =
                        new CPropertyItem((string)p.Attribute("cat"), (string)p.Attribute("name"), (string)p.Attribute("value"));
                return true;
            });
            props = res.Values.ToArray();
            return ok;
        }

        public bool getConnectionSizeOf(ref CProductSearchItem item, out CConnectionSize size)
        {
            CProductSearchItem it = item;
            string con = null;
            run(r => { XElement e = find(r, it); con = e == null ? null : CContent.val(e, "con"); return e != null; });
            size = new CConnectionSize { con = con };
            return con != null;
        }
        #endregion

        #region selection buffer and errors
        public bool saveFamilyToSelectionBuffer(ref CProductSearchItem item)
        {
            return select(item, item != null && (item.isProductFamily() || item.isProductSubFamily()));
        }

        public bool saveSizeToSelectionBuffer(ref CProductSearchItem item)
        {
            return select(item, item != null && item.isProductSize());
        }

        public short getLastError(ref string text)
        {
            text = m_error;
            return m_errNo;
        }

        bool select(CProductSearchItem item, bool fits)
        {
            if (!fits) return fail(4, "the item is not of the kind the selection buffer takes");
            m_selection = item;
            return true;
        }

        bool fail(short no, string text)
        {
            m_errNo = no;
            m_error = text;
            return false;
        }
        #endregion

        public void Dispose()
        {
            m_filters.Clear();
            m_selection = null;
        }

        #region data access
        List<KeyValuePair<searchCriteriaId, string>> takeFilters()
        {
            var f = m_filters;
            m_filters = new List<KeyValuePair<searchCriteriaId, string>>();
            return f;
        }

        //! runs a query over the manufacturers of the current data source; false with the last error set when it fails
        bool run(Func<List<XElement>, bool> query)
        {
            try
            {
                List<XElement> roots = m_dataSource == dataSourceIds.DATASOURCE_WEB ? CContent.load(QpdSrv.webFolder)
                    : System.IO.Directory.Exists(QpdSrv.contentFolder ?? "") ? CContent.load(QpdSrv.indexFolder) ?? sm_none : null;
                if (roots == null) return fail(1, "the data source cannot be reached");
                m_errNo = 0;
                m_error = "";
                return query(roots) || fail(3, "the item was not found");
            }
            catch (Exception ex)
            {
                return fail(2, ex.Message);
            }
        }

        static XElement find(List<XElement> roots, CProductSearchItem item)
        {
            if (item == null) return null;
            return roots.SelectMany(r => r.DescendantsAndSelf()).FirstOrDefault(e => CContent.isNode(e) && (string)e.Attribute("id") == item.id);
        }

        CProductSearchItem[] items(IEnumerable<XElement> nodes)
        {
            return nodes.Select(e => new CProductSearchItem(e, m_lng)).ToArray();
        }

        //! part classes, market area, application symbol and model version
        bool allowed(XElement e)
        {
            string pc = CContent.val(e, "partClass");
            double version = CContent.num(e, "version");
            return (pc == null || m_pcs.Length == 0 || m_pcs.Any(p => ((int)p).ToString() == pc)) &&
                   (string.IsNullOrEmpty(m_marketArea) || listed(CContent.val(e, "markets") ?? m_marketArea, m_marketArea)) &&
                   (string.IsNullOrEmpty(m_appSymbol) || listed(CContent.val(e, "app") ?? m_appSymbol, m_appSymbol)) &&
                   (m_maxVersion <= 0 || double.IsNaN(version) || version <= m_maxVersion);
        }

        //! a node is shown when it is allowed and one of its sizes (or itself, without sizes) meets every filter
        bool shown(XElement e, List<KeyValuePair<searchCriteriaId, string>> f)
        {
            if (!allowed(e)) return false;
            var leaves = e.Descendants("size").DefaultIfEmpty(e);
            return leaves.Any(l => allowed(l) && f.All(c => matches(l, c.Key, c.Value, f)));
        }

        static bool listed(string list, string item)
        {
            return list != null && list.Split(',').Any(s => string.Equals(s.Trim(), item.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        static bool has(string text, string part)
        {
            part = part.Trim(' ', '*');
            return text != null && text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        //! numbers as CProductSearchFilter writes them: in the current culture, else invariant
        static double dbl(string s)
        {
            double d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d) || double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            throw new FormatException("not a number: " + s);
        }

        static double inUnit(string unit, string value) { return CUnits.toModel((unitId)(int)dbl(unit), dbl(value)); }

        //! the flow that a flow filter in the list asks for, in l/s; NaN without one
        static double filterFlow(List<KeyValuePair<searchCriteriaId, string>> f, bool air)
        {
            var c = air ? searchCriteriaId.SEARCH_QFLOW : searchCriteriaId.SEARCH_QFLOW_LIQ;
            foreach (var kv in f.Where(x => x.Key == c))
            {
                string[] p = kv.Value.Split('|');
                return inUnit(p[0], p[1]);
            }
            return double.NaN;
        }

        //! the pressure drops possible at flow q (air: k·q² up to kmax·q² when adjustable; liquid: kl·q² or the pump curve)
        internal static void dpRange(XElement e, bool air, double q, out double lo, out double hi)
        {
            if (air)
            {
                lo = CContent.num(e, "k") * q * q;
                hi = CContent.val(e, "adjustable") == "1" ? CContent.num(e, "kmax") * q * q : lo;
            }
            else
            {
                double p0 = CContent.num(e, "p0"), qmax = CContent.num(e, "qlmax");
                lo = hi = double.IsNaN(p0) ? CContent.num(e, "kl") * q * q : Math.Max(0, p0 * (1 - q * q / (qmax * qmax)));
            }
        }

        //! sound level at flow q from the level lp at the largest flow
        internal static double soundAt(XElement e, double q)
        {
            return CCurveProcess.soundAt(CContent.num(e, "lp"), q, CContent.num(e, "qmax"));
        }

        bool matches(XElement e, searchCriteriaId c, string value, List<KeyValuePair<searchCriteriaId, string>> f)
        {
            string[] p = value.Split('|');
            var product = e.AncestorsAndSelf().TakeWhile(x => x.Name != "group" && x.Name != "manufacturer");
            bool air = c == searchCriteriaId.SEARCH_QFLOW || c == searchCriteriaId.SEARCH_DP;
            switch (c)
            {
                case searchCriteriaId.SEARCH_QUICKSEARCH:
                    return product.Any(x => has((string)x.Attribute("code"), value) || has(CContent.desc(x, m_lng), value));
                case searchCriteriaId.SEARCH_CODE:
                    return product.Any(x => has((string)x.Attribute("code"), value));
                case searchCriteriaId.SEARCH_DESC:
                    return product.Any(x => has(CContent.desc(x, m_lng), value));
                case searchCriteriaId.SEARCH_MANUFACTURER:
                    XElement m = e.AncestorsAndSelf("manufacturer").First();
                    return value.Split(',').Any(v => has((string)m.Attribute("code"), v) || has(CContent.desc(m, m_lng), v));
                case searchCriteriaId.SEARCH_ATTRIBUTE:
                    string attrValue = value.Substring(value.IndexOf('|') + 1);
                    return e.AncestorsAndSelf().Elements("attr").Any(a => (string)a.Attribute("id") == p[0] &&
                        string.Equals((string)a.Attribute("value"), attrValue, StringComparison.OrdinalIgnoreCase));
                case searchCriteriaId.SEARCH_QFLOW:
                case searchCriteriaId.SEARCH_QFLOW_LIQ:
                    double q = inUnit(p[0], p[1]);
                    return !(q < CContent.num(e, air ? "qmin" : "qlmin")) && q <= CContent.num(e, air ? "qmax" : "qlmax");
                case searchCriteriaId.SEARCH_DP:
                case searchCriteriaId.SEARCH_DP_LIQ:
                    double min = inUnit(p[0], p[1]), max = inUnit(p[0], p[2]), lo, hi, lo2, hi2;
                    double qf = filterFlow(f, air);
                    if (double.IsNaN(qf))
                    {
                        dpRange(e, air, CContent.num(e, air ? "qmin" : "qlmin"), out lo, out hi);
                        dpRange(e, air, CContent.num(e, air ? "qmax" : "qlmax"), out lo2, out hi2);
                        lo = Math.Min(lo, lo2);
                        hi = Math.Max(hi, hi2);
                    }
                    else dpRange(e, air, qf, out lo, out hi);
                    return hi >= min && (max <= 0 || lo <= max);
                case searchCriteriaId.SEARCH_LPA:
                    double qs = filterFlow(f, true);
                    return soundAt(e, double.IsNaN(qs) ? CContent.num(e, "qmin") : qs) <= inUnit(p[0], p[1]);
                case searchCriteriaId.SEARCH_INSTALLATION:
                    return listed(CContent.val(e, "installation"), value);
                case searchCriteriaId.SEARCH_CONADHESIVEABLE:
                    return CContent.val(e, "adjustable") == value;
                case searchCriteriaId.SEARCH_CONSIZE:
                    // "unit|shape|factor|a|b": same shape, sizes equal within half a step of the unit
                    string[] con = (CContent.val(e, "con") ?? "-1").Split('|');
                    unitId u = (unitId)(int)dbl(p[0]);
                    double fac = dbl(p[2]), tol = CUnits.toModel(u, 0.5 * fac);
                    return con[0] == p[1] && Math.Abs(CContent.inv(con[1]) - CUnits.toModel(u, dbl(p[3]) * fac)) <= tol &&
                           (p[1] != "1" || Math.Abs(CContent.inv(con[2]) - CUnits.toModel(u, dbl(p[4]) * fac)) <= tol);
                case searchCriteriaId.SEARCH_THNLENGTH:
                case searchCriteriaId.SEARCH_THNWIDTH:
                case searchCriteriaId.SEARCH_THNHEIGHT:
                    // "unit|0|factor|maximum"
                    string dim = c == searchCriteriaId.SEARCH_THNLENGTH ? "L" : c == searchCriteriaId.SEARCH_THNWIDTH ? "W" : "H";
                    return CContent.num(e, dim) <= CUnits.toModel((unitId)(int)dbl(p[0]), dbl(p[3]) * dbl(p[2]));
                case searchCriteriaId.SEARCH_IP:
                    // "mode|number": 0 exactly, 1 smaller, 2 bigger
                    double ip = CContent.num(e, "ip"), n = dbl(p[1]), mode = dbl(p[0]);
                    return mode == 1 ? ip < n : mode == 2 ? ip > n : ip == n;
            }
            throw new FormatException("criterion not supported: " + c);
        }
        #endregion
    }
}
