using System;
using System.Collections.Generic;
using System.Linq;
using GSC;
using ZalveTia.Data;
using ZalveTia.Globe;
using Xunit;

namespace ZalveTia.Tests
{
    public unsafe class ToolTests
    {
        private const double Degree = 6378137.0 * Math.PI / 180;

        private static GSPoint3d P(double lon, double lat, double height = 0)
        {
            return new GSPoint3d(lon, lat, height);
        }

        /// <summary>A polyline whose one part holds the points.</summary>
        private static GSOGeoPolyline3D Line(params GSPoint3d[] points)
        {
            GSOGeoPolyline3D line = new GSOGeoPolyline3D();
            NativeObjects.Get<PartsState>(line.gscHandle).Parts.Add(points.ToList());
            return line;
        }

        private static List<GSPoint3d> Points(GSOGeoPolyline3D line)
        {
            return NativeObjects.Get<PartsState>(line.gscHandle).Parts.Single();
        }

        [Fact]
        public void AnalysisMeasuresAndCutsALine()
        {
            using (GSO3DAnalysis analysis = new GSO3DAnalysis())
            {
                GSOGeoPolyline3D line = Line(P(0, 0), P(1, 0), P(1, 1));
                Assert.Equal(2 * Degree, analysis.GetGroundLength(line, true, 10), 3);
                GSOGeoPolyline3D piece = analysis.GetPolylineSegment(line, 2000, 1000);
                Assert.Equal(1000, analysis.GetGroundLength(piece, false, 0), 0);
                Assert.True(Points(piece)[0].x < Points(piece)[1].x);
                Assert.Null(analysis.GetPolylineSegment(line, 0, 10, 1, 6378137.0, false));
                Assert.Null(analysis.GetPolylineSegment(null, 0, 10));
            }
        }

        [Fact]
        public void AnalysisTellsWhetherTwoLinesCrossInThePlane()
        {
            using (GSO3DAnalysis analysis = new GSO3DAnalysis())
            {
                GSOGeoPolyline3D line = Line(P(0, 0), P(2, 2));
                Assert.True(analysis.IsTwoGeoPolylineIntersect2D(line, Line(P(0, 2, 5), P(2, 0, 9))));
                Assert.False(analysis.IsTwoGeoPolylineIntersect2D(line, Line(P(1, 0), P(3, 2))));
            }
        }

        [Fact]
        public void AnalysisAnswersNothingForAMissingLineOrOnceDisposed()
        {
            GSO3DAnalysis analysis = new GSO3DAnalysis();
            GSOGeoPolyline3D line = Line(P(0, 0), P(2, 2));
            Assert.False(analysis.IsTwoGeoPolylineIntersect2D(line, null));
            Assert.Equal(0, analysis.GetGroundLength(null, false, 0));
            analysis.Dispose();
            analysis.Dispose();
            Assert.False(analysis.IsTwoGeoPolylineIntersect2D(line, line));
            Assert.Equal(0, analysis.GetGroundLength(line, false, 0));
        }

        [Fact]
        public void BorrowedAnalysisLeavesTheEngineObjectToItsOwner()
        {
            using (GSO3DAnalysis owner = new GSO3DAnalysis())
            {
                GSO3DAnalysis borrowed = new GSO3DAnalysis(owner.gscHandle);
                borrowed.Dispose();
                Assert.True(owner.IsTwoGeoPolylineIntersect2D(Line(P(0, 0), P(2, 2)), Line(P(0, 2), P(2, 0))));
            }
        }

        [Fact]
        public void SteppedReachesEveryHandlerWithoutASender()
        {
            List<object> senders = new List<object>();
            SteppedEventHandler handler = (sender, e) => { senders.Add(sender); e.Cancel = true; };
            new GSO3DAnalysis().Stepped += handler;
            SteppedEventArgs args = new SteppedEventArgs(50, "half");
            GSO3DAnalysis.OnStepped(args);
            new GSO3DAnalysis().Stepped -= handler;
            GSO3DAnalysis.OnStepped(new SteppedEventArgs(100, "done"));
            Assert.Equal(new object[] { null }, senders);
            Assert.True(args.Cancel);
        }
    }
}
