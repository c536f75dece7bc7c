using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GSC;
using ZalveTia.Data;
using Xunit;

namespace ZalveTia.Tests
{
    public unsafe class GeometryTests
    {
        private static GSPoint3d P(double x, double y, double z = 0)
        {
            return new GSPoint3d(x, y, z);
        }

        /// <summary>A geometry with points that the engine hands over, as a borrowed wrapper.</summary>
        private static T FromEngine<T>(GSGeometry.GeometryType type, params GSPoint3d[][] parts) where T : GSOGeometry
        {
            PartsState state = new PartsState(type) { Parts = parts.Select(p => p.ToList()).ToList() };
            return (T)GSOGeometry.CreateManagedInstance(NativeObjects.Create<GSGeometry>(state));
        }

        private static List<GSPoint3d> Part(GSOGeometry geometry, int index)
        {
            return NativeObjects.Get<PartsState>(geometry.gscHandle).Parts[index];
        }

        private static double[] Xs(GSOGeometry geometry, int index)
        {
            return Part(geometry, index).Select(p => p.x).ToArray();
        }

        [Fact]
        public void PointKeepsItsCoordinatesAndBoundsAroundThem()
        {
            using (GSOGeoPoint3D point = new GSOGeoPoint3D())
            {
                point.X = 116.5;
                point.Y = 39.9;
                point.Z = 50;
                Assert.Equal(new[] { 116.5, 39.9, 50 }, new[] { point.X, point.Y, point.Z });
                Assert.Equal(new GSORect2d(116.5, 39.9, 116.5, 39.9), point.Bounds);
            }
        }

        [Fact]
        public void GeometryKeepsItsSettings()
        {
            using (GSOGeoPolyline3D line = new GSOGeoPolyline3D())
            {
                line.CustomID = 7;
                line.LatLonCoord = true;
                line.TimerInterval = 30;
                line.PlaySpeed = 2.5f;
                line.RepeatCount = 3;
                line.Play();
                Assert.Equal(new object[] { 7, true, 30, 2.5f, 3, true, "" },
                    new object[] { line.CustomID, line.LatLonCoord, line.TimerInterval, line.PlaySpeed, line.RepeatCount, line.IsPlaying, line.Name });
                line.IsPlaying = false;
                Assert.False(line.IsPlaying);
                Assert.NotEqual(line.ID, new GSOGeoPolygon3D().ID);
            }
        }

        [Fact]
        public void MeshUVMovesAreKeptPerMeshAndRemovedByIndexOrMeshId()
        {
            GSOGeoPolygon3D polygon = new GSOGeoPolygon3D();
            polygon.SetMeshUVMoveParam(4, 0.5f, 0);
            polygon.SetMeshUVMoveParam(9, 0, 1);
            polygon.SetMeshUVMoveParam(4, 1, 1);
            Assert.Equal(2, polygon.MeshUVMoveParamCount);
            Assert.Equal(9, polygon.GetMeshUVMoveParamByIndex(1).MeshID);
            Assert.Equal(9, polygon.GetMeshUVMoveParamByMeshID(9).MeshID);
            Assert.Null(polygon.GetMeshUVMoveParamByMeshID(5));
            Assert.Null(polygon.GetMeshUVMoveParamByIndex(2));
            Assert.True(polygon.RemoveMeshUVMoveParamByMeshID(4));
            Assert.False(polygon.RemoveMeshUVMoveParamByMeshID(4));
            Assert.False(polygon.RemoveMeshUVMoveParamByIndex(1));
            Assert.True(polygon.RemoveMeshUVMoveParamByIndex(0));
            polygon.SetMeshUVMoveParam(1, 1, 1);
            polygon.RemoveAllMeshUVMoveParam();
            Assert.Equal(0, polygon.MeshUVMoveParamCount);
        }

        [Fact]
        public void AttachedLabelAndCameraStateComeBackBorrowed()
        {
            GSOGeoPoint3D point = new GSOGeoPoint3D();
            GSOLabel label = new GSOLabel();
            point.Label = label;
            GSOLabel borrowed = point.Label;
            Assert.True(borrowed.gscHandle == label.gscHandle);
            Assert.Throws<System.InvalidOperationException>(() => borrowed.Dispose());

            GSCameraState* camera = NativeObjects.Create<GSCameraState>(new object());
            point.CameraState = new ZalveTia.Globe.GSOCameraState(camera, 0);
            point.CameraState.Dispose();
            Assert.True(point.CameraState.gscHandle == camera);
            point.CameraState = null;
            point.Label = null;
            Assert.Null(point.CameraState);
            Assert.Null(point.Label);
        }

