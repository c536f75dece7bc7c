/*
 * Wraps a native dataset owned by its data source or layer, and reports its data source, whether
 * it is open, and its save-on-close flag. CreateManagedInstance is the factory the other wrappers
 * use. It returns null for a null pointer, picks GSOFeatureDataset when the native dataset is a
 * feature dataset, and marks the result non-disposable. Disposal only clears the pointer.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Engine
{
    unsafe public partial class GSODataset : IDisposable
    {
        private protected GSC.GSDataset* m_pDataset;
        private protected bool m_bDisposable;

        internal GSC.GSDataset* gscHandle
        {
            get
            {
                return m_pDataset;
            }
            set
            {
                m_pDataset = value;
            }
        }

        protected GSODataset()
        {
            m_pDataset = null;
            m_bDisposable = false;
        }
        internal GSODataset(GSC.GSDataset* pDataset)
        {
            m_pDataset = pDataset;
            m_bDisposable = false;
        }

        internal static GSODataset CreateManagedInstance(GSC.GSDataset* pGSDataset)
        {
            return CreateInstance(pGSDataset, false);
        }

        /// <summary>
        /// Example: a pointer for which GSDataset_IsFeatureDataset returns nonzero becomes a
        /// GSOFeatureDataset. Its m_pDataset is the same address cast back to GSDataset.
        /// </summary>
        private static GSODataset CreateInstance(GSC.GSDataset* pGSDataset, bool bDisposable)
        {
            if (pGSDataset == null)
                return null;
            GSODataset dataset;
            if (GSCNative.GSDataset_IsFeatureDataset(pGSDataset) != 0)
                dataset = new GSOFeatureDataset((GSC.GSFeatureDataset*)pGSDataset);
            else
                dataset = new GSODataset(pGSDataset);
            // Set after construction so both branches get the same ownership flag; with
            // bDisposable false, Dispose(true) throws.
            dataset.m_bDisposable = bDisposable;
            return dataset;
        }

        #region Disposer & Finalizer

        private void DisposeObject()
        {
            // Non-owning wrappers refuse explicit disposal with a localized
            // InvalidOperationException message.
            if (!m_bDisposable)
                throw new InvalidOperationException(ZalveTia.Data.InternationalResources.GetString(ZalveTia.Data.InternationalResources.CannotDispose));
            this.DisposeNativeResources();
        }
        private void DisposeNativeResources()
        {
            // The dataset belongs to its data source or layer.
            m_pDataset = null;
        }

        #endregion

        public GSODataSource DataSource
        {
            get
            {
                // zwe is called twice, once to test and once to wrap. Each read yields a new
                // non-owning GSODataSource.
                if (m_pDataset != null && Module1.zwe(m_pDataset) != null)
                    return new GSODataSource(Module1.zwe(m_pDataset));
                else
                    return null;
            }
        }
        public Boolean IsOpened
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // A wrapper with no native dataset reports not opened.
                if (m_pDataset != null)
                    return Module1.zvx(m_pDataset) != 0;
                else
                    return false;
            }
        }
        public Boolean IsCloseSaved
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                if (m_pDataset != null)
                    return Module1.zvw(m_pDataset) != 0;
                else
                    return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (m_pDataset != null)
                    Module1.zvv(m_pDataset, (byte)(value ? 1 : 0));
            }
        }

        #region IDisposable Members

        /// <summary>
        /// 资源释放函数
        /// </summary>
        /// <param name="bDisposing">是否已经释放所有托管资源</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
                DisposeObject();
            else
            {
                DisposeNativeResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
