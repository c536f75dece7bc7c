/*
 * Checks that the globe's sun, light, atmosphere, ocean, rain, snow and underground floor settings
 * round-trip. Each test writes through one wrapper and reads through a second accessor call, or
 * reads the native state record for values that have no getter. The disposal test shows that
 * disposing the atmosphere, floor, sun or sky box wrappers leaves the scene's objects usable,
 * while a disposed light wrapper falls back to defaults. The last test uses reflection on rain and
 * snow wrappers made on their own, writes 7 (or a point) to every property and expects zero back
 * from each readable one.
 */
using System;
using System.Reflection;
using GSC;
using ZalveTia.Data;
using ZalveTia.Globe;
using Xunit;

namespace ZalveTia.Tests
{
    /// <summary>
    /// The sky, weather and floor of a globe, got through the globe of a control built with the
    /// tests' constructor. Each accessor hands a new wrapper on the scene's one object, so what one
    /// wrapper sets, the next one reads.
    /// </summary>
    public unsafe class SkyTests
    {
        /// <summary>
        /// Every test makes its own control, so no setting carries over from one test to another.
        /// </summary>
        private static GSOGlobeControl NewControl() { return new GSOGlobeControl(true); }

        [Fact]
        public void TheSunIsPlacedBySizeDistanceAndTime()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOSun sun = control.Globe.Sun;
                sun.IsRealTimePos = true;
                sun.DistanceToEarth = 1.5e11;
                sun.Radius = 7e8;
                // The date and time are checked field by field in SunState below, not through a
                // getter.
                sun.SetPositionByTime(2026, 6, 21, 12, 30, 15);

