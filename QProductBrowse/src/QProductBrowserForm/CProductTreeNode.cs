/*
 * A TreeView node that is also the browse item the tree code works with, holding the server search
 * item, its owner, the draft flag and process information. Name is the product id, which every
 * lookup, merge and duplicate check compares. addSubNode and combineNode merge by Name: same-named
 * branches are combined recursively rather than duplicated, so a subtree loaded twice ends up with
 * one copy of each id.
 */
using System;
using System.Windows.Forms;
using MagiQpdSrv;
using QProductBrowse.Interfaces;

namespace QProductBrowse.QProductBrowserForm
{
    class CProductTreeNode : TreeNode, QProductBrowse.Interfaces.IProductBrowseItem, QProductBrowse.Interfaces.IProductItem
    {
        /// <summary>
        /// Null for nodes made with the parameterless constructor until copyFrom sets it.
        /// </summary>
        MagiQpdSrv.CProductSearchItem m_psItem;
        QProductBrowse.Interfaces.IProductItem m_ownerIf;
        QProductBrowse.Common.CProductProcessInfo m_processInfo;
        
        /// <summary>
        /// Used by copyFrom, which fills in the item, Name and text afterwards.
        /// </summary>
        public CProductTreeNode() : base()
        {
            m_processInfo = new QProductBrowse.Common.CProductProcessInfo(this, QProductBrowse.Common.CProcessInfo.empty);
        }

        public CProductTreeNode(CProductSearchItem psItem) : 
                            base(psItem.desc) 
        {
            this.Name = psItem.id;
            m_psItem = psItem;
            draft = false;
            m_processInfo = new QProductBrowse.Common.CProductProcessInfo(this, QProductBrowse.Common.CProcessInfo.empty);
            // An id of the form "a;b" shows b as the tooltip; ids with no semicolon, or with more
            // than one, get no tooltip.
            string[] idParts = psItem.id.Split(';');
            if( idParts.Length == 2 )
            {
                string partNumber = idParts[1];
                this.ToolTipText = partNumber;
            }
        }

        public MagiQpdSrv.CProductSearchItem productItem
        {
            get
            {
                return m_psItem;
            }
        }

        /// <summary>
        /// Set by the tree code to the parent browse item; kept separately from TreeNode.Parent.
        /// </summary>
        public IProductItem owner
        {
            get
            {
                return m_ownerIf;
            }
            set
            {
                m_ownerIf = value;
            }
        }

        public QProductBrowse.Common.CProductProcessInfo processInfo
        {
            get
            {
                return m_processInfo;
            }
        }
        
        public bool draft { get; set; }
                
        /// <summary>
        /// The cast assumes a CProductTreeNode. A leaf is added only when no child has the same
        /// Name and is dropped otherwise. A node with children is merged into a same-named child
        /// through combineNode, or added when there is none.
        /// </summary>
        public void addSubNode(QProductBrowse.Interfaces.IProductBrowseItem subNode)
        {
            CProductTreeNode ptnNode = subNode as CProductTreeNode;
            if (ptnNode.Nodes.Count == 0)
            {
                bool alreadyAdded = false;
                foreach (TreeNode tn in Nodes)
                {
                    if (tn.Name == ptnNode.Name)
                        alreadyAdded = true;
                }
                if (alreadyAdded == false)
                    Nodes.Add(ptnNode);
            }
            else
            {
                bool alreadyAdded = false;
                foreach (TreeNode tn in Nodes)
                {
                    if (tn.Name == ptnNode.Name)
                    {
                        CProductTreeNode subTreeNode = tn as CProductTreeNode;
                        subTreeNode.combineNode(ptnNode);
                        alreadyAdded = true;
                        break;
                    }
                }
                if (alreadyAdded == false)
                    Nodes.Add(ptnNode);
            }
        }


        /// <summary>
        /// Folds the given node's children into this node one at a time through addSubNode, so
        /// matching branches merge at every depth.
        /// </summary>
        public void combineNode(QProductBrowse.Interfaces.IProductBrowseItem node)
        {
            CProductTreeNode ptnNode = node as CProductTreeNode;
            foreach (TreeNode tn in ptnNode.Nodes)
            {
                CProductTreeNode curTn = tn as CProductTreeNode;
                addSubNode(curTn);
            }
        }
        
        /// <summary>
        /// Deep copy of the item, its Name, Text and tooltip, the draft flag and all children.
        /// processInfo is not copied.
        /// </summary>
        public void copyFrom(QProductBrowse.Interfaces.IProductItem pi)
        {
            // pi must be a CProductTreeNode; otherwise the as-cast gives null and the next line
            // fails.
            CProductTreeNode rhs = pi as CProductTreeNode;
            m_psItem = rhs.m_psItem;
            Name = rhs.Name;
            Text = rhs.Text;
            ToolTipText = rhs.ToolTipText;
            draft = rhs.draft;
            foreach (TreeNode tn in rhs.Nodes)
            {
                CProductTreeNode newNode = new CProductTreeNode();
                newNode.copyFrom((CProductTreeNode)tn);
                Nodes.Add(newNode);
            }
        }

        /// <summary>
        /// Depth-first: checks each child before its descendants and returns the first match, or
        /// null.
        /// </summary>
        public CProductTreeNode find(string name)
        {
            foreach (TreeNode tn in Nodes)
            {
                CProductTreeNode ptn = tn as CProductTreeNode;
                if (tn.Name == name)
                    return ptn;
                CProductTreeNode found = ptn.find(name);
                if (found != null)
                    return found;                
            }
            return null;
        }

        public void removeNodeAt(int index)
        {
            // createNextBrowseNode calls this to drop a placeholder child.
            if (index < 0 || index >= Nodes.Count)
                throw new System.ArgumentException("Index out of range");
            Nodes.RemoveAt(index);
        }
        
        public int subNodeCount()
        {
            return Nodes.Count;
        }
    }
}
