using System.Collections.Generic;
using MagiQpdSrv;
using QProductBrowse.Interfaces;
using System.Text.RegularExpressions;
using System.Linq;

namespace QProductBrowse
{
    /// <summary>
    /// Node of a size tree built from product codes split on SEPARATOR; a node holds a product when
    /// its full name matches a code.
    /// </summary>
    internal class CSizeItem : CProductItem, System.IComparable
    {
        #region Fields
        private string m_Name;
        private List<CSizeItem> m_Items;
        private CSizeItem m_Parent;
        private bool m_isSelected = false;
        private bool m_isExpanded = false;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Creates a new CSizeItem class instance.
        /// </summary>
        /// <param name="pName"></param>
        public CSizeItem(string pName)
        {
            Name = pName;
            Items = new List<CSizeItem>();
        }
        #endregion

        #region Properties
        public bool IsSelected
        {
            get
            {
                return m_isSelected;
            }
            set
            {
                m_isSelected = value;
            }
        }
        public bool IsExpanded
        {
            get { return m_isExpanded; }
            set { m_isExpanded = value; }
        }
        /// <summary>
        /// Name of item
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>
        /// Rebuilds the code from the root, e.g. "DN50" under "A" gives "A-DN50".
        /// </summary>
        public string FullName
        {
            get 
            {
                if (Parent != null)
                    return Parent.FullName + SEPARATOR + Name;
                return Name; 
            }

        }
        /// <summary>
        /// Containing sub items
        /// </summary>
        public List<CSizeItem> Items
        {
            get { return m_Items; }
            set { m_Items = value; }
        }

        /// <summary>
        /// Parent of container list
        /// </summary>
        public CSizeItem Parent
        {
            get { return m_Parent; }
            set { m_Parent = value; }
        }

        public CProductSearchItem Product { get { return productItem; } set { productItem = value; } }

        #endregion

        #region Methods

        /// <summary>
        /// Sorts in ascending numeric order when both names carry comparable numbers, otherwise by
        /// text. Non-CSizeItems sort first.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (!(obj is CSizeItem))
                return -1;
            CSizeItem si = obj as CSizeItem;
			
            string s1 = si.Name.Trim();
            string s2 = this.Name.Trim();

            double d1,
                   d2;

            bool isNumber1 = double.TryParse(s1, out d1);
            bool isNumber2 = double.TryParse(s2, out d2);
            if (isNumber1 && isNumber2) // both of strings are double
                return d2.CompareTo(d1);

            //casing of DN
            string regex = "(DN\\d+)";
            Match m1 = System.Text.RegularExpressions.Regex.Match(s1, regex);
            Match m2 = System.Text.RegularExpressions.Regex.Match(s2, regex);
            if (m1.Success && m2.Success)
            {
                // Substring(2) drops the "DN" prefix and leaves the nominal width.
                isNumber1 = double.TryParse(m1.Value.Substring(2), out d1);
                isNumber2 = double.TryParse(m2.Value.Substring(2), out d2);

                if (isNumber1 && isNumber2)
                    return (int)(d2 - d1);
            }

            //casing of string digit combination
            regex = "(\\w{0}\\W\\d+\\W*)";
            m1 = System.Text.RegularExpressions.Regex.Match(s1, regex);
            m2 = System.Text.RegularExpressions.Regex.Match(s2, regex);
            if (m1.Success && m2.Success)
            {
                string m1txt = System.Text.RegularExpressions.Regex.Replace(m1.Value, "\\W", string.Empty);
                string m2txt = System.Text.RegularExpressions.Regex.Replace(m2.Value, "\\W", string.Empty);
                isNumber1 = double.TryParse(m1txt, out d1);
                isNumber2 = double.TryParse(m2txt, out d2);

                // Equal numbers fall through to the next rule instead of returning 0.
                if (isNumber1 && isNumber2 && d1 != d2) 
                    return (int)(d2 - d1);
            }

            //casing of string digit combination
            regex = "(\\w+\\d+$)";
            m1 = System.Text.RegularExpressions.Regex.Match(s1, regex);
            m2 = System.Text.RegularExpressions.Regex.Match(s2, regex);
            if (m1.Success && m2.Success)
            {
                m1 = System.Text.RegularExpressions.Regex.Match(s1, "\\d+$");
                m2 = System.Text.RegularExpressions.Regex.Match(s2, "\\d+$");
                isNumber1 = double.TryParse(m1.Value, out d1);
                isNumber2 = double.TryParse(m2.Value, out d2);

                if (isNumber1 && isNumber2 && d1 != d2)
                    return (int)(d2 - d1);
            }

            // The text fallback runs this against other, unlike the numeric rules, so mixed names
            // sort ascending.
            return Name.CompareTo(si.Name);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Merges every chain of only children into one node, e.g. "A" with only "B" becomes "A-B".
        /// It also sets Parent links on the way down, and FullName depends on them.
        /// </summary>
        public void Minimize()
        {
            if (this.Items.Count == 1)
            {
                CSizeItem subitem = this.Items.ElementAt<CSizeItem>(0);
                this.Name = this.Name + SEPARATOR + subitem.Name;
                this.Items.Clear();
                this.Items.AddRange(subitem.Items);
                this.Minimize();
            }
            else
            {
                foreach (var subitem in this.Items)
                {
                    subitem.Parent = this; subitem.Minimize();
                }
            }
        }

        /// <summary>
        /// Attaches to this node, and to each node below it, the product whose code is the node's
        /// full name, with pOwner as its owner.
        /// </summary>
        /// <param name="pItems">Items to iterate through</param>
        /// <param name="pOwner">The product list item it should point to</param>
        public void AttachProducts(List<CProductSearchItem> pItems, IProductItem pOwner)
        {
            bool found = false; //flag whether a matching product was found
            foreach (var product in pItems)
            {
                if (product.code == this.FullName)
                {
                    this.Product = product;
                    this.owner = pOwner;
                    found = true;
                }
                    
            }
            // Only the last matching product is kept and removed, so later nodes can't claim it.
            if (found) pItems.Remove(this.Product);//remove the product, because it is root product itself

            //iterate through the rest of them
            foreach (CSizeItem item in this.Items)
            {
                item.AttachProducts(pItems, pOwner);
            }
        }

        #endregion

        public static string SEPARATOR = "-";
    }
}
