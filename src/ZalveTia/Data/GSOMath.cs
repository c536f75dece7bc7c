using ZalveTia.Data;

namespace ZalveTia.Data
{
    /// <summary>
    /// 计算工具集类，提供一些计算函数
    /// </summary>
    public class GSOMath
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public GSOMath()
        { }
    }
}
