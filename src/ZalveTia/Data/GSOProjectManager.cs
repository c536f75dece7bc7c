/*
 * Static wrappers over the engine's project manager. Each call fetches the manager from the
 * engine, passes the project ID through unchanged, and reports true when the native call returns
 * any nonzero value.
 */
using System;

using ZalveTia.Data;
using ZalveTia.Globe;

namespace ZalveTia.Data
{
    /// <summary>
    /// 工程对象管理类
    /// </summary>
    public class GSOProjectManager
    {
        /// <summary>
        /// 根据工程ID，移除当前工程对象
        /// </summary>
        /// <param name="nProjectID">工程对象ID</param>
        /// <returns></returns>
        public unsafe static bool RemovePorject(int nProjectID)
        {
            Int32 hr = GSC.GSCModule9.GSProjectManager_RemoveProject(GSC.GSCModule8.VES_GetProjectManager(), nProjectID);
            return hr != 0;
        }

        /// <summary>
        /// 根据工程ID，设置当前工程对象
        /// </summary>
        /// <param name="nProjectID">工程对象ID</param>
        /// <returns></returns>
        public unsafe static bool SetCurProject(int nProjectID)
        {
            Int32 hr = GSC.GSCModule9.GSProjectManager_SetCurProject(GSC.GSCModule8.VES_GetProjectManager(), nProjectID);
            return hr != 0;
        }
    }
}
