/*
 * Tests for entity geometries: solids, range sections, power lines with their nodes, links and
 * templates, fountains, frame animations and dynamic routes. Most tests set properties through a
 * managed wrapper and read them back, often after Clone or Copy, to show the values live in each
 * native object. Power-line tests follow nodes by CustomID through NodeIds and expect one link
 * between each pair of neighbouring nodes. Other tests check that wrappers handed out by the
 * engine are borrowed, that out-of-range indexes change nothing, and that disposed wrappers read
 * fixed defaults and ignore writes.
 */
using System;
using System.Linq;
using GSC;
using ZalveTia.Data;
using Xunit;

namespace ZalveTia.Tests
{
    public unsafe class EntityTests
    {
        private static GSOElecLineStyle3D ElecStyle(double curveFactor)
        {
            // The cast needs the factory to choose the electric line style wrapper for
            // ElecLineStyle3DState.
            GSOElecLineStyle3D style = (GSOElecLineStyle3D)GSOStyle.CreateManagedInstance(NativeObjects.Create<GSStyle>(new ElecLineStyle3DState()));
            style.CurveFactor = curveFactor;
            return style;
        }

        private static int[] NodeIds(GSOGeoPowerLine line)
        {
            // Reads CustomID of each node in index order, so a list such as { 1, 2, 3 } shows both
            // the node set and its order.
            return Enumerable.Range(0, line.NodeCount).Select(i => line.GetNode(i).CustomID).ToArray();
        }

        [Fact]
        public void SolidEntitiesKeepTheirDimensions()
        {
            var box = new GSOGeoBoxEntity { Length = 4, Width = 3, Height = 2 };
            var sphere = new GSOGeoSphereEntity { Radius = 5, Stacks = 16, Slices = 32 };
            var ellipsoid = new GSOGeoEllipsoidEntity { XRadius = 3, YRadius = 2, ZRadius = 1, Stacks = 8, Slices = 12 };
            var cylinder = new GSOGeoCylinderEntity { Radius = 1.5, Length = 10, Slices = 24 };
            var ellipCylinder = new GSOGeoEllipCylinderEntity { XRadius = 2, YRadius = 1, Length = 6, Slices = 20 };
            var frustum = new GSOGeoFrustumEntity { BottomRadius = 3, TopRadius = 1, Length = 4, Slices = 18 };
            var ellipFrustum = new GSOGeoEllipFrustumEntity { BottomXRadius = 4, BottomYRadius = 3, TopXRadius = 2, TopYRadius = 1, Length = 7, Slices = 10 };
            // The expected arrays are double[], so integer properties such as Stacks and Slices
            // are widened to double for the comparison.
            Assert.Equal(new[] { 4.0, 3, 2 }, new[] { box.Length, box.Width, box.Height });
            Assert.Equal(new[] { 5.0, 16, 32 }, new[] { sphere.Radius, sphere.Stacks, sphere.Slices });
            Assert.Equal(new[] { 3.0, 2, 1, 8, 12 }, new[] { ellipsoid.XRadius, ellipsoid.YRadius, ellipsoid.ZRadius, ellipsoid.Stacks, ellipsoid.Slices });
            Assert.Equal(new[] { 1.5, 10, 24 }, new[] { cylinder.Radius, cylinder.Length, cylinder.Slices });
            Assert.Equal(new[] { 2.0, 1, 6, 20 }, new[] { ellipCylinder.XRadius, ellipCylinder.YRadius, ellipCylinder.Length, ellipCylinder.Slices });
            Assert.Equal(new[] { 3.0, 1, 4, 18 }, new[] { frustum.BottomRadius, frustum.TopRadius, frustum.Length, frustum.Slices });
            Assert.Equal(new[] { 4.0, 3, 2, 1, 7, 10 }, new[] { ellipFrustum.BottomXRadius, ellipFrustum.BottomYRadius, ellipFrustum.TopXRadius, ellipFrustum.TopYRadius, ellipFrustum.Length, ellipFrustum.Slices });
        }

