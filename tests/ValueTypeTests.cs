using ZalveTia.Data;
using Xunit;

namespace ZalveTia.Tests
{
    public class ValueTypeTests
    {
        [Fact]
        public void Size2dRoundsComparesAndKnowsEmpty()
        {
            Assert.Equal(new GSOSize2d(2, 4), GSOSize2d.Round(new GSOSize2d(2.5, 3.5)));
            Assert.Equal(new GSOSize2d(1, -2), GSOSize2d.Floor(new GSOSize2d(1.9, -1.1)));
            Assert.Equal(new GSOSize2d(2, -1), GSOSize2d.Ceiling(new GSOSize2d(1.1, -1.9)));
            Assert.True(new GSOSize2d(3, 4) == new GSOSize2d(3 + 1E-11, 4));
            Assert.True(new GSOSize2d(3, 4) != new GSOSize2d(4, 3));
            Assert.True(GSOSize2d.Empty.IsEmpty);
            Assert.False(new GSOSize2d(0, 0).IsEmpty);
        }

        [Fact]
        public void RoutePointComparesPositionAndMotion()
        {
            GSORoutePoint p = new GSORoutePoint(1, 2, 3, 10, 1, 5);
            Assert.True(p == new GSORoutePoint(1, 2, 3, 10 + 1E-11, 1, 5));
            Assert.True(p != new GSORoutePoint(1, 2, 3, 10, 1, 6));
            p.SetValue(0, 0, 0, 0, 0, 0);
            Assert.True(p.IsZero());
            Assert.Equal(GSORoutePoint.Zero, p);
            Assert.True(GSORoutePoint.Empty.IsEmpty());
            Assert.False(GSORoutePoint.Zero.IsEmpty());
        }

        [Fact]
        public void IsZeroTakesTheGivenOrTheEnvironmentPrecision()
        {
            Assert.True(GSOToolkit.IsZero(-0.5, -0.5));
            Assert.True(GSOToolkit.IsZero(0.5, -0.5));
            Assert.False(GSOToolkit.IsZero(0.6, 0.5));
            Assert.True(GSOToolkit.IsZero(0.2, 0, 0.2));
            Assert.False(GSOToolkit.IsZero(0.1, 0.2, 0));
            Assert.True(GSOToolkit.IsZero(1E-10));
            Assert.False(GSOToolkit.IsZero(2E-10));
            try
            {
                Environment.MaxEqualZeroPrecision = 1E-3;
                Assert.True(GSOToolkit.IsZero(2E-10));
                Assert.False(GSOToolkit.IsZero(-2E-10));
            }
            finally
            {
                Environment.MaxEqualZeroPrecision = Environment.DefaultMaxEqualZeroPrecision;
            }
        }
    }
}
