/*
 * Checks rounding, floor and ceiling on the size and point value types, tolerance-based equality,
 * and the Empty sentinels kept apart from zero. GSOToolkit.IsZero is tested with an explicit
 * precision and with the process-wide Environment precision.
 */
using ZalveTia.Data;
using Xunit;

namespace ZalveTia.Tests
{
    public class ValueTypeTests
    {
        [Fact]
        public void Size2dRoundsComparesAndKnowsEmpty()
        {
            // Rounding is half to even: 2.5 becomes 2 and 3.5 becomes 4.
            Assert.Equal(new GSOSize2d(2, 4), GSOSize2d.Round(new GSOSize2d(2.5, 3.5)));
            // Floor goes toward negative infinity, so −1.1 becomes −2.
            Assert.Equal(new GSOSize2d(1, -2), GSOSize2d.Floor(new GSOSize2d(1.9, -1.1)));
            Assert.Equal(new GSOSize2d(2, -1), GSOSize2d.Ceiling(new GSOSize2d(1.1, -1.9)));
            // A difference of 1E-11 still compares equal.
            Assert.True(new GSOSize2d(3, 4) == new GSOSize2d(3 + 1E-11, 4));
            Assert.True(new GSOSize2d(3, 4) != new GSOSize2d(4, 3));
            Assert.True(GSOSize2d.Empty.IsEmpty);
            // A zero size is not Empty, because Empty is a separate sentinel.
            Assert.False(new GSOSize2d(0, 0).IsEmpty);
        }

        [Fact]
        public void RoutePointComparesPositionAndMotion()
        {
            GSORoutePoint p = new GSORoutePoint(1, 2, 3, 10, 1, 5);
            Assert.True(p == new GSORoutePoint(1, 2, 3, 10 + 1E-11, 1, 5));
            // Only the last value differs by 1, which is enough to make the points unequal.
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
            // A negative precision acts through its magnitude: 0.5 and −0.5 both fall within 0.5,
            // while 0.6 does not.
            Assert.True(GSOToolkit.IsZero(-0.5, -0.5));
            Assert.True(GSOToolkit.IsZero(0.5, -0.5));
            Assert.False(GSOToolkit.IsZero(0.6, 0.5));
            // The three-argument form compares two values with an inclusive bound: 0.2 − 0 passes
            // at 0.2, but 0.1 apart fails at 0.
            Assert.True(GSOToolkit.IsZero(0.2, 0, 0.2));
            Assert.False(GSOToolkit.IsZero(0.1, 0.2, 0));
            // The default bound admits 1E-10 but not 2E-10.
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
                // Restores the process-wide precision so other tests see the default.
                Environment.MaxEqualZeroPrecision = Environment.DefaultMaxEqualZeroPrecision;
            }
        }

        [Fact]
        public void PointsRoundHalvesToEvenFloorCeilAndOffsetEachAxis()
        {
            Assert.Equal(new GSOPoint2d(2, 4), GSOPoint2d.Round(new GSOPoint2d(2.5, 3.5)));
            Assert.Equal(new GSOPoint2d(-2, 1), GSOPoint2d.Floor(new GSOPoint2d(-1.5, 1.9)));
            Assert.Equal(new GSOPoint2d(-1, 2), GSOPoint2d.Ceiling(new GSOPoint2d(-1.5, 1.1)));
            // Each axis rounds half to even: 0.5 becomes 0, 1.5 becomes 2 and 2.5 becomes 2.
            Assert.Equal(new GSOPoint3d(0, 2, 2), GSOPoint3d.Round(new GSOPoint3d(0.5, 1.5, 2.5)));
            Assert.Equal(new GSOPoint3d(0, 1, -3), GSOPoint3d.Floor(new GSOPoint3d(0.5, 1.5, -2.5)));
            Assert.Equal(new GSOPoint3d(1, 2, -2), GSOPoint3d.Ceiling(new GSOPoint3d(0.5, 1.5, -2.5)));

            GSOPoint2d p = new GSOPoint2d(1, 2);
            // Offset adds the deltas to the point in place.
            p.Offset(0.5, -1);
            Assert.Equal(new GSOPoint2d(1.5, 1), p);
            GSOPoint3d q = new GSOPoint3d(1, 2, 3);
            q.Offset(1, 1, -3);
            Assert.Equal(new GSOPoint3d(2, 3, 0), q);
        }

        [Fact]
        public void PointEqualityUsesTighterToleranceForXYThanForZ()
        {
            // An error of 5E-11 passes in Z but fails in X.
            Assert.True(new GSOPoint3d(0, 0, 5E-11) == GSOPoint3d.Zero);
            Assert.True(new GSOPoint3d(5E-11, 0, 0) != GSOPoint3d.Zero);
            // A gap of 1E-7 in Y already makes the points unequal.
            Assert.True(new GSOPoint2d(1, 1) != new GSOPoint2d(1, 1.0000001));
            // A 2d point never equals a 3d point or null, even at the same coordinates.
            Assert.False(new GSOPoint2d(0, 0).Equals(new GSOPoint3d(0, 0, 0)));
            Assert.False(new GSOPoint2d(0, 0).Equals(null));
        }

        [Fact]
        public void PointEmptyIsASentinelApartFromZero()
        {
            Assert.True(GSOPoint2d.Empty.IsEmpty());
            Assert.False(GSOPoint2d.Empty.IsZero());
            // A default point is zero but not Empty; Empty is not zero.
            Assert.True(default(GSOPoint2d).IsZero());
            Assert.False(default(GSOPoint2d).IsEmpty());
            Assert.True(GSOPoint3d.Empty.IsEmpty());
            Assert.True(new GSOPoint3d(0, 0, 5E-11).IsZero());
            // Even 1E-15 in X is too much for IsZero, while 5E-11 in Z passes.
            Assert.False(new GSOPoint3d(1E-15, 0, 0).IsZero());
        }
    }
}
