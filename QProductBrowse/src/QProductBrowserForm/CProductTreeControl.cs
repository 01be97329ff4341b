/*
 * Shows product search results in a WinForms TreeView and fills it lazily. A node flagged draft
 * holds at most one placeholder child so the tree shows an expander. When such a node is expanded
 * or selected, createNextBrowseNode asks the searcher bound to the current thread for its
 * sub-items, drops the placeholder, adds the real children and gives each of them one placeholder.
 * createPreviousBrowseNode works upward, building owner nodes from a node until a database item is
 * reached. Nodes are matched by Name, the product id, so adding an id that is already present
 * merges children instead of duplicating the node.
 */
using System.Windows.Forms;
using MagiQpdSrv;
using QProductBrowse.Interfaces;

namespace QProductBrowse.QProductBrowserForm
{
    class CProductTreeControl : QProductBrowse.Interfaces.IBrowseControl
    {
        TreeView m_tv;
        
        public CProductTreeControl(System.Windows.Forms.TreeView tv) 
        {
            m_tv = tv;
            m_tv.AfterExpand += new TreeViewEventHandler(m_tv_AfterExpand);
            m_tv.AfterSelect += new TreeViewEventHandler(m_tv_AfterSelect);            
            m_tv.ShowNodeToolTips = true;
        }

        /// <summary>
        /// Raised after every selection, once any draft filling is done, so listeners see the
        /// loaded children.
        /// </summary>
        public event TreeViewEventHandler itemSelected;
        
        public QProductBrowse.Interfaces.IProductBrowseItem selectedItem
        {
            get
            {
                // Null when nothing is selected or when the selection is not a CProductTreeNode.
                return m_tv.SelectedNode as CProductTreeNode;
            }
        }

        public bool enabled
        {
            get
            {
                return m_tv.Enabled;
            }
            set
            {
                m_tv.Enabled = value;
            }
        }

        /// <summary>
        /// bi must be a CProductTreeNode, or the cast throws. A root with the same Name absorbs the
        /// new node's children through combineNode. A new root is loaded one level as draft and is
        /// added only when the searcher reports sub-items for it.
        /// </summary>
        public void addNode(QProductBrowse.Interfaces.IProductBrowseItem bi)
        {
            CProductTreeNode newNode = (CProductTreeNode)bi;
            foreach (TreeNode tn in m_tv.Nodes)
            {
                if (tn.Name == newNode.Name)
                {
                    CProductTreeNode existingNode = tn as CProductTreeNode;
                    existingNode.combineNode(bi);
                    return;
                }
            }
            
            if (createNextBrowseNode(newNode,true))
                m_tv.Nodes.Add(newNode);
        }

        /// <summary>
        /// Deep-copies each root of another control; both controls must be CProductTreeControl.
        /// </summary>
        public void copyFrom(QProductBrowse.Interfaces.IBrowseControl ctrl)
        {
            CProductTreeControl rhs = (CProductTreeControl)ctrl;
            foreach (TreeNode tn in rhs.m_tv.Nodes)
            {
                CProductTreeNode newNode = new CProductTreeNode();
                newNode.copyFrom((CProductTreeNode)tn);
                m_tv.Nodes.Add(newNode);
            }
        }

        /// <summary>
        /// Depth-first search in tree order: each root is checked before its descendants, and the
        /// first node whose Name matches is returned.
        /// </summary>
        public CProductTreeNode find(string name)
        {
            foreach (TreeNode tn in m_tv.Nodes)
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

        public bool replaceNode(QProductBrowse.Interfaces.IProductBrowseItem bi)
        {
            CProductTreeNode newNode = (CProductTreeNode)bi;
            foreach (TreeNode tn in m_tv.Nodes)
            {
                if (tn.Name == newNode.Name)
                {
                    // The new node takes the old node's index, so sibling order is unchanged.
                    int index = m_tv.Nodes.IndexOf(tn);
                    m_tv.Nodes.Remove(tn);
                    m_tv.Nodes.Insert(index, newNode);
                    return true;
                }
            }
            return false;
        }

        public void reset()
        {
            m_tv.Nodes.Clear();
        }

        public void sort()
        {
            m_tv.Sort();
        }

        /// <summary>
        /// Expanding and selecting raise AfterExpand and AfterSelect, so a draft target gets filled
        /// and itemSelected fires.
        /// </summary>
        public void showNode(string name)
        {
            m_tv.CollapseAll();
            CProductTreeNode ptn = find(name);
            if (ptn != null)
            {
                ptn.Expand();
                m_tv.SelectedNode = ptn;
            }
        }

        void m_tv_AfterExpand(object sender, TreeViewEventArgs e)
        {
            CProductTreeNode ptn = e.Node as CProductTreeNode;
            if( ptn == null ) return;
            // Only draft nodes are filled, so expanding an already loaded node again does not
            // query the searcher.
            if (ptn.draft)
            {
                createNextBrowseNode(ptn, false);
                m_tv.ResumeLayout(true);
            }
        }
        
        void m_tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CProductTreeNode ptn = e.Node as CProductTreeNode;
            if (ptn != null && ptn.draft)
                createNextBrowseNode(ptn, false);

            if (itemSelected != null)
                itemSelected(this, e);
        }


