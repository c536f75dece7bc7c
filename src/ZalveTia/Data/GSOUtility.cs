using System.Windows.Forms;

using ZalveTia.Data;

namespace ZalveTia.Data
{
    /**
     * @brief 平台工具集类
     * @details 平台工具集类提供了一些相关的函数，函数的具体调用方式请参阅GeoGlobe SDK开发指南。
     */
    public static class GSOUtility
    {
    }
}
