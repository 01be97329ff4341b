/*
 * Wraps a product search result for the browser, pairing it with per-item process info and an
 * optional owner item.
 */
using MagiQpdSrv;

namespace QProductBrowse
{
    #region CProductItem

    internal class CProductItem : QProductBrowse.Interfaces.IProductItem
    {
        #region constructors ---------------------

        public CProductItem(CProductSearchItem pProductSearchItem)
            : this()
        {
            m_Psi = pProductSearchItem;
        }

        /// <summary>
        /// Every instance gets its process info here, built with a back-reference to this item; the
        /// public constructor chains to this one, so m_processInfo exists before m_Psi is set.
        /// </summary>
        protected CProductItem()
        {
            m_processInfo = new QProductBrowse.Common.CProductProcessInfo(this, QProductBrowse.Common.CProcessInfo.empty);
        }

        #endregion

        #region properties -----------------------

        public CProductSearchItem productItem
        {
            get
            {
                return m_Psi;
            }
            set
            {
                m_Psi = value;
            }
        }

        public QProductBrowse.Interfaces.IProductItem owner
        {
            get
            {
                return m_pOwnerProdItem;
            }
            set
            {
                m_pOwnerProdItem = value;
            }
        }

        public QProductBrowse.Common.CProductProcessInfo processInfo
        {
            get { return m_processInfo; }
        }

        #endregion

        #region methods --------------------------

        /// <summary>
        /// Takes the other item's search item and copies its process data into this item's own
        /// process info object, which keeps its reference to this item. The owner is not copied,
        /// and a null pi throws.
        /// </summary>
        public void copyFrom(QProductBrowse.Interfaces.IProductItem pi)
        {
            m_Psi = pi.productItem;
            m_processInfo.copyProcessFrom(pi.processInfo);
        }

        #endregion

        #region variables ------------------------

        private MagiQpdSrv.CProductSearchItem m_Psi;
        private QProductBrowse.Common.CProductProcessInfo m_processInfo;
        /// <summary>
        /// Stays null until it is set through owner.
        /// </summary>
        private QProductBrowse.Interfaces.IProductItem m_pOwnerProdItem = null;

        #endregion
    }

    #endregion
}