                GSOSun again = control.Globe.Sun;
                Assert.True(again.IsRealTimePos);
                Assert.Equal(1.5e11, again.DistanceToEarth);
                Assert.Equal(7e8, again.Radius);
                SunState state = NativeObjects.Get<SunState>(again.gscHandle);
                Assert.Equal(new[] { 2026, 6, 21, 12, 30, 15 }, new[] { state.Year, state.Month, state.Date, state.Hour, state.Minute, state.Second });
            }
        }

        [Fact]
        public void TheLightIsSwitchedOnWithItsTypeAndMode()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOLight light = control.Globe.Light;
                light.LightOn = true;
                // Any member would do; the test checks only that the cast value comes back.
                light.LightType = (EnumLightType)1;
                light.LightMode = (EnumLightMode)1;

                GSOLight again = control.Globe.Light;
                Assert.True(again.LightOn);
                Assert.Equal((EnumLightType)1, again.LightType);
                Assert.Equal((EnumLightMode)1, again.LightMode);
            }
        }

        [Fact]
        public void TheAtmosphereUsesItsShader()
        {
            using (GSOGlobeControl control = NewControl())
            {
                // The shader flag starts off on a fresh globe, so reading true afterwards shows
                // the write took effect.
                Assert.False(control.Globe.Atmosphere.ShaderUsing);
                control.Globe.Atmosphere.ShaderUsing = true;
                Assert.True(control.Globe.Atmosphere.ShaderUsing);
            }
        }

        [Fact]
        public void TheOceanTakesASeaLevelAndASeaState()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOOcean ocean = control.Globe.Ocean;
                ocean.SeaLevel = -2.5;
                // The two arguments land in OceanState's BeaufortScale and WindDirection fields.
                ocean.SimulateSeaState(6, 45);
                // Clearing wakes and rotor wash when none were added must not disturb the sea
                // level or the sea state checked below.
                ocean.RemoveAllShipWake();
                ocean.RemoveAllRotorWash();

                Assert.Equal(-2.5, control.Globe.Ocean.SeaLevel);
                OceanState state = NativeObjects.Get<OceanState>(ocean.gscHandle);
                Assert.Equal(6, state.BeaufortScale);
                Assert.Equal(45, state.WindDirection);
            }
        }

        [Fact]
        public void RainAndSnowFallAsTheyAreSetUp()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSORain rain = control.Globe.Rain;
                rain.EmitPerSec = 500;
                rain.MaxCount = 20000;
                rain.DirectionFix = 0.5f;
                rain.DirectionRnd = 0.1f;
                rain.EmitterXZAngleFix = 30;
                rain.SizeFix = new GSOPoint2d(0.02, 0.5);
                rain.SizeRnd = new GSOPoint2d(0.01, 0.2);
                GSOSnow snow = control.Globe.Snow;
                snow.EmitPerSec = 80;
                snow.SizeFix = new GSOPoint2d(0.1, 0.1);

                GSORain again = control.Globe.Rain;
                // The values are boxed into object arrays so float and int members can be compared
                // in one Equal. 500f and 30f must be floats, because boxed values only match when
                // the types match.
                Assert.Equal(new object[] { 500f, 20000, 0.5f, 0.1f, 30f }, new object[] { again.EmitPerSec, again.MaxCount, again.DirectionFix, again.DirectionRnd, again.EmitterXZAngleFix });
                PrecipitationState state = NativeObjects.Get<PrecipitationState>(again.gscHandle);
                // The GSOPoint2d sizes are stored as float X and Y pairs, so they are compared as
                // floats taken from the state record.
                Assert.Equal(new[] { 0.02f, 0.5f, 0.01f, 0.2f }, new[] { state.SizeFixX, state.SizeFixY, state.SizeRndX, state.SizeRndY });
                Assert.Equal(80, control.Globe.Snow.EmitPerSec);
                // Snow's MaxCount was never set and reads 0 while rain's reads 20000, so rain and
                // snow keep separate settings.
                Assert.Equal(0, control.Globe.Snow.MaxCount);
                Assert.Equal(0.1f, NativeObjects.Get<PrecipitationState>(snow.gscHandle).SizeFixY);
            }
        }

        [Fact]
        public void TheUnderGroundFloorIsLaidOutInGrids()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOUnderGroundFloor floor = control.Globe.UnderGroundFloor;
                floor.IsVisibleAboveGroud = true;
                floor.OneGridLen = 10;
                floor.GridRowNum = 20;
                floor.MeshGridRowNum = 4;

                // A second accessor call gives a new wrapper, so every read below comes from the
                // globe's floor object.
                GSOUnderGroundFloor again = control.Globe.UnderGroundFloor;
                Assert.True(again.IsVisibleAboveGroud);
                Assert.Equal(10, again.OneGridLen);
                Assert.Equal(20, again.GridRowNum);
                Assert.Equal(4, again.MeshGridRowNum);
            }
        }

        [Fact]
        public void DisposingTheGlobesWrappersLeavesItsObjectsInPlace()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOGlobe globe = control.Globe;
                globe.Atmosphere.ShaderUsing = true;
                globe.UnderGroundFloor.GridRowNum = 3;
                globe.Sun.Radius = 2;
                globe.Light.LightOn = true;

                // The sky box wrapper is disposed, yet a fresh accessor returns the same handle,
                // and the following Get still finds that handle's state.
                GSOSkyBox skyBox = globe.SkyBox;
                skyBox.Dispose();
                Assert.True(skyBox.gscHandle == globe.SkyBox.gscHandle);
                NativeObjects.Get<SkyBoxState>(skyBox.gscHandle);
                GSOAtmosphere atmosphere = globe.Atmosphere;
                atmosphere.Dispose();
                // The atmosphere and floor wrappers still read the live values after Dispose, so
                // they still hold their pointers, unlike the light below.
                Assert.True(atmosphere.ShaderUsing);
                GSOUnderGroundFloor floor = globe.UnderGroundFloor;
                floor.Dispose();
                Assert.Equal(3, floor.GridRowNum);

                globe.Sun.Dispose();
                // A fresh sun wrapper still reads the radius of 2 set before its wrapper was
                // disposed.
                Assert.Equal(2, globe.Sun.Radius);

                // A disposed light has let go of its pointer: it reads the defaults and ignores writes.
                GSOLight light = globe.Light;
                light.Dispose();
                light.LightOn = false;
                light.LightType = (EnumLightType)2;
                Assert.False(light.LightOn);
                Assert.Equal(EnumLightType.Parallel, light.LightType);
                Assert.Equal(EnumLightMode.Object, light.LightMode);
                // A fresh light accessor still reads true, the value written earlier in this test,
                // so the disposed wrapper's writes went nowhere.
                Assert.True(globe.Light.LightOn);
            }
        }

        [Fact]
        public void RainAndSnowMadeWithoutARendererReadZeroAndIgnoreWrites()
        {
            // Both wrappers are built without a renderer, through their parameterless
            // constructors.
            foreach (object weather in new object[] { new GSORain(), new GSOSnow() })
            {
                foreach (PropertyInfo property in weather.GetType().GetProperties())
                {
                    // Convert.ChangeType turns 7 into each property's own numeric type, and
                    // GSOPoint2d properties get a point instead.
                    object value = property.PropertyType == typeof(GSOPoint2d) ? (object)new GSOPoint2d(1, 2) : Convert.ChangeType(7, property.PropertyType);
                    property.SetValue(weather, value);
                    // Set-only properties are written but not checked. Readable ones must return
                    // the zero of their type, showing the write was dropped.
                    if (property.CanRead)
                    {
                        Assert.Equal(Convert.ChangeType(0, property.PropertyType), property.GetValue(weather));
                    }
                }
            }
        }
    }
}
