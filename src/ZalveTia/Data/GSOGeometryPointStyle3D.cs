namespace ZalveTia.Data
{
    /// <summary>
    /// A 3D point style for geometries. Only cloning is added on top of GSOPointStyle3D.
    /// </summary>
    public class GSOGeometryPointStyle3D : GSOPointStyle3D
    {
        public override GSOStyle Clone()
        {
            return new GSOGeometryPointStyle3D(this);
        }
    }
}
