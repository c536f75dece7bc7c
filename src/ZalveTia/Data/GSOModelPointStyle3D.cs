using ZalveTia.Data;

namespace ZalveTia.Data
{
    /// <summary>
    /// 三维矢量 MultiPonint3d要素模型符号类定义
    /// </summary>
    public partial class GSOModelPointStyle3D:GSOPointStyle3D
    {
        /// <summary>
        /// Delegates to the copy constructor, so the clone is a separate style object.
        /// </summary>
        public override GSOStyle Clone()
        {
            return new GSOModelPointStyle3D(this);
        }
    }
}