        [Fact]
        public void RangeSectionsKeepTheirAngles()
        {
            var cylinder = new GSOGeoRangeEllipCylinderEntity { StartAngle = 10, EndAngle = 80 };
            // A negative start angle is kept as given, -30 here.
            var frustum = new GSOGeoRangeEllipFrustumEntity { StartAngle = -30, EndAngle = 30 };
            var ellipsoid = new GSOGeoRangeEllipsoidEntity { StartLon = 5, EndLon = 90, StartLat = -10, EndLat = 45 };
            Assert.Equal(new[] { 10.0, 80 }, new[] { cylinder.StartAngle, cylinder.EndAngle });
            Assert.Equal(new[] { -30.0, 30 }, new[] { frustum.StartAngle, frustum.EndAngle });
            Assert.Equal(new[] { 5.0, 90, -10, 45 }, new[] { ellipsoid.StartLon, ellipsoid.EndLon, ellipsoid.StartLat, ellipsoid.EndLat });
        }

        [Fact]
        public void ClonesAndCopiesKeepTheKindAndValues()
        {
            GSOGeometry[] kinds =
            {
                new GSOGeoBoxEntity(), new GSOGeoSphereEntity(), new GSOGeoEllipsoidEntity(),
                new GSOGeoCylinderEntity(), new GSOGeoEllipCylinderEntity(), new GSOGeoEllipFrustumEntity(), new GSOGeoFrustumEntity(),
                new GSOGeoRangeEllipCylinderEntity(), new GSOGeoRangeEllipFrustumEntity(), new GSOGeoRangeEllipsoidEntity(),
                new GSOGeoPowerLineNode(), new GSOGeoPowerLineLink(), new GSOGeoPowerLine(), new GSOGeoFountain(),
                new GSOGeoFrameAnimation(), new GSOGeoDynamicRoute(),
            };
            foreach (GSOGeometry geometry in kinds)
            {
                // Each kind's Clone must return an object of the same runtime type as the
                // original.
                Assert.IsType(geometry.GetType(), geometry.Clone());
            }

            var range = new GSOGeoRangeEllipsoidEntity { XRadius = 3, EndLat = 60 };
            var clone = (GSOGeoRangeEllipsoidEntity)range.Clone();
            // The clone was made before this change, so it keeps EndLat 60 and XRadius 3.
            range.EndLat = 10;
            Assert.Equal(new[] { 3.0, 60 }, new[] { clone.XRadius, clone.EndLat });
            var box = new GSOGeoBoxEntity();
            // Copy takes the values of the box passed in, here Height 8.
            box.Copy(new GSOGeoBoxEntity { Height = 8 });
            Assert.Equal(8, box.Height);
        }

        [Fact]
        public void PowerLineKeepsItsNodesWithALinkBetweenNeighbours()
        {
            using (var line = new GSOGeoPowerLine())
            {
                line.AddNode(new GSOGeoPowerLineNode { CustomID = 1 });
                line.AddNode(new GSOGeoPowerLineNode { CustomID = 3 });
                // Inserting at 1 puts node 2 between 1 and 3; three nodes give two links.
                line.InsertNode(1, new GSOGeoPowerLineNode { CustomID = 2 });
                Assert.Equal(new[] { 1, 2, 3 }, NodeIds(line));
                Assert.Equal(2, line.LinkCount);

                line.SetNode(0, new GSOGeoPowerLineNode { CustomID = 4 });
                // After node 0 is replaced by 4, removing index 1 drops node 2, leaving 4, 3 with
                // one link.
                line.RemoveNode(1);
                Assert.Equal(new[] { 4, 3 }, NodeIds(line));
                Assert.Equal(1, line.LinkCount);

                var link = new GSOGeoPowerLineLink { CustomID = 9 };
                line.SetLink(0, link);
                // The inner link is set on node 1 only, so node 0's inner link keeps a different
                // CustomID.
                line.SetNodeInnerLink(1, link);
                Assert.Equal(9, line.GetLink(0).CustomID);
                Assert.Equal(9, line.GetNodeInnerLink(1).CustomID);
                Assert.NotEqual(9, line.GetNodeInnerLink(0).CustomID);

                var clone = (GSOGeoPowerLine)line.Clone();
                var copy = new GSOGeoPowerLine();
                copy.AddNode(new GSOGeoPowerLineNode { CustomID = 7 });
                // Copy replaces copy's node 7 with line's nodes; the later removal on line reaches
                // neither the clone nor the copy.
                copy.Copy(line);
                line.RemoveNode(0);
                Assert.Equal(new[] { 4, 3 }, NodeIds(clone));
                Assert.Equal(new[] { 4, 3 }, NodeIds(copy));
            }
        }