        /// <summary>
        /// Fills baseNode from the searcher for the calling thread, skipping family and size items.
        /// With draft true it stops after the first child it adds, which then serves as a
        /// placeholder. With draft false it adds every child, loads each one as draft, and then
        /// clears baseNode.draft. Returns whether the searcher gave any sub-items, even if all were
        /// skipped. Example: sub-items [family, A, B] with draft false add A and B, each with one
        /// placeholder child, and return true.
        /// </summary>
        public static bool createNextBrowseNode(QProductBrowse.Interfaces.IProductBrowseItem baseNode, bool draft)
        {
            CProductSearchItem[] psSubList = new CProductSearchItem[0];
            CProductSearchItem ownerPsItem = baseNode.productItem;
            CProductSearch ps = QProductBrowserForm.QProductBrowseThreading.CThreadManager.instance.productSearcherByThread(System.Threading.Thread.CurrentThread);
            ps.getSubNodesOf(ref ownerPsItem, ref psSubList);
            for (int i = 0; i < psSubList.Length; i++)
            {
                // A draft node with exactly one child holds a placeholder. It is removed on the
                // first pass, before the family or size test, so it goes even when the first
                // sub-item is skipped.
                if (baseNode.draft && baseNode.subNodeCount() == 1 && i == 0)
                    baseNode.removeNodeAt(0);

                if( psSubList[i].isProductFamily() || psSubList[i].isProductSize()) continue;
                
                // create the subnode
                IProductBrowseItem subNode = CQproductBrowser.prItemFactory.createProductBrowseItem(psSubList[i]);
                subNode.owner = baseNode;
                subNode.draft = true;
                baseNode.addSubNode(subNode);
            
                // baseNode.draft is not updated on this path; the callers mark new sub-nodes draft
                // before calling.
                if (draft) return true;
                            
                createNextBrowseNode(subNode, true);
                                      
            }
            
            baseNode.draft = draft;
            return psSubList.Length > 0;
        }

        /// <summary>
        /// Builds the owner chain above siblingNode: creates the owner node and hangs siblingNode
        /// under it. With includeSiblings, it also adds the other siblings as draft nodes with
        /// placeholders. It recurses with includeSiblings true until the owner is a database item
        /// and returns that top node, or null when the searcher finds no owner.
        /// </summary>
        public static QProductBrowse.Interfaces.IProductBrowseItem createPreviousBrowseNode(QProductBrowse.Interfaces.IProductBrowseItem siblingNode, bool includeSiblings)
        {
            CProductSearchItem siblingPsItem = siblingNode.productItem;
            CProductSearchItem owner = new CProductSearchItem();
            CProductSearchItem[] psSiblingList = new CProductSearchItem[0];
            CProductSearch ps = QProductBrowserForm.QProductBrowseThreading.CThreadManager.instance.productSearcherByThread(System.Threading.Thread.CurrentThread);
            if (ps.getOwnerAndSiblingNodesOf(ref siblingPsItem, ref owner, ref psSiblingList))
            {
                IProductBrowseItem ownerBpItem = CQproductBrowser.prItemFactory.createProductBrowseItem(owner);
                ownerBpItem.addSubNode(siblingNode);
                siblingNode.owner = ownerBpItem;
                if (includeSiblings)
                {
                    foreach (CProductSearchItem psItem in psSiblingList)
                    {
                        // Siblings are matched by product id, so siblingNode is not added a second
                        // time.
                        if (siblingNode.productItem.id == psItem.id )
                            continue;
                        
                        IProductBrowseItem subNode = CQproductBrowser.prItemFactory.createProductBrowseItem(psItem);
                        ownerBpItem.addSubNode(subNode);
                        subNode.owner = ownerBpItem;
                        subNode.draft = true;
                        createNextBrowseNode(subNode, true);
                    }
                }
                                
                // if the owner isnt a database, then go up 1 more level
                if (!owner.isDatabase())
                {
                    return createPreviousBrowseNode(ownerBpItem, true);
                }
                return ownerBpItem;
            }
            return null; // error, no root
        }

    }
}
