// Stand-in for MagiQpdSrv.CProductSearchItem, one node of the product data (the original cannot be had).
using System;
using System.Linq;
using System.Xml.Linq;

namespace MagiQpdSrv
{
    public class CProductSearchItem
    {
        internal XElement node;
        internal string kind = "";

        internal CProductSearchItem(XElement e, int lng)
        {
            node = e;
            kind = e.Name.LocalName;
            id = (string)e.Attribute("id");
            code = (string)e.Attribute("code");
            desc = CContent.desc(e, lng);
        }

        public CProductSearchItem() { }

        public string id { get; set; }
        public string code { get; internal set; }
        public string desc { get; internal set; }

        public productClassId pcId()
        {
            string pc = node == null ? null : CContent.val(node, "productClass");
            return pc == null ? productClassId.pcNone : (productClassId)Enum.Parse(typeof(productClassId), pc);
        }

        public bool isDatabase() { return kind == "manufacturer"; }
        public bool isProductClass() { return kind == "class"; }
        public bool isProductGroup() { return kind == "group"; }
        public bool isProductFamily() { return kind == "family"; }
        public bool isProductSubFamily() { return kind == "subfamily"; }
        public bool isProductSize() { return kind == "size"; }
        public bool hasSubNodes() { return node != null && CContent.subNodes(node).Any(); }
        public bool mayHasDiagram() { return (isProductFamily() || isProductSubFamily() || isProductSize()) && pcId() != productClassId.pcNone; }
        public bool isFlowProductItem() { return pcId() == productClassId.pcFlowDevice || pcId() == productClassId.pcFlowInstallationDevice; }
        public bool isRadiatorItem() { return pcId() == productClassId.pcRadiator; }
        public bool isPumpItem() { return pcId() == productClassId.pcPump; }
        public bool isAHUItem() { return pcId() == productClassId.pcAirHandlingUnit; }
    }
}
