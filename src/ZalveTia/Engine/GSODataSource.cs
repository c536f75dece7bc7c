/*
 * Wraps a native data source owned by a data manager, giving indexed access to its datasets and
 * flags for read-only mode and saving on close. Dataset access goes through
 * GSODataset.CreateManagedInstance. It returns null for a null pointer, and a GSOFeatureDataset
 * when the native dataset reports itself as a feature dataset. Both constructors here leave
 * m_bDisposable false, so Dispose() throws InvalidOperationException and disposal never frees
 * native memory.
 */
using System;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Engine
{
    unsafe public partial class GSODataSource : IDisposable
    {
        private protected GSC.GSDataSource* m_pDataSource;
        private protected bool m_bDisposable;

        internal GSC.GSDataSource* gscHandle
        {
            get
            {
                return m_pDataSource;
            }
            set
            {
                m_pDataSource = value;
            }
        }

        /// <summary>
        /// For subclasses. It starts with no native object, so every member returns its empty value
        /// until gscHandle is set.
        /// </summary>
        protected GSODataSource()
        {
            m_bDisposable = false;
            m_pDataSource = null;
        }
        /// <summary>
        /// Does not take ownership of pDataSource.
        /// </summary>
        internal GSODataSource(GSC.GSDataSource* pDataSource)
        {
            m_pDataSource = pDataSource;
            m_bDisposable = false;
        }
        private void DisposeObject()
        {
            if (!m_bDisposable)
                throw new InvalidOperationException(ZalveTia.Data.InternationalResources.GetString(ZalveTia.Data.InternationalResources.CannotDispose));
            this.DisposeNativeResources();
        }
        private void DisposeNativeResources()
        {
            // The data source belongs to the data manager that created or opened it.
            m_pDataSource = null;
        }

        public GSODataset this[Int32 index]
        {
            get
            {
                // Each read creates a new wrapper object around whatever pointer the native call
                // returns.
                if (m_pDataSource != null)
                    return GSODataset.CreateManagedInstance(Module1.zwy(m_pDataSource, index));
                else
                    return null;
            }
        }
        public Int32 DatasetCount
        {
            get
            {
                if (m_pDataSource != null)
                    return Module1.zwx(m_pDataSource);
                else
                    return 0;
            }
        }
        public Boolean IsCloseSaved
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The native flag is a byte, and any nonzero value reads as true.
                if (m_pDataSource != null)
                    return Module1.zwu(m_pDataSource) != 0;
                else
                    return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Booleans are sent as 1 or 0.
                if (m_pDataSource != null)
                    Module1.zwt(m_pDataSource, (byte)(value ? 1 : 0));
            }
        }
        public Boolean ReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                if (m_pDataSource != null)
                    return Module1.zws(m_pDataSource) != 0;
                else
                    return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (m_pDataSource != null)
                    Module1.zwr(m_pDataSource, (byte)(value ? 1 : 0));
            }
        }

        /// <summary>
        /// 获取数据源的连接信息
        /// </summary>
        /// <returns></returns>
        public ZalveTia.Data.GSODataSourceCnn GetConnectionInfo()
        {
            if (m_pDataSource == null)
                return null;
            else
            {
                // A bClone of 0 makes GSODataSourceCnn wrap this data source's own connection
                // block without copying, with m_bDisposable false. Setting Type on the result
                // therefore writes into this data source's connection, and disposing the result
                // throws.
                return new ZalveTia.Data.GSODataSourceCnn(Module1.zwl(m_pDataSource), 0);
            }
        }
        /// <summary>
        /// 获取指定索引处的数据集
        /// </summary>
        /// <param name="nIndex">数据集的索引，其取值范围为[0, DatasetCount-1]</param>
        /// <returns>数据集对象</returns>
        public GSODataset GetDatasetAt(int nIndex)
        {
            // Takes the same path as the indexer; valid indices run from 0 to DatasetCount-1.
            if (m_pDataSource != null)
                return GSODataset.CreateManagedInstance(Module1.zwy(m_pDataSource, nIndex));
            else
                return null;
        }
        /// <summary>
        /// 将数据集对象添加到数据源对象中
        /// </summary>
        /// <param name="dataset">待添加的数据集对象</param>
        public void AddDataset(GSODataset dataset)
        {
            // dataset must not be null, because its gscHandle is read without a check.
            if (m_pDataSource != null)
                Module1.zwk(m_pDataSource, dataset.gscHandle);
        }
        /// <summary>
        /// 从数据源对象中移除指定的数据集对象
        /// </summary>
        /// <param name="dataset">待移除的数据集对象</param>
        public void RemoveDataset(GSODataset dataset)
        {
            // Like AddDataset, this needs a non-null dataset.
            if (m_pDataSource != null)
                Module1.zwj(m_pDataSource, dataset.gscHandle);
        }
        /// <summary>
        /// 从数据源对象中移除指定索引处的数据集对象
        /// </summary>
        /// <param name="nIndex">待移除的数据集对象的索引</param>
        public void RemoveDatasetAt(int nIndex)
        {
            if (m_pDataSource != null)
                Module1.zwi(m_pDataSource, nIndex);
        }
        /// <summary>
        /// 从数据源对象中移除所有数据集对象
        /// </summary>
        public void RemoveAllDatasets()
        {
            // Does nothing when the wrapper has no native data source.
            if (m_pDataSource != null)
                Module1.zwf(m_pDataSource);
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
