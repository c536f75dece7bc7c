// Stand-in for the native engine: the sky box, the sun, the light, the atmosphere, the ocean, the
// clouds, rain, snow and the underground floor, which the globe scene owns and makes the first time
// each is asked for. Setters store, getters return what was stored or the starting value; the
// sun's time and the ocean's sea state are kept as given. Nothing is drawn.
using GSC;

namespace GSC
{
    internal partial struct GSSkyBox { }
    internal partial struct GSSunRenderer { }
    internal partial struct GSAtmosphere { }
    internal partial struct GSOceanRenderer { }
    internal partial struct GSCloudsRenderer { }
    internal partial struct GSRainRenderer { }
    internal partial struct GSSnowRenderer { }
    internal partial struct GSUnderGroundFloor { }

    internal partial struct GSLight
    {
        internal enum LightMode { }
        internal enum LightType { }
    }

    internal sealed class SkyBoxState { }

    internal sealed class SunState
    {
        internal bool RealTimePos;
        internal double DistanceToEarth, Radius;
        internal int Year, Month, Date, Hour, Minute, Second;
    }

    internal sealed class LightState
    {
        internal GSLight.LightMode Mode;
        internal GSLight.LightType Type;
        internal bool On;
    }

    internal sealed class AtmosphereState
    {
        internal bool ShaderUsing;
    }

    internal sealed class OceanState
    {
        internal double SeaLevel, BeaufortScale, WindDirection;
    }

    internal sealed class CloudsState { }

    /// <summary>Rain and snow: how many drops or flakes, where they go and how big they are.</summary>
    internal sealed class PrecipitationState
    {
        internal float EmitPerSec, DirectionFix, DirectionRnd, EmitterXZAngleFix;
        internal int MaxCount;
        internal float SizeFixX, SizeFixY, SizeRndX, SizeRndY;
    }

    internal sealed class UnderGroundFloorState
    {
        internal bool VisibleAboveGround;
        internal double OneGridLen;
        internal int GridRowNum, MeshGridRowNum;
    }

    /// <summary>The sky, weather and floor objects of a scene, each made the first time it is asked for.</summary>
    internal unsafe partial struct GSGlobe
    {
        internal GSSkyBox* GetSkyBox() { return Own<GSSkyBox>(() => new SkyBoxState()); }

        internal GSSunRenderer* GetSunRenderer() { return Own<GSSunRenderer>(() => new SunState()); }

        internal GSLight* GetLight() { return Own<GSLight>(() => new LightState()); }

        internal GSAtmosphere* GetAtmosphere() { return Own<GSAtmosphere>(() => new AtmosphereState()); }

        internal GSOceanRenderer* GetOceanRenderer() { return Own<GSOceanRenderer>(() => new OceanState()); }

        internal GSCloudsRenderer* GetCloudsRenderer() { return Own<GSCloudsRenderer>(() => new CloudsState()); }

        internal GSRainRenderer* GetRainRenderer() { return Own<GSRainRenderer>(() => new PrecipitationState()); }

        internal GSSnowRenderer* GetSnowRenderer() { return Own<GSSnowRenderer>(() => new PrecipitationState()); }

        internal GSUnderGroundFloor* GetUnderGroundFloor() { return Own<GSUnderGroundFloor>(() => new UnderGroundFloorState()); }
    }

    internal static unsafe partial class _GSSkyBox
    {
        internal static void Delete(GSSkyBox* p)
        {
            NativeObjects.Get<SkyBoxState>(p);
            NativeObjects.Destroy(p);
        }
    }

    internal static unsafe partial class _GSAtmosphere
    {
        internal static byte GetShaderUsing(GSAtmosphere* p) { return (byte)(NativeObjects.Get<AtmosphereState>(p).ShaderUsing ? 1 : 0); }

        internal static void SetShaderUsing(GSAtmosphere* p, byte value) { NativeObjects.Get<AtmosphereState>(p).ShaderUsing = value != 0; }
    }

    internal static unsafe partial class _GSUnderGroundFloor
    {
        private static UnderGroundFloorState Floor(GSUnderGroundFloor* p) { return NativeObjects.Get<UnderGroundFloorState>(p); }

        internal static byte GetVisibleAboveGround(GSUnderGroundFloor* p) { return (byte)(Floor(p).VisibleAboveGround ? 1 : 0); }

        internal static void SetVisibleAboveGround(GSUnderGroundFloor* p, byte value) { Floor(p).VisibleAboveGround = value != 0; }

        internal static double GetOneGridLen(GSUnderGroundFloor* p) { return Floor(p).OneGridLen; }

        internal static void SetOneGridLen(GSUnderGroundFloor* p, double value) { Floor(p).OneGridLen = value; }

        internal static int GetGridRowNum(GSUnderGroundFloor* p) { return Floor(p).GridRowNum; }

        internal static void SetGridRowNum(GSUnderGroundFloor* p, int value) { Floor(p).GridRowNum = value; }

        internal static int GetMeshGridRowNum(GSUnderGroundFloor* p) { return Floor(p).MeshGridRowNum; }

        internal static void SetMeshGridRowNum(GSUnderGroundFloor* p, int value) { Floor(p).MeshGridRowNum = value; }

        internal static void Delete(GSUnderGroundFloor* p)
        {
            Floor(p);
            NativeObjects.Destroy(p);
        }
    }

    internal static unsafe partial class GSCNative
    {
        internal static GSLight.LightMode GSLight_GetLightMode(GSLight* p) { return NativeObjects.Get<LightState>(p).Mode; }

        internal static void GSLight_SetLightMode(GSLight* p, GSLight.LightMode value) { NativeObjects.Get<LightState>(p).Mode = value; }

