/*
 * Specializes the dataset wrapper for feature datasets. It stores the feature dataset pointer in
 * the base m_pDataset and returns all its features as a GSOFeatures array.
 */
using GSC;
using GSY = ZalveTia.Data;

namespace ZalveTia.Engine
{
    unsafe public partial class GSOFeatureDataset : GSODataset
    {
        protected GSOFeatureDataset()
        {
            bool bOK = false;
            try
            {
                m_pDataset = null;
                m_bDisposable = false;
                
                bOK = true;
            }
            finally
            {
                if (!bOK)
                    base.Dispose(true);
            }
        }
        internal GSOFeatureDataset(GSC.GSFeatureDataset* pFeatureDataset)
        {
            bool bOK = false;
            try
            {
                // The pointer is stored as the base type, and GetAllFeatures casts it back.
                m_pDataset = (GSC.GSDataset*)pFeatureDataset;
                m_bDisposable = false;
                bOK = true;
            }
            finally
            {
                if (!bOK)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// 获取要素数据集中的所有要素
        /// </summary>
        /// <returns>要素数据集中的所有要素</returns>
        new public GSY.GSOFeatures GetAllFeatures()
        {
            // Defaults to bClone false.
            return GetAllFeatures(false);
        }
        /// <summary>
        /// 获取要素数据集中的所有要素
        /// </summary>
        /// <param name="bClone">是否返回要素的副本</param>
        /// <returns>要素数据集中的所有要素</returns>
        public GSY.GSOFeatures GetAllFeatures(bool bClone)
        {
            // The returned GSOFeatures owns the native array and frees it on Dispose, so callers
            // should dispose it. A null array yields an empty GSOFeatures.
            if (m_pDataset != null)
                return new GSY.GSOFeatures(GSCNative.GSFeatureDataset_GetAllFeatures((GSC.GSFeatureDataset*)m_pDataset, (byte)(bClone ? 1 : 0)));
            return null;
        }
    }
}