        [Fact]
        public void PowerLineAndLinkKeepTheirLineStyles()
        {
            GSOElecLineStyle3D outer = ElecStyle(0.5), inner = ElecStyle(0.2);
            // One style object may serve as the line's inner link style and the link's style at
            // once.
            var line = new GSOGeoPowerLine { LinkLineStyle = outer, InnerLinkLineStyle = inner };
            var link = new GSOGeoPowerLineLink { LinkLineStyle = inner };
            Assert.Equal(new[] { 0.5, 0.2, 0.2 }, new[] { line.LinkLineStyle.CurveFactor, line.InnerLinkLineStyle.CurveFactor, link.LinkLineStyle.CurveFactor });
            // Assigning null clears the style, and it then reads back as null.
            line.LinkLineStyle = null;
            link.LinkLineStyle = null;
            Assert.Null(line.LinkLineStyle);
            Assert.Null(link.LinkLineStyle);
        }

        [Fact]
        public void NodesAndLinksTakeTemplatesAndFindTheirParts()
        {
            using (var template = new GSOPowerLineTemplate())
            using (GSOPowerLineTemplate copy = template.Clone())
            {
                var node = new GSOGeoPowerLineNode();
                var link = new GSOGeoPowerLineLink();
                node.SetNodeTemplate(template);
                link.SetLinkTemplate(copy);
                // The cloned template has its own native handle.
                Assert.NotEqual((IntPtr)template.gscHandle, (IntPtr)copy.gscHandle);
                // The node keeps the template's native pointer in its state under the key
                // "NodeTemplate".
                Assert.Equal((IntPtr)template.gscHandle, NativeObjects.Get<PowerLineNodeState>(node.gscHandle).Get<IntPtr>("NodeTemplate"));

                var entity = new GSOGeoBoxEntity { CustomID = 6 };
                // The entity's handle goes straight into the node's entity list.
                NativeObjects.Get<PowerLineNodeState>(node.gscHandle).Entities.Add((IntPtr)entity.gscHandle);
                Assert.Equal(1, node.NodeEntityCount);
                // Lookup is by the entity's ID, not by CustomID 6; an ID one higher finds nothing.
                Assert.Equal(6, node.GetNodeEntityByID(entity.ID).CustomID);
                Assert.Equal(6, node.GetNodeEntity(0).CustomID);
                Assert.Null(node.GetNodeEntityByID(entity.ID + 1));
                Assert.Null(node.GetNodeEntity(1));
                // A link with no lines reports count 0 and null for any index or ID.
                Assert.Equal(0, link.LinkLineCount);
                Assert.Null(link.GetLinkLine(0));
                Assert.Null(link.GetLinkLineByID(1));
            }
        }

        [Fact]
        public void FountainKeepsItsDropSettings()
        {
            var fountain = new GSOGeoFountain { Steps = 10, RaysPerStep = 8, DropsPerRay = 20, DropSize = 0.25, AngleOfDeepestStep = 0.5, AccFactor = 2 };
            // As with the solids, integer settings such as Steps are compared as doubles.
            Assert.Equal(new[] { 10.0, 8, 20, 0.25, 0.5, 2 },
                new[] { fountain.Steps, fountain.RaysPerStep, fountain.DropsPerRay, fountain.DropSize, fountain.AngleOfDeepestStep, fountain.AccFactor });
        }