        internal static GSLight.LightType GSLight_GetLightType(GSLight* p) { return NativeObjects.Get<LightState>(p).Type; }

        internal static void GSLight_SetLightType(GSLight* p, GSLight.LightType value) { NativeObjects.Get<LightState>(p).Type = value; }

        internal static byte GSLight_GetLightOn(GSLight* p) { return (byte)(NativeObjects.Get<LightState>(p).On ? 1 : 0); }

        internal static void GSLight_SetLightOn(GSLight* p, byte value) { NativeObjects.Get<LightState>(p).On = value != 0; }
    }
}

internal unsafe partial class Module1
{
    // GSSunRenderer: real-time position, distance to the earth, radius, position by time.
    private static SunState Sun(GSSunRenderer* p) { return NativeObjects.Get<SunState>(p); }

    internal static byte abhw(GSSunRenderer* p) { return (byte)(Sun(p).RealTimePos ? 1 : 0); }

    internal static void abhv(GSSunRenderer* p, byte value) { Sun(p).RealTimePos = value != 0; }

    internal static double abhu(GSSunRenderer* p) { return Sun(p).DistanceToEarth; }

    internal static void abht(GSSunRenderer* p, double value) { Sun(p).DistanceToEarth = value; }

    internal static double abhs(GSSunRenderer* p) { return Sun(p).Radius; }

    internal static void abhr(GSSunRenderer* p, double value) { Sun(p).Radius = value; }

    internal static void abhp(GSSunRenderer* p, int nYear, int nMonth, int nDate, int nHour, int nMinute, int nSecond)
    {
        SunState sun = Sun(p);
        sun.Year = nYear;
        sun.Month = nMonth;
        sun.Date = nDate;
        sun.Hour = nHour;
        sun.Minute = nMinute;
        sun.Second = nSecond;
    }

    // GSOceanRenderer: sea level, sea state; there are no wakes to remove, as nothing adds one.
    private static OceanState Ocean(GSOceanRenderer* p) { return NativeObjects.Get<OceanState>(p); }

    internal static double abhn(GSOceanRenderer* p) { return Ocean(p).SeaLevel; }

    internal static void abhm(GSOceanRenderer* p, double value) { Ocean(p).SeaLevel = value; }

    internal static void abhl(GSOceanRenderer* p, double dBeaufortScale, double dWindDirection)
    {
        OceanState ocean = Ocean(p);
        ocean.BeaufortScale = dBeaufortScale;
        ocean.WindDirection = dWindDirection;
    }

    internal static void abhg(GSOceanRenderer* p) { Ocean(p); }

    internal static void abhf(GSOceanRenderer* p) { Ocean(p); }

    // GSRainRenderer and GSSnowRenderer: the same values, each under its own functions.
    private static PrecipitationState Rain(GSRainRenderer* p) { return NativeObjects.Get<PrecipitationState>(p); }

    private static PrecipitationState Snow(GSSnowRenderer* p) { return NativeObjects.Get<PrecipitationState>(p); }

    internal static float abhc(GSRainRenderer* p) { return Rain(p).EmitPerSec; }

    internal static void abhb(GSRainRenderer* p, float value) { Rain(p).EmitPerSec = value; }

    internal static int abha(GSRainRenderer* p) { return Rain(p).MaxCount; }

    internal static void abgz(GSRainRenderer* p, int value) { Rain(p).MaxCount = value; }

    internal static float abgy(GSRainRenderer* p) { return Rain(p).DirectionFix; }

    internal static void abgx(GSRainRenderer* p, float value) { Rain(p).DirectionFix = value; }

    internal static float abgw(GSRainRenderer* p) { return Rain(p).DirectionRnd; }

    internal static void abgv(GSRainRenderer* p, float value) { Rain(p).DirectionRnd = value; }

    internal static float abgu(GSRainRenderer* p) { return Rain(p).EmitterXZAngleFix; }

    internal static void abgt(GSRainRenderer* p, float value) { Rain(p).EmitterXZAngleFix = value; }

    internal static void abgq(GSRainRenderer* p, float x, float y) { Rain(p).SizeFixX = x; Rain(p).SizeFixY = y; }

    internal static void abgo(GSRainRenderer* p, float x, float y) { Rain(p).SizeRndX = x; Rain(p).SizeRndY = y; }

    internal static float abgn(GSSnowRenderer* p) { return Snow(p).EmitPerSec; }

    internal static void abgm(GSSnowRenderer* p, float value) { Snow(p).EmitPerSec = value; }

    internal static int abgl(GSSnowRenderer* p) { return Snow(p).MaxCount; }

    internal static void abgk(GSSnowRenderer* p, int value) { Snow(p).MaxCount = value; }

    internal static float abgj(GSSnowRenderer* p) { return Snow(p).DirectionFix; }

    internal static void abgi(GSSnowRenderer* p, float value) { Snow(p).DirectionFix = value; }

    internal static float abgh(GSSnowRenderer* p) { return Snow(p).DirectionRnd; }

    internal static void abgg(GSSnowRenderer* p, float value) { Snow(p).DirectionRnd = value; }

    internal static float abgf(GSSnowRenderer* p) { return Snow(p).EmitterXZAngleFix; }

    internal static void abge(GSSnowRenderer* p, float value) { Snow(p).EmitterXZAngleFix = value; }

    internal static void abgc(GSSnowRenderer* p, float x, float y) { Snow(p).SizeFixX = x; Snow(p).SizeFixY = y; }

    internal static void abga(GSSnowRenderer* p, float x, float y) { Snow(p).SizeRndX = x; Snow(p).SizeRndY = y; }
}
