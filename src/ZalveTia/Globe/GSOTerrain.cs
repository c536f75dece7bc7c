using System;
using System.Text;
using ZalveTia.Engine;
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    /// <summary>
    /// 地形图层类
    /// </summary>
    public partial class GSOTerrain : IDisposable
    {

        #region 构造函数
        /// <summary>
        /// Terrain构造函数
        /// </summary>
        protected unsafe GSOTerrain()
        {
            // Not disposable by default. An explicit Dispose throws until m_bDisposable is set.
            m_bDisposable = false;
            m_pTerrain = null;
        }
        /// <summary>
        /// Wraps a terrain that the globe owns. When bCloned is nonzero the wrapper is left
        /// without a terrain pointer; either way it is not disposable.
        /// </summary>
        internal unsafe GSOTerrain(GSC.GSTerrain* pTerrain, byte bCloned)
        {
            m_bDisposable = false;
            m_pTerrain = bCloned != 0 ? null : pTerrain;
        }
        #endregion
        #region 公开属性
        /// <summary>
        /// 图层是否可见
        /// </summary>
        public unsafe bool Visible
        {
            get { if (m_pTerrain != null) return GSC.GSTerrainM.acas(m_pTerrain) != 0; return false; }
            set { if (m_pTerrain != null)GSC.GSTerrainM.acat(m_pTerrain,(byte)(value?1:0)); }
        }
        /// <summary>
        /// 图层ID
        /// </summary>
        public unsafe int ID
        {
            get { 
                if (m_pTerrain != null)
                    return GSC.GSTerrainM.acaj(m_pTerrain);
                return 0; 
            }
        }
        /// <summary>
        /// 图层数据集
        /// </summary>
        public unsafe GSODataset Dataset
        {
            get {
                // Each read builds a new GSODataset wrapper, so two reads give two different
                // managed objects over the same native dataset.
                if (m_pTerrain != null) 
                    return new GSODataset(GSC.GSTerrainM.acal(m_pTerrain));
                return null; 
            }
            set {
                // Null values, values without a native handle, and an unbound layer are all
                // ignored.
                if (value != null && value.gscHandle != null && m_pTerrain != null)
                    GSC.GSTerrainM.acak(m_pTerrain, value.gscHandle);
            }
        }

        #endregion

        #region 内部属性
        
        internal unsafe GSC.GSTerrain* gscHandle
        {
            get { return m_pTerrain; }
            set { m_pTerrain = value; }
        }
        /// <summary>
        /// 用于存储地形图层的指针
        /// </summary>
        private protected unsafe GSC.GSTerrain* m_pTerrain;
       
        #endregion

        #region 其他公开方法
        /// <summary>
        /// 判断两个Terrain图层是否为同一个地形图层
        /// </summary>
        /// <param name="other">另一个Terrain图层对象</param>
        /// <returns>是否相同</returns>
        public unsafe bool IsSameInnerObject(GSOTerrain other)
        {
            if (other != null)
            {
                // Compares native pointers, so two wrappers of one layer count as the same. Two
                // unbound wrappers both hold null and also compare as the same.
                if (m_pTerrain == other.m_pTerrain)
                    return true;
            }
            return false;
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// 是否可以Dispose
        /// </summary>
        private protected bool m_bDisposable;
        /// <summary>
        /// 内部释放资源
        /// </summary>
        /// <param name="disposing">是否释放</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                //Dispose managed resources
                _Clear();
            }
            else
            {
                //Dispose unmanaged resources
                ClearData();
            }
        }

        private void _Clear()
        {
            // An explicit Dispose of a layer that is not marked disposable throws instead of
            // clearing native data.
            if(!m_bDisposable)
                throw new InvalidOperationException(InternationalResources.GetString(InternationalResources.CannotDispose));
            ClearData();
        }

        /// <summary>
        /// Forgets the terrain, which stays with the globe; a second call does nothing.
        /// </summary>
        private unsafe void ClearData()
        {
            m_pTerrain = null;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
		public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