        [Fact]
        public void FrameAnimationKeepsItsFrameRangeAndSpeeds()
        {
            var animation = new GSOGeoFrameAnimation { StartAnimationFrag = 2, EndAnimationFrag = 5, IsSlerpPlayed = true };
            animation.SetAnimationFragSpeed(3, 60);
            // Frame 4 was never given a speed, so it reads 0.
            Assert.Equal(new object[] { 2, 5, true, 60, 0 },
                new object[] { animation.StartAnimationFrag, animation.EndAnimationFrag, animation.IsSlerpPlayed, animation.GetAnimationFragSpeed(3), animation.GetAnimationFragSpeed(4) });

            // Frame indexes reach the engine as bytes: 300 is frame 44.
            animation.SetAnimationFragSpeed(300, 90);
            Assert.Equal(90, animation.GetAnimationFragSpeed(44));

            // No FilePath is set, so the load calls leave the animation unloaded and its
            // coordinate info invalid.
            animation.Load();
            animation.LoadCFABaseInfo();
            animation.LoadCFACoordInfo();
            Assert.Equal(new object[] { "", "", false, false },
                new object[] { animation.FilePath, animation.MD2TexturePath, animation.IsLoaded(), animation.IsCoordInfoValid() });
        }

        [Fact]
        public void DynamicRouteMovesItsActorAlongItsRoute()
        {
            using (var dynamicRoute = new GSOGeoDynamicRoute())
            using (var actor = new GSOGeoSphereEntity { Radius = 2 })
            {
                dynamicRoute.ActorGeometry = actor;
                // Reading ActorGeometry back gives a sphere wrapper with the radius set before.
                Assert.Equal(2, ((GSOGeoSphereEntity)dynamicRoute.ActorGeometry).Radius);

                GSORoute route = dynamicRoute.Route;
                route.Speed = 15;
                route.SpeedAcceleration = 1;
                route.Add(116, 39, 100);
                // The middle point is added with the six-argument overload; RemoveAt(1) drops it,
                // leaving two points.
                route.Add(117, 40, 120, 20, 0, 5);
                route.Add(118, 41, 90);
                route.CircleRoute = true;
                route.AltitudeMode = EnumAltitudeMode.ClampToGround;
                route.RemoveAt(1);
                Assert.Equal(2, dynamicRoute.Route.Count);
                Assert.True(dynamicRoute.Route.CircleRoute);
                // The remaining Points[1] is the third point, added with three arguments; its
                // speed is 15, matching route.Speed.
                Assert.Equal(15, NativeObjects.Get<RouteState>(route.gscHandle).Points[1].Speed);

                // The new dynamic route keeps its own points: after RemoveAll on route, other
                // still counts 2.
                var other = new GSOGeoDynamicRoute { Route = route };
                Assert.Equal(2, other.Route.Count);
                route.RemoveAll();
                Assert.Equal(2, other.Route.Count);

                dynamicRoute.ActorGeometry = null;
                dynamicRoute.Route = null;
                Assert.Null(dynamicRoute.ActorGeometry);
                Assert.Null(dynamicRoute.Route);
            }
        }

        [Fact]
        public void RouteAndNodesHandedOutByTheEngineAreBorrowed()
        {
            var dynamicRoute = new GSOGeoDynamicRoute();
            GSORoute route = dynamicRoute.Route;
            // The route comes from the engine, so its wrapper throws on Dispose, and points added
            // through it show in dynamicRoute.Route.
            Assert.Throws<InvalidOperationException>(() => route.Dispose());
            route.Add(1, 2, 3);
            Assert.Equal(1, dynamicRoute.Route.Count);

            var line = new GSOGeoPowerLine();
            line.AddNode(new GSOGeoPowerLineNode { CustomID = 5 });
            // Disposing a node wrapper from GetNode leaves the node in the line with CustomID 5.
            line.GetNode(0).Dispose();
            Assert.Equal(5, line.GetNode(0).CustomID);
        }

