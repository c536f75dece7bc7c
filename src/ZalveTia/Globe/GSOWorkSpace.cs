/*
 * Releases SDK resources by passing the engine's workspace, fetched at call time, to the native
 * release function.
 */
namespace ZalveTia.Globe
{
    /// <summary>
    /// 表示操作系统工作环境类
    /// </summary>
    public static class GSOWorkSpace
    {
        /// <summary>
        /// 释放SDK相关的资源
        /// </summary>
        public unsafe static void ReleaseResource()
        {
           GSC.GSCModule10.GSWorkSpace_ReleaseResource(GSC.GSCModule8.VES_GetWorkSpace());
        }
    }
}