        [Fact]
        public void PolylineReversesAndRemovesParts()
        {
            GSOGeoPolyline3D line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D,
                new[] { P(0, 0), P(1, 0), P(2, 0) }, new[] { P(5, 5), P(6, 5) });
            Assert.True(line.Reverse());
            Assert.Equal(new double[] { 2, 1, 0 }, Xs(line, 0));
            Assert.True(line.RemovePart(0));
            Assert.False(line.RemovePart(1));
            Assert.Equal(1, line.PartCount);
            Assert.Equal(new GSORect2d(5, 5, 6, 5), line.Bounds);
        }

        [Fact]
        public void PolylineRemovesRedundantPointsWithinTolerances()
        {
            GSPoint3d[] points = { P(0, 0, 0), P(0.1, 0, 0), P(0.2, 0, 5), P(3, 0, 5) };
            GSOGeoPolyline3D line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D, points);
            line.RemoveRedundant(0.5, false, 1);
            Assert.Equal(new double[] { 0, 0.2, 3 }, Xs(line, 0));
            line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D, points);
            line.RemoveRedundant(0.5, true, 1);
            Assert.Equal(new double[] { 0, 3 }, Xs(line, 0));
        }

        [Fact]
        public void InsertPointsToLineSplitsLongSegments()
        {
            GSOGeoPolyline3D line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D, new[] { P(0, 0), P(3, 0) });
            line.InsertPointsToLine(1, true);
            Assert.Equal(new double[] { 0, 1, 2, 3 }, Xs(line, 0));

            GSOGeoPolygon3D square = FromEngine<GSOGeoPolygon3D>(GSGeometry.GeometryType.Polygon3D, new[] { P(0, 0), P(2, 0), P(2, 2), P(0, 2) });
            square.InsertPointsToLine(1, true);
            Assert.Equal(8, Part(square, 0).Count);
        }

        [Fact]
        public void SmoothToSplinePassesThroughThePoints()
        {
            GSOGeoPolyline3D line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D, new[] { P(0, 0, 0), P(2, 0, 4), P(4, 0, 0) });
            line.SmoothToSpline(true);
            List<GSPoint3d> part = Part(line, 0);
            Assert.Equal(9, part.Count);
            Assert.Equal(new double[] { 0, 2, 4 }, new[] { part[0].x, part[4].x, part[8].x });
            Assert.Equal(2, part[2].z);
            Assert.All(part, p => Assert.Equal(0, p.y));
        }

        [Fact]
        public void PolygonAreaAndEdits()
        {
            GSOGeoPolygon3D polygon = FromEngine<GSOGeoPolygon3D>(GSGeometry.GeometryType.Polygon3D,
                new[] { P(0, 0), P(4, 0), P(4, 3), P(0, 3) }, new[] { P(10, 10), P(11, 10), P(11, 11) });
            Assert.Equal(12.5, polygon.Area);
            Assert.True(polygon.Reverse());
            Assert.Equal(new[] { 3.0, 0 }, new[] { Part(polygon, 0)[0].y, Part(polygon, 0)[3].y });
            Assert.True(polygon.RemovePart(1));
            Assert.Equal(12, polygon.Area);
            polygon.RemoveSelfIntersection();
            polygon.SmoothToSpline(false);
            Assert.Equal(16, Part(polygon, 0).Count);
            polygon.RemoveRedundant(100, true, 0);
            Assert.Single(Part(polygon, 0));
        }

        [Fact]
        public void CloneAndCopyGiveIndependentGeometries()
        {
            GSOGeoPolyline3D line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D, new[] { P(0, 0), P(1, 1) });
            line.CustomID = 3;
            GSOGeoPolyline3D clone = (GSOGeoPolyline3D)line.Clone();
            clone.Reverse();
            Assert.Equal(new double[] { 0, 1 }, Xs(line, 0));
            Assert.Equal(3, clone.CustomID);
            Assert.NotEqual(line.ID, clone.ID);

            GSOGeoPolyline3D target = new GSOGeoPolyline3D();
            target.Copy(clone);
            clone.RemovePart(0);
            Assert.Equal(new double[] { 1, 0 }, Xs(target, 0));
            Assert.Equal(3, target.CustomID);

            GSOGeoPoint3D point = new GSOGeoPoint3D { X = 1 };
            GSOGeoPoint3D pointClone = (GSOGeoPoint3D)point.Clone();
            pointClone.X = 2;
            Assert.Equal(1, point.X);
        }

        [Fact]
        public void DisposedOrDetachedGeometryReadsDefaults()
        {
            GSOGeoPolygon3D polygon = new GSOGeoPolygon3D();
            polygon.SetMeshUVMoveParam(1, 1, 1);
            polygon.Dispose();
            polygon.Dispose();
            polygon.CustomID = 5;
            polygon.Copy(new GSOGeoPolygon3D());
            Assert.Equal(new object[] { 0, 0, "", true, false, 50, 20f, 0, 0, 0.0, 0.0 },
                new object[] { polygon.ID, polygon.CustomID, polygon.Name, polygon.LatLonCoord, polygon.IsPlaying, polygon.TimerInterval, polygon.PlaySpeed, polygon.RepeatCount, polygon.MeshUVMoveParamCount, polygon.Area, polygon.Perimeter });
            Assert.Equal(new GSORect2d(0, 0, 0, 0), polygon.Bounds);
            Assert.False(polygon.Reverse());
            Assert.False(polygon.RemovePart(0));
            Assert.False(polygon.RemoveMeshUVMoveParamByIndex(0));
            Assert.Null(polygon.GetMeshUVMoveParamByIndex(0));
            Assert.Null(polygon.ExtrudeStyle);
            Assert.Null(polygon.Label);
            Assert.Null(polygon.CameraState);

            GSOGeoPolyline3D line = new GSOGeoPolyline3D();
            line.Dispose();
            Assert.Equal(0, line.PartCount);
            Assert.False(line.Reverse());
            Assert.True(line.Clone().gscHandle == null);
        }

        [Fact]
        public void BorrowedGeometryIsOnlyForgottenOnDispose()
        {
            GSOGeoPolyline3D line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D, new[] { P(0, 0) });
            GSGeometry* native = line.gscHandle;
            line.Dispose();
            Assert.Equal(0, line.PartCount);
            Assert.Single(NativeObjects.Get<PartsState>(native).Parts);
            Assert.Null(GSOGeometry.CreateManagedInstance(null));
        }

        private static GSOPoint3ds Points(params double[] xs)
        {
            return new GSOPoint3ds(NativeObjects.Create<NativePoint3ds>(xs.Select(x => P(x, 0)).ToList()));
        }

        private static double[] Xs(GSOPoint3ds points)
        {
            return NativeObjects.Get<List<GSPoint3d>>(points.gscHandle).Select(p => p.x).ToArray();
        }

        [Fact]
        public void PointListRemovesClearsAndClones()
        {
            GSOPoint3ds points = Points(0, 1, 2, 3, 4, 5);
            GSOPoint3ds clone = points.Clone();
            Assert.True(points.Remove(0));
            Assert.Equal(2, points.RemoveRange(3, 9));
            Assert.Equal(new double[] { 1, 2, 3 }, Xs(points));
            Assert.Equal(0, points.RemoveRange(3, 1));
            points.Clear();
            Assert.Empty(Xs(points));
            Assert.Equal(6, Xs(clone).Length);
            clone.Dispose();
            Assert.True(clone.gscHandle == null);
        }

        [Fact]
        public void DetachedPointListDoesNothing()
        {
            GSOPoint3ds points = Points(1, 2);
            points.Dispose();
            Assert.False(points.Remove(0));
            Assert.Equal(0, points.RemoveRange(0, 1));
            points.Clear();
            GSOPoint3ds clone = points.Clone();
            Assert.Empty(Xs(clone));
        }

        [Fact]
        public void ConverterPacksColoursAndReadsBoxesTextAndPoints()
        {
            Color colour = Color.FromArgb(10, 20, 30, 40);
            uint packed = GSOConverter.ToGSColor(colour);
            Assert.Equal(0x0A141E28u, packed);
            Assert.Equal(colour, GSOConverter.ToColor(packed));

            GSGeoBBox box = new GSGeoBBox { rect = new GSRect2d { left = 1, top = 4, right = 3, bottom = 2 }, minHeight = -5, maxHeight = 9 };
            Assert.Equal(new GSOGeoBBox(new GSORect2d(1, 4, 3, 2), -5, 9), GSOConverter.ToGeoBBox(&box));

            sbyte* text = stackalloc sbyte[] { 0x61, unchecked((sbyte)0xC3), unchecked((sbyte)0xA9), 0 };
            Assert.Equal("a\u00e9", GSOConverter.ToString(text));
            Assert.Equal("", GSOConverter.ToString((sbyte*)null));

            GSPoint3d* points = stackalloc GSPoint3d[] { P(1, 2, 3) };
            Assert.Equal(new[] { new GSOPoint3d(1, 2, 3) }, GSOConverter.ToPoint3DList(points, 1));
            Assert.Equal(EnumAlign.BottomLeft, GSOConverter.ToTextAlignment(GSOConverter.ToGSTextAlignment(EnumAlign.BottomLeft)));
        }
    }
}
