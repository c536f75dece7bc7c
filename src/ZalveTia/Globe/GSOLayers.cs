/*
 * Wraps a native layer collection held in m_pLayers. Each member returns a neutral result (null,
 * -1 or false) or does nothing when that pointer is null; otherwise it forwards to a Module1
 * function. Any native layer that comes back is wrapped with GSOLayer.CreateManagedInstance. The
 * public constructor leaves the pointer null until gscHandle is set, and the internal one wraps a
 * given pointer.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

using GSC;
using ZalveTia.Engine;

using GSODataset = ZalveTia.Engine.GSODataset;

namespace ZalveTia.Globe
{
    public class GSOLayers
    {
        #region
        
        unsafe private protected GSC.GSLayers* m_pLayers;
        /// <summary>
        /// The internal setter lets other wrapper code attach a native collection after the
        /// parameterless constructor has left the pointer null.
        /// </summary>
        internal unsafe GSC.GSLayers* gscHandle
        {
            get { return m_pLayers; }
            set { m_pLayers = value; }
        }

        /// <summary>
        /// Neither constructor sets this true, so these wrappers do not mark the native collection
        /// as theirs.
        /// </summary>
        private protected bool m_bDisposable = false;
        #endregion

        #region constructor

        unsafe public GSOLayers()
        {
            m_pLayers = null;
            m_bDisposable = false;
        }

        unsafe internal GSOLayers(GSC.GSLayers* pLayers)
        {
            m_pLayers = pLayers;
            m_bDisposable = false;
        }

        #endregion

        #region methods;

        /// <summary>
        /// Each access goes through GSOLayer.CreateManagedInstance on the native layer, and a null
        /// native result yields null rather than an exception.
        /// </summary>
        public unsafe GSOLayer this[int index]
        {
            get
            {
                GSC.GSLayer *pLayer;

                GSC.GSLayers *pLayers = m_pLayers;
                if (pLayers != null)
                {
                    pLayer = GSC.Module1.abnt(pLayers, index);
                    if (pLayer != null)
                        return GSOLayer.CreateManagedInstance(pLayer);
                }

                return null;
            }
        }

        public unsafe GSOLayer GetLayerByID(int nID)
        {
            GSC.GSLayer *pLayer;

            GSC.GSLayers *pLayers = m_pLayers;
            if (pLayers != null)
            {
                pLayer = GSC.Module1.abnq(pLayers, nID);
                if (pLayer != null)
                    return GSOLayer.CreateManagedInstance(pLayer);
            }

            return null;
        }

        public unsafe int GetLayerIndexByID(int nID)
        {
            // Gives -1 when there is no native collection; otherwise the native result is passed
            // through unchanged.
            int nIndex = -1;

            GSC.GSLayers *pLayers = m_pLayers;
            if (pLayers != null)
                nIndex = GSC.Module1.abnp(pLayers, nID);

            return nIndex;
        }

        public unsafe GSOLayer Add(GSODataset dataset)
        {
            // A null dataset, a dataset with no native handle, or a missing native collection each
            // give null without calling native code.
            if (dataset != null && dataset.gscHandle != null && m_pLayers != null)
            {
                GSC.GSLayer *pLayer = GSC.Module1.abns(m_pLayers, dataset.gscHandle);
                if (pLayer != null)
                    return GSOLayer.CreateManagedInstance(pLayer);
            }

            return null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Remove(GSOLayer layer)
        {
            if (m_pLayers != null && layer != null)
                return GSC.Module1.abnn(m_pLayers, layer.gscHandle) != 0;

            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Remove(int nIndex)
        {
            GSC.GSLayers *pLayers = m_pLayers;
            if (pLayers != null)
                return GSC.Module1.abnn(pLayers, nIndex) != 0;

            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RemoveAll()
        {
            GSC.GSLayers *pLayers = m_pLayers;
            if (pLayers != null)
            {
                // True is reported once the native call returns, whatever the collection held, so
                // an already empty collection also gives true.
                GSC.Module1.abnm(pLayers);
                return true;
            }

            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RemoveLayerByID(int nID)
        {
            GSC.GSLayers *pLayers = m_pLayers;
            if (pLayers != null)
                return GSC.Module1.abno(pLayers, nID) != 0;

            return false;
        }

        /// <summary>
        /// MoveUp, MoveDown and MoveTo return nothing, so callers cannot tell from here whether an
        /// index was accepted; without a native collection they do nothing.
        /// </summary>
        public unsafe void MoveUp(int nCurIndex)
        {
            GSC.GSLayers *pLayers = m_pLayers;
            if (pLayers != null)
                GSC.Module1.abnl(pLayers, nCurIndex);
        }

        public unsafe void MoveDown(int nCurIndex)
        {
            GSC.GSLayers *pLayers = m_pLayers;
            if (pLayers != null)
                GSC.Module1.abnk(pLayers, nCurIndex);
        }

        public unsafe void MoveTo(int nFromIndex, int nToIndex)
        {
            GSC.GSLayers *pLayers = m_pLayers;
            if (pLayers != null)
                GSC.Module1.abnj(pLayers, nFromIndex, nToIndex);
        }

        #endregion;
    }
}
