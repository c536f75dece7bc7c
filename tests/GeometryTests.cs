/*
 * Tests for the geometry wrappers: points, polylines and polygons built from PartsState parts,
 * plain kinds such as rectangles, pies, water, pits and models, the point list GSOPoint3ds and the
 * GSOConverter helpers. FromEngine creates a native geometry from parts and wraps it through the
 * engine factory, as code receiving a geometry from the engine would. Part and Xs then read the
 * native state directly, so edits made through a wrapper are checked against the engine's own data
 * rather than the wrapper's getters. Other tests check that Clone and Copy give independent
 * objects, that attached objects come back borrowed, and that disposed wrappers read defaults.
 */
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
            // The z value defaults to 0, so P(x, y) is a point in the plane.
            return new GSPoint3d(x, y, z);
        }

        /// <summary>A geometry with points that the engine hands over, as a borrowed wrapper.</summary>
        private static T FromEngine<T>(GSGeometry.GeometryType type, params GSPoint3d[][] parts) where T : GSOGeometry
        {
            // Each array becomes one part; the cast throws InvalidCastException if the factory
            // chooses a wrapper other than T for the type.
            PartsState state = new PartsState(type) { Parts = parts.Select(p => p.ToList()).ToList() };
            return (T)GSOGeometry.CreateManagedInstance(NativeObjects.Create<GSGeometry>(state));
        }

        private static List<GSPoint3d> Part(GSOGeometry geometry, int index)
        {
            // Returns the live list held in the native state, so a later read shows edits made
            // after it was fetched.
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
                // A point has no extent, so its bounds repeat x and y.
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
                // Play makes IsPlaying read true until it is set false.
                line.Play();
                Assert.Equal(new object[] { 7, true, 30, 2.5f, 3, true, "" },
                    new object[] { line.CustomID, line.LatLonCoord, line.TimerInterval, line.PlaySpeed, line.RepeatCount, line.IsPlaying, line.Name });
                line.IsPlaying = false;
                Assert.False(line.IsPlaying);
                // Two new geometries get different IDs.
                Assert.NotEqual(line.ID, new GSOGeoPolygon3D().ID);
            }
        }

        [Fact]
        public void MeshUVMovesAreKeptPerMeshAndRemovedByIndexOrMeshId()
        {
            GSOGeoPolygon3D polygon = new GSOGeoPolygon3D();
            polygon.SetMeshUVMoveParam(4, 0.5f, 0);
            polygon.SetMeshUVMoveParam(9, 0, 1);
            // Mesh 4 already has an entry, so this replaces it: the count stays 2 and mesh 9 keeps
            // index 1.
            polygon.SetMeshUVMoveParam(4, 1, 1);
            Assert.Equal(2, polygon.MeshUVMoveParamCount);
            Assert.Equal(9, polygon.GetMeshUVMoveParamByIndex(1).MeshID);
            Assert.Equal(9, polygon.GetMeshUVMoveParamByMeshID(9).MeshID);
            Assert.Null(polygon.GetMeshUVMoveParamByMeshID(5));
            Assert.Null(polygon.GetMeshUVMoveParamByIndex(2));
            // Removing mesh 4 leaves only mesh 9, at index 0, so a second removal by ID 4 and a
            // removal at index 1 both fail.
            Assert.True(polygon.RemoveMeshUVMoveParamByMeshID(4));
            Assert.False(polygon.RemoveMeshUVMoveParamByMeshID(4));
            Assert.False(polygon.RemoveMeshUVMoveParamByIndex(1));
            Assert.True(polygon.RemoveMeshUVMoveParamByIndex(0));
            polygon.SetMeshUVMoveParam(1, 1, 1);
            // Removing all clears the entry just added for mesh 1 as well.
            polygon.RemoveAllMeshUVMoveParam();
            Assert.Equal(0, polygon.MeshUVMoveParamCount);
        }

        [Fact]
        public void AttachedLabelCameraAndExtrudeStyleComeBackBorrowed()
        {
            GSOGeoPoint3D point = new GSOGeoPoint3D();
            GSOLabel label = new GSOLabel { Visible = true };
            point.Label = label;
            GSOLabel borrowed = point.Label;
            Assert.True(borrowed.Visible);
            // The label read back is attached to the point, so its wrapper throws on Dispose.
            Assert.Throws<System.InvalidOperationException>(() => borrowed.Dispose());

            GSCameraState* camera = NativeObjects.Create<GSCameraState>(new CameraStateValues());
            point.CameraState = new ZalveTia.Globe.GSOCameraState(camera, 0);
            // Disposing the camera wrapper read from the point leaves the camera's native state in
            // place.
            point.CameraState.Dispose();
            Assert.IsType<CameraStateValues>(NativeObjects.Get<object>(point.CameraState.gscHandle));
            point.ExtrudeStyle = new GSOExtrudeStyle { ExtrudeValue = 4 };
            Assert.Equal(4, point.ExtrudeStyle.ExtrudeValue);
            // Assigning null detaches each object, and each then reads as null.
            point.CameraState = null;
            point.Label = null;
            point.ExtrudeStyle = null;
            Assert.Null(point.CameraState);
            Assert.Null(point.Label);
            Assert.Null(point.ExtrudeStyle);
        }

        [Fact]
        public void PolylineReversesAndRemovesParts()
        {
            GSOGeoPolyline3D line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D,
                new[] { P(0, 0), P(1, 0), P(2, 0) }, new[] { P(5, 5), P(6, 5) });
            // Only part 0's order is checked after Reverse: 0, 1, 2 becomes 2, 1, 0.
            Assert.True(line.Reverse());
            Assert.Equal(new double[] { 2, 1, 0 }, Xs(line, 0));
            // After part 0 is gone, the remaining part is at index 0, so index 1 no longer exists.
            Assert.True(line.RemovePart(0));
            Assert.False(line.RemovePart(1));
            Assert.Equal(1, line.PartCount);
            // The bounds shrink to the remaining part, (5,5) to (6,5).
            Assert.Equal(new GSORect2d(5, 5, 6, 5), line.Bounds);
        }

        [Fact]
        public void PolylinePartsAreReadAndSetPartByPart()
        {
            GSOGeoPolyline3D line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D,
                new[] { P(0, 0), P(1, 0) }, new[] { P(2, 2, 1), P(3, 2, 1) }, new[] { P(9, 9) });
            // Parts are read in order and flattened, so the x values run 0, 1 from the first part,
            // 2, 3 from the second and 9 from the third.
            Assert.Equal(new[] { 0.0, 1, 2, 3, 9 }, Enumerable.Range(0, 3).SelectMany(i => line.GetPart(i)).Select(p => p.X));
            Assert.Equal(new GSOPoint3d(2, 2, 1), line.GetPart(1)[0]);
            Assert.True(line.SetPart(1, new List<GSOPoint3d> { new GSOPoint3d(4, 4, 4) }));
            Assert.Equal(new[] { new GSOPoint3d(4, 4, 4) }, line.GetPart(1));
            Assert.Equal(2, line.PartCount);
            Assert.False(line.SetPart(7, new List<GSOPoint3d> { new GSOPoint3d(5, 5, 5) }));
            Assert.Equal(new[] { new GSOPoint3d(5, 5, 5) }, line.GetPart(1));
        }

        [Fact]
        public void PolylineRemovesRedundantPointsWithinTolerances()
        {
            GSPoint3d[] points = { P(0, 0, 0), P(0.1, 0, 0), P(0.2, 0, 5), P(3, 0, 5) };
            GSOGeoPolyline3D line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D, points);
            // Points at x 0, 0.1, 0.2 and 3 have z 0, 0, 5 and 5: with the flag false, x = 0.1 is
            // dropped and 0.2 kept, and with it true both are dropped.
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
            // A segment of length 3 split at step 1 gains points at 1 and 2.
            line.InsertPointsToLine(1, true);
            Assert.Equal(new double[] { 0, 1, 2, 3 }, Xs(line, 0));

            GSOGeoPolygon3D square = FromEngine<GSOGeoPolygon3D>(GSGeometry.GeometryType.Polygon3D, new[] { P(0, 0), P(2, 0), P(2, 2), P(0, 2) });
            // Each of the square's four edges of length 2 gets one midpoint, the closing edge too,
            // so 4 points become 8.
            square.InsertPointsToLine(1, true);
            Assert.Equal(8, Part(square, 0).Count);
        }

        [Fact]
        public void SmoothToSplinePassesThroughThePoints()
        {
            GSOGeoPolyline3D line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D, new[] { P(0, 0, 0), P(2, 0, 4), P(4, 0, 0) });
            line.SmoothToSpline(true);
            List<GSPoint3d> part = Part(line, 0);
            // Three points give nine, with the originals at indexes 0, 4 and 8, so three points
            // are added per segment.
            Assert.Equal(9, part.Count);
            Assert.Equal(new double[] { 0, 2, 4 }, new[] { part[0].x, part[4].x, part[8].x });
            // The middle point rises to z 4, and the point halfway along the first segment, index
            // 2, has z 2; y stays 0 throughout.
            Assert.Equal(2, part[2].z);
            Assert.All(part, p => Assert.Equal(0, p.y));
        }

        [Fact]
        public void PolygonAreaPerimeterAndEdits()
        {
            GSOGeoPolygon3D polygon = FromEngine<GSOGeoPolygon3D>(GSGeometry.GeometryType.Polygon3D,
                new[] { P(0, 0), P(4, 0), P(4, 3), P(0, 3) }, new[] { P(10, 10), P(11, 10), P(11, 11) });
            // The 4 by 3 rectangle gives 12 and the right triangle with legs 1 gives 0.5, so 12.5.
            Assert.Equal(12.5, polygon.Area);
            // Perimeters add up: the rectangle gives 14 and the triangle 1 + 1 + sqrt(2).
            Assert.Equal(16 + System.Math.Sqrt(2), polygon.Perimeter, 9);
            Assert.True(polygon.Reverse());
            // Reversed, the ring starts at (0,3) and ends at (0,0), so y reads 3 at index 0 and 0
            // at index 3.
            Assert.Equal(new[] { 3.0, 0 }, new[] { Part(polygon, 0)[0].y, Part(polygon, 0)[3].y });
            Assert.True(polygon.RemovePart(1));
            Assert.Equal(12, polygon.Area);
            polygon.RemoveSelfIntersection();
            polygon.SmoothToSpline(false);
            // Smoothing the closed four-point ring gives 16 points, four per edge including the
            // closing edge.
            Assert.Equal(16, Part(polygon, 0).Count);
            polygon.RemoveRedundant(100, true, 0);
            // With tolerance 100 every point lies within range of the first, so one point is left.
            Assert.Single(Part(polygon, 0));
        }

        [Fact]
        public void CloneAndCopyGiveIndependentGeometries()
        {
            GSOGeoPolyline3D line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D, new[] { P(0, 0), P(1, 1) });
            line.CustomID = 3;
            GSOGeoPolyline3D clone = (GSOGeoPolyline3D)line.Clone();
            clone.Reverse();
            // Reversing the clone leaves the original's points 0, 1 as they were; CustomID is
            // copied but the ID is new.
            Assert.Equal(new double[] { 0, 1 }, Xs(line, 0));
            Assert.Equal(3, clone.CustomID);
            Assert.NotEqual(line.ID, clone.ID);

            GSOGeoPolyline3D target = new GSOGeoPolyline3D();
            // The target gets the clone's reversed points 1, 0 and CustomID 3, and keeps them
            // after the clone's part is removed.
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
            // A second Dispose is allowed, and the writes and Copy that follow are ignored.
            polygon.Dispose();
            polygon.CustomID = 5;
            polygon.Copy(new GSOGeoPolygon3D());
            // Defaults of a disposed geometry: ID and CustomID 0, empty name, LatLonCoord true,
            // TimerInterval 50, PlaySpeed 20 and zero area and perimeter.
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
            // Cloning a disposed geometry gives a wrapper with a null handle.
            Assert.True(line.Clone().gscHandle == null);
        }

        [Fact]
        public void BorrowedGeometryIsOnlyForgottenOnDispose()
        {
            GSOGeoPolyline3D line = FromEngine<GSOGeoPolyline3D>(GSGeometry.GeometryType.Polyline3D, new[] { P(0, 0) });
            GSGeometry* native = line.gscHandle;
            // Disposing a wrapper made by the engine factory only drops its handle: the wrapper
            // reads 0 parts while the native state still holds its one part.
            line.Dispose();
            Assert.Equal(0, line.PartCount);
            Assert.Single(NativeObjects.Get<PartsState>(native).Parts);
            Assert.Null(GSOGeometry.CreateManagedInstance(null));
        }

        [Fact]
        public void PlainKindsKeepTheirValuesThroughClone()
        {
            GSOGeoRectangle rectangle = new GSOGeoRectangle { Width = 3, Height = 4 };
            GSOGeoPie pie = new GSOGeoPie { StartAngle = -90, EndAngle = 270 };
            GSOGeoEllipsePie ellipsePie = new GSOGeoEllipsePie { StartAngle = 10, EndAngle = 20 };
            GSOGeoGroundOverlay overlay = new GSOGeoGroundOverlay { Rotation = 0.1 };
            GSOGeoScreenImage image = new GSOGeoScreenImage { Width = 64, Height = 32, WidthFixed = true };
            GSOGeoMarker marker = new GSOGeoMarker { X = 5 };
            GSOGeoRectangle rectangleClone = (GSOGeoRectangle)rectangle.Clone();
            rectangle.Width = 9;
            Assert.Equal(new[] { 3.0, 4 }, new[] { rectangleClone.Width, rectangleClone.Height });
            Assert.Equal(new[] { -90.0, 270, 10, 20 }, new[] { ((GSOGeoPie)pie.Clone()).StartAngle, pie.EndAngle, ellipsePie.StartAngle, ((GSOGeoEllipsePie)ellipsePie.Clone()).EndAngle });
            // Rotation goes through a float, so 0.1 comes back as (double)0.1f rather than 0.1.
            Assert.Equal((double)0.1f, ((GSOGeoGroundOverlay)overlay.Clone()).Rotation);
            GSOGeoScreenImage imageClone = (GSOGeoScreenImage)image.Clone();
            // HeightFixed was never set and reads false in the clone.
            Assert.Equal(new object[] { 64.0, 32.0, true, false }, new object[] { imageClone.Width, imageClone.Height, imageClone.WidthFixed, imageClone.HeightFixed });
            GSOGeoMarker markerClone = (GSOGeoMarker)marker.Clone();
            Assert.Equal(new object[] { 5.0, "" }, new object[] { markerClone.X, markerClone.Text });
            Assert.IsType<GSOGeoMultiGeometry>(new GSOGeoMultiGeometry().Clone());

            GSTextStyle* style = NativeObjects.Create<GSTextStyle>(new object());
            GSOGeoScreenText text = new GSOGeoScreenText { TextStyle = new GSOTextStyle(style, 0) };
            // The clone shares the original's native text style handle rather than copying it.
            Assert.True(((GSOGeoScreenText)text.Clone()).TextStyle.gscHandle == style);
            text.TextStyle = null;
            Assert.Null(text.TextStyle);
        }

        [Fact]
        public void WaterNarrowsWaveValuesAndKeepsItsRing()
        {
            GSOGeoWater water = new GSOGeoWater { WaveSpeedX = 0.1, WaveSpeedY = 2, WaveWidth = 3, LightType = 2, ReflectSky = true, UseWaveLOD = true };
            GSOGeoWater clone = (GSOGeoWater)water.Clone();
            // WaveSpeedX is narrowed to a float like the overlay's rotation, while 2 and 3 survive
            // exactly; a water with no ring has area 0.
            Assert.Equal(new object[] { (double)0.1f, 2.0, 3.0, 2, true, true, 0.0 },
                new object[] { clone.WaveSpeedX, clone.WaveSpeedY, clone.WaveWidth, clone.LightType, clone.ReflectSky, clone.UseWaveLOD, clone.Area });
        }

        [Fact]
        public void PitKeepsItsOwnCopyOfThePolygon()
        {
            GSOGeoPolygon3D ring = FromEngine<GSOGeoPolygon3D>(GSGeometry.GeometryType.Polygon3D, new[] { P(0, 0), P(2, 0), P(2, 2) });
            GSOGeoPit pit = new GSOGeoPit { PitDepth = 12, PitBottomAlt = -3, PitDepthUsing = true, BodyVisible = true, DefaultBottomTextureUsed = true };
            Assert.Null(pit.PitPolygon);
            Assert.Null(pit.BodyTextureParam);
            // The pit takes its own copy of the ring: removing the ring's only part afterwards
            // leaves the pit's polygon at x 0, 2, 2.
            pit.PitPolygon = ring;
            pit.BottomTextureParam = new GSOTextureParam { Rotation = 30 };
            ring.RemovePart(0);
            GSOGeoPit clone = (GSOGeoPit)pit.Clone();
            // Reversing the clone's polygon leaves the pit's untouched, so clones copy the polygon
            // too.
            clone.PitPolygon.Reverse();
            Assert.Equal(new double[] { 0, 2, 2 }, Xs(pit.PitPolygon, 0));
            // The triangle (0,0), (2,0), (2,2) has area 2.
            Assert.Equal(2, pit.PitPolygon.Area);
            Assert.Equal(new object[] { 12.0, -3.0, true, true, false, false, true },
                new object[] { clone.PitDepth, clone.PitBottomAlt, clone.PitDepthUsing, clone.BodyVisible, clone.BottomVisible, clone.DefaultBodyTextureUsed, clone.DefaultBottomTextureUsed });
            // Unlike the screen text's style, the texture parameter is copied: the clone has its
            // own handle with the same rotation 30.
            Assert.True(clone.BottomTextureParam.gscHandle != pit.BottomTextureParam.gscHandle);
            Assert.Equal(30, clone.BottomTextureParam.Rotation);
            // Assigning the now-empty ring replaces the pit's copy, which then has no parts.
            pit.PitPolygon = ring;
            Assert.Empty(NativeObjects.Get<PartsState>(pit.PitPolygon.gscHandle).Parts);
            pit.BottomTextureParam = null;
            Assert.Null(pit.BottomTextureParam);
        }

        [Fact]
        public void EngineGeometriesGetTheWrapperOfTheirKind()
        {
            // The factory picks the wrapper class from the native object's kind, so each engine
            // handle comes back as its own type.
            Assert.IsType<GSOGeoPoint3D>(GSOGeometry.CreateManagedInstance(new GSOGeoPoint3D().gscHandle));
            Assert.IsType<GSOGeoMarker>(GSOGeometry.CreateManagedInstance(new GSOGeoMarker().gscHandle));
            Assert.IsType<GSOGeoWater>(GSOGeometry.CreateManagedInstance(new GSOGeoWater().gscHandle));
            Assert.IsType<GSOGeoScreenText>(GSOGeometry.CreateManagedInstance(new GSOGeoScreenText().gscHandle));
            Assert.IsType<GSOGeoPit>(GSOGeometry.CreateManagedInstance(new GSOGeoPit().gscHandle));
            Assert.IsType<GSOGeoModel>(GSOGeometry.CreateManagedInstance(new GSOGeoModel().gscHandle));
            GSOGeometry group = GSOGeometry.CreateManagedInstance(NativeObjects.Create<GSGeometry>(new GeometryState(GSGeometry.GeometryType.GroupEntity)));
            Assert.IsType<GSOGeoGroupEntity>(group.Clone());
        }

        [Fact]
        public void ModelLoadsNothingWithoutAFile()
        {
            // A cloned model with no file path loads nothing and keeps zero position and rotation.
            GSOGeoModel model = (GSOGeoModel)new GSOGeoModel().Clone();
            model.Load();
            model.LoadGCMBaseInfo();
            model.LoadGCMCoordInfo();
            Assert.Equal(new object[] { "", false, false, 0.0, 0.0 }, new object[] { model.FilePath, model.IsLoaded(), model.IsCoordInfoValid(), model.PositionX, model.RotateZ });
            // With nothing loaded there is no material at index 0.
            Assert.Null(model.getMaterial(0));
        }

        [Fact]
        public void DetachedPlainKindsReadDefaults()
        {
            GSOGeoRectangle rectangle = new GSOGeoRectangle();
            GSOGeoScreenImage image = new GSOGeoScreenImage();
            GSOGeoScreenText text = new GSOGeoScreenText();
            GSOGeoWater water = new GSOGeoWater();
            GSOGeoPit pit = new GSOGeoPit();
            GSOGeoMarker marker = new GSOGeoMarker();
            foreach (GSOGeometry geometry in new GSOGeometry[] { rectangle, image, text, water, pit, marker })
            {
                geometry.Dispose();
            }
            rectangle.Width = 1;
            pit.PitDepth = 1;
            pit.BodyVisible = false;
            pit.BodyTextureParam = null;
            text.TextStyle = null;
            // Disposed kinds read fixed defaults and ignore writes: Width stays 0 after being set
            // to 1, and every pit flag reads true, BodyVisible too.
            Assert.Equal(new object[] { 0.0, 0.0, false, null, 0.0, 0, false, 0.0, true, true, true, true, true, "" },
                new object[] { rectangle.Width, image.Height, image.HeightFixed, text.TextStyle, water.WaveWidth, water.LightType, water.ReflectSky, pit.PitDepth,
                    pit.PitDepthUsing, pit.BodyVisible, pit.BottomVisible, pit.DefaultBodyTextureUsed, pit.DefaultBottomTextureUsed, marker.Text });
            Assert.Null(pit.PitPolygon);
            Assert.Null(pit.BottomTextureParam);
        }

        private static GSOPoint3ds Points(params double[] xs)
        {
            // Builds a native list of points at y 0 from the given x values.
            return new GSOPoint3ds(NativeObjects.Create<NativePoint3ds>(xs.Select(x => P(x, 0)).ToList()));
        }

        private static double[] Xs(GSOPoint3ds points)
        {
            // Reads the native list directly, so the x values show the engine's current data.
            return NativeObjects.Get<List<GSPoint3d>>(points.gscHandle).Select(p => p.x).ToArray();
        }

        [Fact]
        public void PointListRemovesClearsAndClones()
        {
            GSOPoint3ds points = Points(0, 1, 2, 3, 4, 5);
            GSOPoint3ds clone = points.Clone();
            Assert.True(points.Remove(0));
            // After Remove(0) five points remain; RemoveRange(3, 9) takes only the two from index
            // 3 to the end and returns 2.
            Assert.Equal(2, points.RemoveRange(3, 9));
            Assert.Equal(new double[] { 1, 2, 3 }, Xs(points));
            // Index 3 is now past the end, so nothing is removed and 0 comes back.
            Assert.Equal(0, points.RemoveRange(3, 1));
            points.Clear();
            Assert.Empty(Xs(points));
            // The clone was made before the edits and still holds all six points.
            Assert.Equal(6, Xs(clone).Length);
            clone.Dispose();
            // Dispose on a point list clears its handle.
            Assert.True(clone.gscHandle == null);
        }

        [Fact]
        public void DetachedPointListDoesNothing()
        {
            GSOPoint3ds points = Points(1, 2);
            points.Dispose();
            // A disposed list removes nothing, and its clone reads as empty.
            Assert.False(points.Remove(0));
            Assert.Equal(0, points.RemoveRange(0, 1));
            points.Clear();
            GSOPoint3ds clone = points.Clone();
            Assert.Empty(Xs(clone));
        }

        [Fact]
        public void ConverterPacksColoursAndReadsBoxesAndAlignments()
        {
            Color colour = Color.FromArgb(10, 20, 30, 40);
            uint packed = GSOConverter.ToGSColor(colour);
            // Alpha goes to the top byte, then red, green and blue: 10, 20, 30 and 40 are 0x0A,
            // 0x14, 0x1E and 0x28.
            Assert.Equal(0x0A141E28u, packed);
            Assert.Equal(colour, GSOConverter.ToColor(packed));

            GSGeoBBox box = new GSGeoBBox { rect = new GSRect2d { left = 1, top = 4, right = 3, bottom = 2 }, minHeight = -5, maxHeight = 9 };
            // The box is read through a pointer to the local struct, and each field maps to the
            // same-named value.
            GSOGeoBBox read = GSOConverter.ToGeoBBox(&box);
            Assert.Equal(new[] { 1, 4, 3, 2, -5, 9.0 }, new[] { read.Rect.Left, read.Rect.Top, read.Rect.Right, read.Rect.Bottom, read.MinHeight, read.MaxHeight });

            // Converting to the engine's alignment and back gives the same EnumAlign value.
            Assert.Equal(EnumAlign.TopLeft, GSOConverter.ToTextAlignment(GSOConverter.ToGSTextAlignment(EnumAlign.TopLeft)));
        }
    }
}
