using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using GSC;

#if __ZALVETIA_ENGINE__ || __ZALVETIA_GODBC__
using GSO = ZalveTia.Engine;
#endif //__ZALVETIA_GODBC__ || __ZALVETIA_ENGINE__

namespace ZalveTia.Data
{
	/// <summary>
	/// 数据源连接信息
	/// </summary>
	unsafe public class GSODataSourceCnn : IDisposable
	{
        private protected GSC.GSDataSourceCnn* m_pDataSourceCnn;
        private protected bool m_bDisposable;

        internal GSC.GSDataSourceCnn* gscHandle
        {
            get
            {
                return m_pDataSourceCnn;
            }
            set
            {
                m_pDataSourceCnn = value;
            }
        }

        public GSODataSourceCnn(GSODataSourceCnn gsoDataSourceCnn)
        {
            if (gsoDataSourceCnn != null && gsoDataSourceCnn.m_pDataSourceCnn != null)
            {
                unsafe
                {
                    GSC.GSDataSourceCnn* pMemory = (GSC.GSDataSourceCnn*)Module1.@new(312ul);
                    GSC.GSDataSourceCnn* pCnn = null;
                    bool bConstructed = false;
                    try
                    {
                        if (pMemory != null)
                            pCnn = Module1.zxf(pMemory);
                        bConstructed = true;
                    }
                    finally
                    {
                        if (!bConstructed)
                            Module1.delete(pMemory);
                    }
                    m_pDataSourceCnn = pCnn;
                    Module1.zxe(m_pDataSourceCnn, gsoDataSourceCnn.m_pDataSourceCnn);
                    m_bDisposable = true;
                }
            }
            else
            {
                m_pDataSourceCnn = null;
                m_bDisposable = true;
            }
        }
        public GSODataSourceCnn()
        {
            unsafe
            {
                GSC.GSDataSourceCnn* pMemory = (GSC.GSDataSourceCnn*)Module1.@new(312ul);
                GSC.GSDataSourceCnn* pCnn = null;
                bool bConstructed = false;
                try
                {
                    if (pMemory != null)
                        pCnn = Module1.zxf(pMemory);
                    bConstructed = true;
                }
                finally
                {
                    if (!bConstructed)
                        Module1.delete(pMemory);
                }
                m_pDataSourceCnn = pCnn;
            }
            m_bDisposable = true;
        }
        internal GSODataSourceCnn(GSC.GSDataSourceCnn* pDataSourceCnn, Byte bClone)
        {
            if (bClone != 0)
            {
                unsafe
                {
                    GSC.GSDataSourceCnn* pMemory = (GSC.GSDataSourceCnn*)Module1.@new(312ul);
                    GSC.GSDataSourceCnn* pCnn = null;
                    bool bConstructed = false;
                    try
                    {
                        if (pMemory != null)
                            pCnn = Module1.zxf(pMemory);
                        bConstructed = true;
                    }
                    finally
                    {
                        if (!bConstructed)
                            Module1.delete(pMemory);
                    }
                    m_pDataSourceCnn = pCnn;
                    Module1.zxe(m_pDataSourceCnn, pDataSourceCnn);
                    m_bDisposable = true;
                }
            }
            else
            {
                m_pDataSourceCnn = pDataSourceCnn;
                m_bDisposable = false;
            }
        }

        #region Disposer & Finalizer

        private void DisposeObject()
        {
            if (!m_bDisposable)
                throw new InvalidOperationException(InternationalResources.GetString(InternationalResources.CannotDispose));
            DisposeNativeResources();
        }
        private void DisposeNativeResources()
        {
            unsafe
            {
                if (m_bDisposable)
                {
                    if (m_pDataSourceCnn != null)
                    {
                        Module1.zxd(m_pDataSourceCnn);
                        Module1.delete(m_pDataSourceCnn);
                    }
                }
                m_pDataSourceCnn = null;        
            }
        }
        #endregion
        #region Properties

		/// <summary>
		/// 数据源类型 <seealso>EnumDataSourceType</seealso>
		/// </summary>
		public EnumDataSourceType Type
		{
			get 
			{
                unsafe
                {
                    if (m_pDataSourceCnn != null)
                        return *(EnumDataSourceType*)m_pDataSourceCnn;
                }
                return EnumDataSourceType.Undefined;
			}
			set
			{
                unsafe
                {
                    if (m_pDataSourceCnn != null)
                        *(EnumDataSourceType*)m_pDataSourceCnn = value;
                }

			}
		}
        /// <summary>
        /// 只读
        /// </summary>
        public Boolean ReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
            [param: MarshalAs (UnmanagedType.U1)]
            set
            {
            }
        }

        #endregion

        #region IDisposable 成员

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

        /// <summary>
        /// 释放占用的资源
        /// </summary>
        /// <remarks>对象被释放掉后，不能再使用该对象，否则会引起意想不到的效果。</remarks>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
