/*
 * Static helpers that edit pipeline geometries in place by passing the native handle of each
 * GSOGeometry to a Module1 routine. Each method first rejects a null wrapper, or a wrapper whose
 * gscHandle is null. It then turns every bool into a byte of 1 or 0 before the native call and
 * maps the native result to the managed return type.
 */
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Data
{
    /// <summary>
    /// 要素工具
    /// </summary>
    /// <remarks>
    /// <para>
    /// 要素工具提供了对多管线：消除接头、分解管线、对接管线等功能
    /// </para>
    /// </remarks>
    unsafe public static class GSOFeatureToolkit
    {
        /// <summary>
        /// 消除多管线的接头
        /// </summary>
        /// <param name="geometry">待处理的多管线</param>
        /// <param name="bCancelHeadJoint">是否消除首部接头</param>
        /// <param name="bCanchelTailJoint">是否消除尾部接头</param>
        /// <returns>消除接头的操作结果</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool CancelPipelineJoint(GSOGeometry geometry, [MarshalAs(UnmanagedType.U1)] bool bCancelHeadJoint, [MarshalAs(UnmanagedType.U1)] bool bCanchelTailJoint)
        {
            // A wrapper with no native object counts as a null argument, so nothing reaches native
            // code and the result is false.
            if (geometry == null || geometry.gscHandle == null)
                return false;
            // Any nonzero native result counts as success; a return of 2, for example, still
            // yields true.
            if (Module1.aabe(geometry.gscHandle, (byte)(bCancelHeadJoint ? 1 : 0), (byte)(bCanchelTailJoint ? 1 : 0)) != 0)
                return true;
            return false;
        }
        /// <summary>
        /// 将多段线分解成单条线对象
        /// </summary>
        /// <param name="geometry">待分解的多段线</param>
        /// <param name="dDecHead">分解后首段线长度</param>
        /// <param name="dDecTail">分解后末段线长度</param>
        /// <returns>分解操作的结果</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool DecjointPipeline(GSOGeometry geometry, double dDecHead, double dDecTail)
        {
            if (geometry == null || geometry.gscHandle == null)
                return false;
            // dDecHead and dDecTail are passed through unchanged, with no range check here.
            if (Module1.aabd(geometry.gscHandle, dDecHead, dDecTail) != 0)
                return true;
            return false;
        }
        /// <summary>
        /// 多管线对接
        /// </summary>
        /// <param name="pGeometry1">待对接的线对象1</param>
        /// <param name="pGeometry2">待对接的线对象2</param>
        /// <param name="bLatLonCoord">是否为经纬度坐标</param>
        /// <param name="bIgnoreZ">是否忽略Z值</param>
        /// <param name="dTolerance">对接误差容限</param>
        /// <returns>对接的结果；传入的参数无效时返回0</returns>
        public static int ButtjointPipeline(
            GSOGeometry pGeometry1,
            GSOGeometry pGeometry2,
            [MarshalAs(UnmanagedType.U1)] bool bLatLonCoord,
            [MarshalAs(UnmanagedType.U1)] bool bIgnoreZ,
            double dTolerance)
        {
            // Both geometries must have a native handle. If either is missing, the method returns
            // 0 without calling native code, which matches the documented result for invalid
            // arguments.
            if (pGeometry1 == null ||
                pGeometry1.gscHandle == null ||
                pGeometry2 == null ||
                pGeometry2.gscHandle == null)
            {
                return 0;
            }

            // The native integer result is returned as is, not mapped to a bool as in the other
            // two methods.
            return Module1.aabc(pGeometry1.gscHandle, pGeometry2.gscHandle, (byte)(bLatLonCoord ? 1 : 0), (byte)(bIgnoreZ ? 1 : 0), dTolerance, 0);
        }
    }
}