        [Fact]
        public void IndexesOutOfRangeFindNothingAndChangeNothing()
        {
            var line = new GSOGeoPowerLine();
            var node = new GSOGeoPowerLineNode { CustomID = 1 };
            // Inserting at 1 into an empty line is out of range and ignored; only AddNode then
            // succeeds.
            line.InsertNode(1, node);
            line.AddNode(node);
            // Index -1, removal of index 1 and setting index 1 are all out of range for one node,
            // and SetLink(0) fails because one node has no links.
            line.InsertNode(-1, node);
            line.RemoveNode(1);
            line.SetNode(1, new GSOGeoPowerLineNode { CustomID = 2 });
            line.SetLink(0, new GSOGeoPowerLineLink());
            Assert.Equal(new[] { 1 }, NodeIds(line));
            Assert.Equal(0, line.LinkCount);
            Assert.Null(line.GetNode(1));
            Assert.Null(line.GetNode(-1));
            Assert.Null(line.GetLink(0));
            Assert.Null(line.GetNodeInnerLink(1));

            GSORoute route = new GSOGeoDynamicRoute().Route;
            route.Add(1, 2, 3);
            // With one point, RemoveAt(1) and RemoveAt(-1) both leave the count at 1.
            route.RemoveAt(1);
            route.RemoveAt(-1);
            Assert.Equal(1, route.Count);
        }

        [Fact]
        public void DisposedEntitiesReadDefaultsAndIgnoreWrites()
        {
            var box = new GSOGeoBoxEntity { Length = 4 };
            var range = new GSOGeoRangeEllipsoidEntity { EndLat = 9 };
            var fountain = new GSOGeoFountain { Steps = 3 };
            var animation = new GSOGeoFrameAnimation { StartAnimationFrag = 2 };
            var line = new GSOGeoPowerLine();
            line.AddNode(new GSOGeoPowerLineNode());
            var dynamicRoute = new GSOGeoDynamicRoute();
            foreach (GSOGeometry geometry in new GSOGeometry[] { box, range, fountain, animation, line, dynamicRoute })
            {
                geometry.Dispose();
            }

            // Writes after Dispose are ignored, so Length still reads 0 rather than 5.
            box.Length = 5;
            range.EndLat = 7;
            animation.SetAnimationFragSpeed(1, 30);
            dynamicRoute.ActorGeometry = new GSOGeoBoxEntity();
            // A disposed box reads 0 for size, position and rotation but 1 for each scale.
            Assert.Equal(new[] { 0.0, 0, 1, 1, 1, 0, 0, 0 },
                new[] { box.Length, box.PositionX, box.ScaleX, box.ScaleY, box.ScaleZ, box.RotateZ, range.EndLat, fountain.Steps });
            // A disposed animation reads -1 for its start and end frames.
            Assert.Equal(new object[] { -1, -1, false, 0, false, false },
                new object[] { animation.StartAnimationFrag, animation.EndAnimationFrag, animation.IsSlerpPlayed, animation.GetAnimationFragSpeed(1), animation.IsLoaded(), animation.IsCoordInfoValid() });
            Assert.Equal(new object[] { 0, 0, null, null }, new object[] { line.NodeCount, line.LinkCount, line.GetNode(0), line.LinkLineStyle });
            Assert.Null(dynamicRoute.ActorGeometry);
            Assert.Null(dynamicRoute.Route);
        }

        [Fact]
        public void DisposedRouteAndTemplateDoNothing()
        {
            // The second argument true gives a wrapper over the engine's route that Dispose does
            // not refuse; after Dispose, Add and CircleRoute writes are ignored.
            var route = new GSORoute(new GSOGeoDynamicRoute().Route.gscHandle, true);
            route.Add(1, 2, 3);
            route.Dispose();
            route.Add(4, 5, 6);
            route.CircleRoute = true;
            // The altitude mode of the disposed route reads ClampToGround.
            Assert.Equal(new object[] { 0, false, EnumAltitudeMode.ClampToGround }, new object[] { route.Count, route.CircleRoute, route.AltitudeMode });

            var template = new GSOPowerLineTemplate();
            template.Dispose();
            // Disposing a template twice is allowed.
            template.Dispose();
            var node = new GSOGeoPowerLineNode();
            // A disposed template stores a zero pointer in the node, the same as null, and cloning
            // it gives a null handle.
            node.SetNodeTemplate(template);
            node.SetNodeTemplate(null);
            Assert.True(template.Clone().gscHandle == null);
            Assert.Equal(IntPtr.Zero, NativeObjects.Get<PowerLineNodeState>(node.gscHandle).Get<IntPtr>("NodeTemplate"));
        }
    }
}
