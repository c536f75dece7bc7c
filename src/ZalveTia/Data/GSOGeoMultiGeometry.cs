namespace ZalveTia.Data
{
    /// <summary>
    /// A collection of geometries. Only cloning is added on top of the base class.
    /// </summary>
    public class GSOGeoMultiGeometry :GSOGeometry
    {
        public override GSOGeometry Clone()
        {
            return new GSOGeoMultiGeometry(this);
        }
    }
}
