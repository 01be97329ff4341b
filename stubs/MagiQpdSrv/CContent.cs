// Part of the stand-in for the MagiQpdSrv product data server (the original cannot be had):
// reads the plain XML data files. One file per manufacturer:
//   <manufacturer id code> <desc lng>..</desc>
//     [<class id code>] <group id code partClass productClass> <family id code ..> [<subfamily ..>] <size id code ..>
// Any node may carry: markets="FIN,SWE" app="HVAC" version="2" (restrictions), the search values
// qmin qmax k kmax adjustable lp (air, l/s Pa dB(A)), qlmin qlmax kl p0 (liquid), installation="C,W"
// ip="44" con="0|160" or "1|200|100" (round diameter or rectangle, mm), L W H (mm), the calculator data
// phi n vol (radiator), sqmax sp0 slp eqmax ep0 elp (air handling unit), and children
// <attr id value/> and <prop cat name value/>. Nodes inherit what they do not set from their owners.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace MagiQpdSrv
{
    internal static class CContent
    {
        static readonly Dictionary<string, Tuple<DateTime, long, XElement>> sm_cache = new Dictionary<string, Tuple<DateTime, long, XElement>>();
        internal static readonly string[] nodeKinds = { "manufacturer", "class", "group", "family", "subfamily", "size" };

        //! the manufacturer elements of the data files in a folder, null when there is no such folder
        internal static List<XElement> load(string folder)
        {
            if (folder == null || !Directory.Exists(folder)) return null;
            var roots = new List<XElement>();
            lock (sm_cache)
                foreach (string f in Directory.GetFiles(folder, "*.xml").OrderBy(f => f))
                {
                    var fi = new FileInfo(f);
                    Tuple<DateTime, long, XElement> c;
                    if (!sm_cache.TryGetValue(f, out c) || c.Item1 != fi.LastWriteTimeUtc || c.Item2 != fi.Length)
                        sm_cache[f] = c = Tuple.Create(fi.LastWriteTimeUtc, fi.Length, XElement.Load(f));
                    roots.Add(c.Item3);
                }
            return roots;
        }

        internal static bool isNode(XElement e) { return e != null && nodeKinds.Contains(e.Name.LocalName); }

        internal static IEnumerable<XElement> subNodes(XElement e) { return e.Elements().Where(isNode); }

        //! the value of an attribute of the node or of its nearest owner that has it
        internal static string val(XElement e, string name)
        {
            return e.AncestorsAndSelf().Select(a => (string)a.Attribute(name)).FirstOrDefault(v => v != null);
        }

        internal static double num(XElement e, string name)
        {
            string v = val(e, name);
            return v == null ? double.NaN : inv(v);
        }

        internal static double inv(string v) { return double.Parse(v, System.Globalization.CultureInfo.InvariantCulture); }

        internal static string desc(XElement e, int lng)
        {
            var d = e.Elements("desc");
            return (string)(d.FirstOrDefault(x => (int?)x.Attribute("lng") == lng) ?? d.FirstOrDefault(x => (int?)x.Attribute("lng") == 1512)
                ?? d.FirstOrDefault()) ?? (string)e.Attribute("code");
        }

        //! the node itself or its first size that carries the given data
        internal static XElement dataNode(XElement e, string name)
        {
            return e == null ? null : e.DescendantsAndSelf().FirstOrDefault(x => isNode(x) && val(x, name) != null);
        }

        //! connection area in m², 0 when unknown
        internal static double area(string con)
        {
            if (con == null) return 0;
            double[] v = con.Split('|').Select(inv).ToArray();
            return v[0] == 1 ? v[1] * v[2] * 1e-6 : Math.PI * v[1] * v[1] / 4 * 1e-6;
        }
    }
}
