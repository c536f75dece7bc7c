namespace ZalveTia.Globe
{
    /// <summary>
    /// The sky, weather and floor objects that the globe scene owns. Each call wraps the scene's
    /// object in a new wrapper that borrows it, so disposing one leaves the scene's object in place.
    /// </summary>
    public partial class GSOGlobe
    {
        public unsafe GSOSkyBox SkyBox
        {
            get { return new GSOSkyBox(m_pGlobe->GetSkyBox()); }
        }

        public unsafe GSOSun Sun
        {
            get { return new GSOSun(m_pGlobe->GetSunRenderer()); }
        }

        public unsafe GSOLight Light
        {
            get { return new GSOLight(m_pGlobe->GetLight()); }
        }

        public unsafe GSOAtmosphere Atmosphere
        {
            get { return new GSOAtmosphere(m_pGlobe->GetAtmosphere()); }
        }

        public unsafe GSOOcean Ocean
        {
            get { return new GSOOcean(m_pGlobe->GetOceanRenderer()); }
        }

        public unsafe GSOClouds Clouds
        {
            get { return new GSOClouds(m_pGlobe->GetCloudsRenderer()); }
        }

        public unsafe GSORain Rain
        {
            get { return new GSORain(m_pGlobe->GetRainRenderer()); }
        }

        public unsafe GSOSnow Snow
        {
            get { return new GSOSnow(m_pGlobe->GetSnowRenderer()); }
        }

        public unsafe GSOUnderGroundFloor UnderGroundFloor
        {
            get { return new GSOUnderGroundFloor(m_pGlobe->GetUnderGroundFloor()); }
        }
    }
}
