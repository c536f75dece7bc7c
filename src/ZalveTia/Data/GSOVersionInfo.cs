using ZalveTia.Data;

namespace ZalveTia.Data
{
    /**
     * @brief 平台的版本信息管理类
     * @details 使用GSOVersionInfo类后，可以知道SDK版本信息以及许可的相关信息。
     */
    public static class GSOVersionInfo
    {
    }
}
