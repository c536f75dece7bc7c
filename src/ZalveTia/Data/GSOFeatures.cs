/*
 * Owns a native feature array and exposes its length, plus add, remove-by-index and clear
 * operations. The pointer is fixed at construction and every member checks it for null first, so a
 * wrapper built around null acts as an empty array on which edits return false. Disposing by
 * either path destructs and frees the array and then clears the pointer; after that Length is 0
 * and edits return false.
 */
using System;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Data
{
    unsafe public partial class GSOFeatures : IDisposable
    {
        private protected GSC.GSFeatureArray* m_pFeatures;

        internal GSC.GSFeatureArray* gscHandle
        {
            get
            {
                return m_pFeatures;
            }
        }

        /// <summary>
        /// Takes ownership of pFeatures: disposal will destruct and delete it, so the caller must
        /// not free it separately.
        /// </summary>
        internal GSOFeatures(GSC.GSFeatureArray* pFeatures)
        {
            m_pFeatures = pFeatures;
        }

        private void DisposeObject()
        {
            this.DisposeNativeResources();
        }
        private void DisposeNativeResources()
        {
            if (m_pFeatures != null)
            {
                // The destructor runs before the memory is released. Clearing the pointer below
                // turns a second Dispose into a no-op.
                GSCNative.GSFeatureArray_Destruct(m_pFeatures);
                Module1.delete(m_pFeatures);
            }
            m_pFeatures = null;
        }
        /// <summary>
        /// 获取数组长度
        /// </summary>
        public Int32 Length
        {
            get
            {
                if (m_pFeatures != null)
                    return Module1.aaau(m_pFeatures);
                else
                    return 0;
            }
        }
        /// <summary>
        /// 向数组添加新的要素
        /// </summary>
        /// <param name="value">要素对象</param>
        /// <returns>成功或失败</returns>
        [return:MarshalAs(UnmanagedType.U1)]
        public Boolean Add(GSOFeature value)
        {
            if (value == null || value.gscHandle == null)
                return false;

            if (m_pFeatures != null)
            {
                // Only the feature's native handle is passed in. The native call's own outcome is
                // not checked, so true only means the call was made.
                Module1.aaam(m_pFeatures, value.gscHandle);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 删除指定索引处的要素
        /// </summary>
        /// <param name="index">要素的索引</param>
        /// <returns>成功或失败</returns>
        [return:MarshalAs(UnmanagedType.U1)]
        public Boolean Remove(Int32 index)
        {
            // Valid indices run from 0 to Length-1. With 3 features, index 3 or -1 returns false
            // without touching the array.
            if (index < 0)
                return false;
            if (index >= ( (m_pFeatures != null) ? Module1.aaau(m_pFeatures) : 0 ) )
                return false;
            if (m_pFeatures != null)
            {
                Module1.aaal(m_pFeatures, index);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 删除数组内的所有要素
        /// </summary>
        public void RemoveAll()
        {
            if (m_pFeatures != null)
                Module1.aaak(m_pFeatures);
        }
        #region IDisposable Members

        /// <summary>
        /// 非托管资源释放函数
        /// </summary>
        /// <param name="bDisposing">是否已经释放所有托管资源</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            // Both paths free the array, because this class always owns it and has no disposable
            // flag.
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
