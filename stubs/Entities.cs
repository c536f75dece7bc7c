// Stand-in for the native engine: entities (boxes, spheres, ellipsoids, cylinders, frustums and
// their range sections), power lines with their nodes, links and templates, fountains, frame
// animations, dynamic routes with their routes, and particle geometries. Values are kept in the
// geometry's ValueBag; lists are real lists. Nothing is loaded or drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using GSC;

namespace GSC
{
    internal enum AltitudeMode { }

    internal partial struct GSGeoLinkLine { }
    internal partial struct GSPowerLineNodeTemplate { }
    internal partial struct GSPowerLineLinkTemplate { }
    internal partial struct GSGeoFX { }
    internal partial struct GSRoute { }

    /// <summary>A power line node: the entities its template gives it.</summary>
    internal sealed class PowerLineNodeState : GeometryState
    {
        internal List<IntPtr> Entities = new List<IntPtr>();

        internal PowerLineNodeState() : base(GSGeometry.GeometryType.PowerLineNode) { }

        internal override void CopyFrom(GeometryState other)
        {
            base.CopyFrom(other);
            PowerLineNodeState node = other as PowerLineNodeState;
            if (node != null)
            {
                Entities = new List<IntPtr>(node.Entities);
            }
        }
    }

    /// <summary>A power line link: the lines its template gives it.</summary>
    internal sealed class PowerLineLinkState : GeometryState
    {
        internal List<IntPtr> LinkLines = new List<IntPtr>();

        internal PowerLineLinkState() : base(GSGeometry.GeometryType.PowerLineLink) { }

        internal override void CopyFrom(GeometryState other)
        {
            base.CopyFrom(other);
            PowerLineLinkState link = other as PowerLineLinkState;
            if (link != null)
            {
                LinkLines = new List<IntPtr>(link.LinkLines);
            }
        }
    }

    /// <summary>A power line owns copies of its nodes, an inner link for each node and a link
    /// between each two neighbouring nodes.</summary>
    internal sealed unsafe class PowerLineState : GeometryState
    {
        internal List<IntPtr> Nodes = new List<IntPtr>(), InnerLinks = new List<IntPtr>(), Links = new List<IntPtr>();

        internal PowerLineState() : base(GSGeometry.GeometryType.PowerLine) { }

        private static IntPtr NewLink()
        {
            return (IntPtr)NativeObjects.Create<GSGeometry>(new PowerLineLinkState());
        }

        internal override void CopyFrom(GeometryState other)
        {
            base.CopyFrom(other);
            PowerLineState line = other as PowerLineState;
            if (line != null)
            {
                if (Nodes != line.Nodes)
                {
                    DestroyParts();
                }
                Nodes = line.Nodes.Select(Held.Geometry.Copy).ToList();
                InnerLinks = line.InnerLinks.Select(Held.Geometry.Copy).ToList();
                Links = line.Links.Select(Held.Geometry.Copy).ToList();
            }
        }

        internal override void Free()
        {
            base.Free();
            DestroyParts();
        }

        private void DestroyParts()
        {
            Nodes.Concat(InnerLinks).Concat(Links).ToList().ForEach(Held.Geometry.Free);
            Nodes.Clear();
            InnerLinks.Clear();
            Links.Clear();
        }

        internal void InsertNode(int index, GSGeoPowerLineNode* node)
        {
            if (index < 0 || index > Nodes.Count)
            {
                return;
            }
            Nodes.Insert(index, Held.Geometry.Copy((IntPtr)node));
            InnerLinks.Insert(index, NewLink());
            if (Nodes.Count > 1)
            {
                Links.Insert(Math.Min(index, Links.Count), NewLink());
            }
        }

        internal void RemoveNode(int index)
        {
            if (index < 0 || index >= Nodes.Count)
            {
                return;
            }
            Held.Geometry.Free(Nodes[index]);
            Held.Geometry.Free(InnerLinks[index]);
            Nodes.RemoveAt(index);
            InnerLinks.RemoveAt(index);
            if (Links.Count > 0)
            {
                int link = Math.Min(index, Links.Count - 1);
                Held.Geometry.Free(Links[link]);
                Links.RemoveAt(link);
            }
        }

        /// <summary>Puts a copy of p in the list's place index, destroying what was there.</summary>
        internal static void Set(List<IntPtr> list, int index, void* p)
        {
            if (p != null && index >= 0 && index < list.Count)
            {
                list[index] = Held.Geometry.Replace(list[index], p);
            }
        }
    }

    /// <summary>A route's point: where to fly to, and the speeds on the way there.</summary>
    internal struct RouteNode
    {
        internal double X, Y, Z, Speed, SpeedAcceleration, RotateSpeed;
    }

    internal sealed class RouteState : ICloneable
    {
        internal AltitudeMode Mode;
        internal List<RouteNode> Points = new List<RouteNode>();
        internal double Speed, SpeedAcceleration, RotateSpeed;
        internal bool Circle;

        public object Clone()
        {
            RouteState copy = (RouteState)MemberwiseClone();
            copy.Points = new List<RouteNode>(Points);
            return copy;
        }
    }

    /// <summary>A dynamic route moves its actor along its route; it keeps a route of its own, a
    /// new one to start with or a copy of the one it is given, and a copy of its actor.</summary>
    internal sealed unsafe class DynamicRouteState : GeometryState
    {
        internal IntPtr Route = (IntPtr)NativeObjects.Create<GSRoute>(new RouteState());

        internal DynamicRouteState() : base(GSGeometry.GeometryType.DynamicRoute) { }

        internal override void CopyFrom(GeometryState other)
        {
            base.CopyFrom(other);
            DynamicRouteState route = other as DynamicRouteState;
            if (route != null)
            {
                if (Route != route.Route)
                {
                    Held.Route.Free(Route);
                }
                Route = Held.Route.Copy(route.Route);
            }
        }

        internal override void Free()
        {
            base.Free();
            Held.Route.Free(Route);
            Route = IntPtr.Zero;
        }
    }

    /// <summary>A particle geometry keeps emitters of its own: copies of those it is given.</summary>
    internal sealed class ParticleGeometryState : GeometryState
    {
        internal List<IntPtr> Emitters = new List<IntPtr>();

        internal ParticleGeometryState() : base(GSGeometry.GeometryType.Particle) { }

        internal override void CopyFrom(GeometryState other)
        {
            base.CopyFrom(other);
            ParticleGeometryState particle = other as ParticleGeometryState;
            if (particle != null)
            {
                if (Emitters != particle.Emitters)
                {
                    Emitters.ForEach(Held.Emitter.Free);
                }
                Emitters = particle.Emitters.Select(Held.Emitter.Copy).ToList();
            }
        }

        internal override void Free()
        {
            base.Free();
            Emitters.ForEach(Held.Emitter.Free);
            Emitters.Clear();
        }
    }

    /// <summary>The kind of route that containers keep copies of.</summary>
    internal sealed unsafe partial class Held
    {
        internal static readonly Held Route = new Held(p => (IntPtr)GSCNative.GSRoute_Clone((GSRoute*)p), p => { GSCNative.GSRoute_Destruct((GSRoute*)p); NativeObjects.Free((void*)p); });
    }

    internal sealed class PowerLineTemplateState : ICloneable
    {
        public object Clone() { return MemberwiseClone(); }
    }

    // In-place constructors of the entities that a caller makes.
    internal unsafe partial struct GSGeoBoxEntity { internal GSGeoBoxEntity* Construct() { fixed (GSGeoBoxEntity* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.BoxEntity)); } }
    internal unsafe partial struct GSGeoSphereEntity { internal GSGeoSphereEntity* Construct() { fixed (GSGeoSphereEntity* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.SphereEntity)); } }
    internal unsafe partial struct GSGeoEllipsoidEntity { internal GSGeoEllipsoidEntity* Construct() { fixed (GSGeoEllipsoidEntity* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.EllipsoidEntity)); } }
    internal unsafe partial struct GSGeoRangeEllipsoidEntity { internal GSGeoRangeEllipsoidEntity* Construct() { fixed (GSGeoRangeEllipsoidEntity* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.RangeEllipsoidEntity)); } }
    internal unsafe partial struct GSGeoCylinderEntity { internal GSGeoCylinderEntity* Construct() { fixed (GSGeoCylinderEntity* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.CylinderEntity)); } }
    internal unsafe partial struct GSGeoEllipCylinderEntity { internal GSGeoEllipCylinderEntity* Construct() { fixed (GSGeoEllipCylinderEntity* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.EllipCylinderEntity)); } }
    internal unsafe partial struct GSGeoRangeEllipCylinderEntity { internal GSGeoRangeEllipCylinderEntity* Construct() { fixed (GSGeoRangeEllipCylinderEntity* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.RangeEllipCylinderEntity)); } }
    internal unsafe partial struct GSGeoEllipFrustumEntity { internal GSGeoEllipFrustumEntity* Construct() { fixed (GSGeoEllipFrustumEntity* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.EllipFrustumEntity)); } }
    internal unsafe partial struct GSGeoRangeEllipFrustumEntity { internal GSGeoRangeEllipFrustumEntity* Construct() { fixed (GSGeoRangeEllipFrustumEntity* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.RangeEllipFrustumEntity)); } }
    internal unsafe partial struct GSGeoFrustumEntity { internal GSGeoFrustumEntity* Construct() { fixed (GSGeoFrustumEntity* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.FrustumEntity)); } }
    internal unsafe partial struct GSGeoFountain { internal GSGeoFountain* Construct() { fixed (GSGeoFountain* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.Fountain)); } }
    internal unsafe partial struct GSGeoFrameAnimation { internal GSGeoFrameAnimation* Construct() { fixed (GSGeoFrameAnimation* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.FrameAnimation)); } }
    internal unsafe partial struct GSGeoPowerLineNode { internal GSGeoPowerLineNode* Construct() { fixed (GSGeoPowerLineNode* p = &this) return NativeObjects.Construct(p, new PowerLineNodeState()); } }
    internal unsafe partial struct GSGeoPowerLineLink { internal GSGeoPowerLineLink* Construct() { fixed (GSGeoPowerLineLink* p = &this) return NativeObjects.Construct(p, new PowerLineLinkState()); } }
    internal unsafe partial struct GSGeoPowerLine { internal GSGeoPowerLine* Construct() { fixed (GSGeoPowerLine* p = &this) return NativeObjects.Construct(p, new PowerLineState()); } }
    internal unsafe partial struct GSGeoDynamicRoute { internal GSGeoDynamicRoute* Construct() { fixed (GSGeoDynamicRoute* p = &this) return NativeObjects.Construct(p, new DynamicRouteState()); } }
    internal unsafe partial struct GSGeoFXParticle { internal GSGeoFXParticle* Construct() { fixed (GSGeoFXParticle* p = &this) return NativeObjects.Construct(p, new ParticleGeometryState()); } }
    internal unsafe partial struct GSGeoFXSpark { internal GSGeoFXSpark* Construct() { fixed (GSGeoFXSpark* p = &this) return NativeObjects.Construct(p, new GeometryState(GSGeometry.GeometryType.Spark)); } }

    internal unsafe partial struct GSPowerLineTemplate
    {
        internal GSPowerLineTemplate* Construct()
        {
            fixed (GSPowerLineTemplate* p = &this)
            {
                return NativeObjects.Construct(p, new PowerLineTemplateState());
            }
        }

        internal GSPowerLineTemplate* Clone()
        {
            fixed (GSPowerLineTemplate* p = &this)
            {
                return NativeObjects.Create<GSPowerLineTemplate>(NativeObjects.Get<PowerLineTemplateState>(p).Clone());
            }
        }

        internal void Destruct()
        {
            fixed (GSPowerLineTemplate* p = &this)
            {
                NativeObjects.Drop(p);
            }
        }
    }

    internal static unsafe partial class GSCNative
    {
        private static RouteState Route(GSRoute* p) { return NativeObjects.Get<RouteState>(p); }

        internal static GSRoute* GSRoute_Clone(GSRoute* p) { return NativeObjects.Create<GSRoute>(Route(p).Clone()); }
        internal static void GSRoute_Destruct(GSRoute* p) { NativeObjects.Drop(p); }
        internal static AltitudeMode GSRoute_GetAltitudeMode(GSRoute* p) { return Route(p).Mode; }
        internal static void GSRoute_SetAltitudeMode(GSRoute* p, AltitudeMode mode) { Route(p).Mode = mode; }
        internal static int GSRoute_GetCount(GSRoute* p) { return Route(p).Points.Count; }
        internal static void GSRoute_SetSpeed(GSRoute* p, double value) { Route(p).Speed = value; }
        internal static void GSRoute_SetSpeedAcceleration(GSRoute* p, double value) { Route(p).SpeedAcceleration = value; }
        internal static void GSRoute_SetRotateSpeed(GSRoute* p, double value) { Route(p).RotateSpeed = value; }
        internal static byte GSRoute_GetCircleRoute(GSRoute* p) { return (byte)(Route(p).Circle ? 1 : 0); }
        internal static void GSRoute_SetCircleRoute(GSRoute* p, byte value) { Route(p).Circle = value != 0; }

        internal static void GSRoute_Add(GSRoute* p, double x, double y, double z, double speed, double acceleration, double rotateSpeed)
        {
            Route(p).Points.Add(new RouteNode { X = x, Y = y, Z = z, Speed = speed, SpeedAcceleration = acceleration, RotateSpeed = rotateSpeed });
        }

        /// <summary>Adds a point flown to at the route's current speeds.</summary>
        internal static void GSRoute_Add(GSRoute* p, double x, double y, double z)
        {
            RouteState route = Route(p);
            GSRoute_Add(p, x, y, z, route.Speed, route.SpeedAcceleration, route.RotateSpeed);
        }

        internal static void GSRoute_RemoveAt(GSRoute* p, int index)
        {
            List<RouteNode> points = Route(p).Points;
            if (index >= 0 && index < points.Count)
            {
                points.RemoveAt(index);
            }
        }

        internal static void GSRoute_RemoveAll(GSRoute* p) { Route(p).Points.Clear(); }
    }

    internal static unsafe partial class gscGeo
    {
        internal static int gscGetGSGeoFountainSteps(GSGeoFountain* p) { return ValueBag.Of(p).Get<int>("Steps"); }
        internal static void gscSetGSGeoFountainSteps(GSGeoFountain* p, int value) { ValueBag.Of(p).Set("Steps", value); }
        internal static int gscGetGSGeoFountainRaysPerStep(GSGeoFountain* p) { return ValueBag.Of(p).Get<int>("RaysPerStep"); }
        internal static void gscSetGSGeoFountainRaysPerStep(GSGeoFountain* p, int value) { ValueBag.Of(p).Set("RaysPerStep", value); }
        internal static int gscGetGSGeoFountainDropsPerRay(GSGeoFountain* p) { return ValueBag.Of(p).Get<int>("DropsPerRay"); }
        internal static void gscSetGSGeoFountainDropsPerRay(GSGeoFountain* p, int value) { ValueBag.Of(p).Set("DropsPerRay", value); }
        internal static float gscGetGSGeoFountainDropSize(GSGeoFountain* p) { return ValueBag.Of(p).Get<float>("DropSize"); }
        internal static void gscSetGSGeoFountainDropSize(GSGeoFountain* p, float value) { ValueBag.Of(p).Set("DropSize", value); }
        internal static float gscGetGSGeoFountainAngleOfDeepestStep(GSGeoFountain* p) { return ValueBag.Of(p).Get<float>("AngleOfDeepestStep"); }
        internal static void gscSetGSGeoFountainAngleOfDeepestStep(GSGeoFountain* p, float value) { ValueBag.Of(p).Set("AngleOfDeepestStep", value); }
        internal static float gscGetGSGeoFountainAccFactor(GSGeoFountain* p) { return ValueBag.Of(p).Get<float>("AccFactor"); }
        internal static void gscSetGSGeoFountainAccFactor(GSGeoFountain* p, float value) { ValueBag.Of(p).Set("AccFactor", value); }

        internal static sbyte* gscGetGSGeoFrameAnimationFilePath(GSGeoFrameAnimation* p) { return ValueBag.Of(p).Text("FilePath"); }
        internal static sbyte* gscGetGSGeoFrameAnimationMD2TexturePath(GSGeoFrameAnimation* p) { return ValueBag.Of(p).Text("MD2TexturePath"); }
        internal static int gscGetGSGeoFrameAnimationStartAnimationFrag(GSGeoFrameAnimation* p) { return ValueBag.Of(p).Get<int>("StartAnimationFrag"); }
        internal static void gscSetGSGeoFrameAnimationStartAnimationFrag(GSGeoFrameAnimation* p, int value) { ValueBag.Of(p).Set("StartAnimationFrag", value); }
        internal static int gscGetGSGeoFrameAnimationEndAnimationFrag(GSGeoFrameAnimation* p) { return ValueBag.Of(p).Get<int>("EndAnimationFrag"); }
        internal static void gscSetGSGeoFrameAnimationEndAnimationFrag(GSGeoFrameAnimation* p, int value) { ValueBag.Of(p).Set("EndAnimationFrag", value); }
        internal static byte gscIsGSGeoFrameAnimationSlerpPlayed(GSGeoFrameAnimation* p) { return ValueBag.Of(p).Get<byte>("SlerpPlayed"); }
        internal static void gscSetGSGeoFrameAnimationSlerpPlayed(GSGeoFrameAnimation* p, byte value) { ValueBag.Of(p).Set("SlerpPlayed", value); }
        internal static void gscSetGeoFrameAnimationFragSpeed(GSGeoFrameAnimation* p, byte frag, byte fps) { ValueBag.Of(p).Set("FragSpeed" + frag, fps); }
        internal static byte gscGetGeoFrameAnimationFragSpeed(GSGeoFrameAnimation* p, byte frag) { return ValueBag.Of(p).Get<byte>("FragSpeed" + frag); }
        internal static byte gscIsGSGeoFrameAnimationCoordInfoValid(GSGeoFrameAnimation* p) { return ValueBag.Of(p).Get<byte>("CoordInfoValid"); }
        internal static byte gscIsGSGeoFrameAnimationLoaded(GSGeoFrameAnimation* p) { return ValueBag.Of(p).Get<byte>("Loaded"); }

        /// <summary>Reading the CFA and MD2 files is loading that the stand-in does not do.</summary>
        internal static void gscLoadGSGeoFrameAnimation(GSGeoFrameAnimation* p) { ValueBag.Of(p); }
        internal static void gscLoadGSGeoFrameAnimationCFABaseInfo(GSGeoFrameAnimation* p) { ValueBag.Of(p); }
        internal static void gscLoadGSGeoFrameAnimationCFACoordInfo(GSGeoFrameAnimation* p) { ValueBag.Of(p); }

        private static DynamicRouteState Dynamic(GSGeoDynamicRoute* p) { return NativeObjects.Get<DynamicRouteState>(p); }

        internal static GSGeometry* gscGetGSGeoDynamicRouteActorGeometry(GSGeoDynamicRoute* p) { return (GSGeometry*)ValueBag.Of(p).Get<IntPtr>("ActorGeometry"); }
        internal static void gscSetGSGeoDynamicRouteActorGeometry(GSGeoDynamicRoute* p, GSGeometry* actor) { ValueBag.Of(p).Keep("ActorGeometry", actor, Held.Geometry); }
        internal static GSRoute* gscGetGSGeoDynamicRouteRoute(GSGeoDynamicRoute* p) { return (GSRoute*)Dynamic(p).Route; }
        internal static void gscSetGSGeoDynamicRouteRoute(GSGeoDynamicRoute* p, GSRoute* route) { Dynamic(p).Route = Held.Route.Replace(Dynamic(p).Route, route); }
    }
}

internal partial class Module1
{
    /// <summary>The list's geometry with the id, or null.</summary>
    private static unsafe void* ItemWithId(List<IntPtr> list, int id)
    {
        return (void*)list.FirstOrDefault(p => NativeObjects.Get<GeometryState>((void*)p).Id == id);
    }

    // Box.
    internal static unsafe double aacm(GSGeoBoxEntity* p) { return ValueBag.Of(p).Get<double>("Length"); }
    internal static unsafe void aacl(GSGeoBoxEntity* p, double value) { ValueBag.Of(p).Set("Length", value); }
    internal static unsafe double aack(GSGeoBoxEntity* p) { return ValueBag.Of(p).Get<double>("Width"); }
    internal static unsafe void aacj(GSGeoBoxEntity* p, double value) { ValueBag.Of(p).Set("Width", value); }
    internal static unsafe double aaci(GSGeoBoxEntity* p) { return ValueBag.Of(p).Get<double>("Height"); }
    internal static unsafe void aach(GSGeoBoxEntity* p, double value) { ValueBag.Of(p).Set("Height", value); }

    // Sphere.
    internal static unsafe double aaqw(GSGeoSphereEntity* p) { return ValueBag.Of(p).Get<double>("Radius"); }
    internal static unsafe void aaqv(GSGeoSphereEntity* p, double value) { ValueBag.Of(p).Set("Radius", value); }
    internal static unsafe int aaqu(GSGeoSphereEntity* p) { return ValueBag.Of(p).Get<int>("Stacks"); }
    internal static unsafe void aaqt(GSGeoSphereEntity* p, int value) { ValueBag.Of(p).Set("Stacks", value); }
    internal static unsafe int aaqs(GSGeoSphereEntity* p) { return ValueBag.Of(p).Get<int>("Slices"); }
    internal static unsafe void aaqr(GSGeoSphereEntity* p, int value) { ValueBag.Of(p).Set("Slices", value); }

    // Ellipsoid, and the range ellipsoid's longitudes and latitudes.
    internal static unsafe double aaff(GSGeoEllipsoidEntity* p) { return ValueBag.Of(p).Get<double>("XRadius"); }
    internal static unsafe void aafe(GSGeoEllipsoidEntity* p, double value) { ValueBag.Of(p).Set("XRadius", value); }
    internal static unsafe double aafd(GSGeoEllipsoidEntity* p) { return ValueBag.Of(p).Get<double>("YRadius"); }
    internal static unsafe void aafc(GSGeoEllipsoidEntity* p, double value) { ValueBag.Of(p).Set("YRadius", value); }
    internal static unsafe double aafb(GSGeoEllipsoidEntity* p) { return ValueBag.Of(p).Get<double>("ZRadius"); }
    internal static unsafe void aafa(GSGeoEllipsoidEntity* p, double value) { ValueBag.Of(p).Set("ZRadius", value); }
    internal static unsafe int aaez(GSGeoEllipsoidEntity* p) { return ValueBag.Of(p).Get<int>("Stacks"); }
    internal static unsafe void aaey(GSGeoEllipsoidEntity* p, int value) { ValueBag.Of(p).Set("Stacks", value); }
    internal static unsafe int aaex(GSGeoEllipsoidEntity* p) { return ValueBag.Of(p).Get<int>("Slices"); }
    internal static unsafe void aaew(GSGeoEllipsoidEntity* p, int value) { ValueBag.Of(p).Set("Slices", value); }
    internal static unsafe double aapf(GSGeoRangeEllipsoidEntity* p) { return ValueBag.Of(p).Get<double>("StartLon"); }
    internal static unsafe void aape(GSGeoRangeEllipsoidEntity* p, double value) { ValueBag.Of(p).Set("StartLon", value); }
    internal static unsafe double aapb(GSGeoRangeEllipsoidEntity* p) { return ValueBag.Of(p).Get<double>("EndLon"); }
    internal static unsafe void aapa(GSGeoRangeEllipsoidEntity* p, double value) { ValueBag.Of(p).Set("EndLon", value); }
    internal static unsafe double aapd(GSGeoRangeEllipsoidEntity* p) { return ValueBag.Of(p).Get<double>("StartLat"); }
    internal static unsafe void aapc(GSGeoRangeEllipsoidEntity* p, double value) { ValueBag.Of(p).Set("StartLat", value); }
    internal static unsafe double aaoz(GSGeoRangeEllipsoidEntity* p) { return ValueBag.Of(p).Get<double>("EndLat"); }
    internal static unsafe void aaoy(GSGeoRangeEllipsoidEntity* p, double value) { ValueBag.Of(p).Set("EndLat", value); }

    // Cylinder.
    internal static unsafe double aada(GSGeoCylinderEntity* p) { return ValueBag.Of(p).Get<double>("Radius"); }
    internal static unsafe void aacz(GSGeoCylinderEntity* p, double value) { ValueBag.Of(p).Set("Radius", value); }
    internal static unsafe double aacy(GSGeoCylinderEntity* p) { return ValueBag.Of(p).Get<double>("Length"); }
    internal static unsafe void aacx(GSGeoCylinderEntity* p, double value) { ValueBag.Of(p).Set("Length", value); }
    internal static unsafe int aacw(GSGeoCylinderEntity* p) { return ValueBag.Of(p).Get<int>("Slices"); }
    internal static unsafe void aacv(GSGeoCylinderEntity* p, int value) { ValueBag.Of(p).Set("Slices", value); }

    // Elliptic cylinder, and the range section's angles.
    internal static unsafe double aadt(GSGeoEllipCylinderEntity* p) { return ValueBag.Of(p).Get<double>("XRadius"); }
    internal static unsafe void aads(GSGeoEllipCylinderEntity* p, double value) { ValueBag.Of(p).Set("XRadius", value); }
    internal static unsafe double aadr(GSGeoEllipCylinderEntity* p) { return ValueBag.Of(p).Get<double>("YRadius"); }
    internal static unsafe void aadq(GSGeoEllipCylinderEntity* p, double value) { ValueBag.Of(p).Set("YRadius", value); }
    internal static unsafe double aadp(GSGeoEllipCylinderEntity* p) { return ValueBag.Of(p).Get<double>("Length"); }
    internal static unsafe void aado(GSGeoEllipCylinderEntity* p, double value) { ValueBag.Of(p).Set("Length", value); }
    internal static unsafe int aadn(GSGeoEllipCylinderEntity* p) { return ValueBag.Of(p).Get<int>("Slices"); }
    internal static unsafe void aadm(GSGeoEllipCylinderEntity* p, int value) { ValueBag.Of(p).Set("Slices", value); }
    internal static unsafe double aaor(GSGeoRangeEllipCylinderEntity* p) { return ValueBag.Of(p).Get<double>("StartAngle"); }
    internal static unsafe void aaoq(GSGeoRangeEllipCylinderEntity* p, double value) { ValueBag.Of(p).Set("StartAngle", value); }
    internal static unsafe double aaop(GSGeoRangeEllipCylinderEntity* p) { return ValueBag.Of(p).Get<double>("EndAngle"); }
    internal static unsafe void aaoo(GSGeoRangeEllipCylinderEntity* p, double value) { ValueBag.Of(p).Set("EndAngle", value); }

    // Elliptic frustum, and the range section's angles.
    internal static unsafe double aaei(GSGeoEllipFrustumEntity* p) { return ValueBag.Of(p).Get<double>("BottomXRadius"); }
    internal static unsafe void aaeh(GSGeoEllipFrustumEntity* p, double value) { ValueBag.Of(p).Set("BottomXRadius", value); }
    internal static unsafe double aaeg(GSGeoEllipFrustumEntity* p) { return ValueBag.Of(p).Get<double>("BottomYRadius"); }
    internal static unsafe void aaef(GSGeoEllipFrustumEntity* p, double value) { ValueBag.Of(p).Set("BottomYRadius", value); }
    internal static unsafe double aaee(GSGeoEllipFrustumEntity* p) { return ValueBag.Of(p).Get<double>("TopXRadius"); }
    internal static unsafe void aaed(GSGeoEllipFrustumEntity* p, double value) { ValueBag.Of(p).Set("TopXRadius", value); }
    internal static unsafe double aaec(GSGeoEllipFrustumEntity* p) { return ValueBag.Of(p).Get<double>("TopYRadius"); }
    internal static unsafe void aaeb(GSGeoEllipFrustumEntity* p, double value) { ValueBag.Of(p).Set("TopYRadius", value); }
    internal static unsafe double aaea(GSGeoEllipFrustumEntity* p) { return ValueBag.Of(p).Get<double>("Length"); }
    internal static unsafe void aadz(GSGeoEllipFrustumEntity* p, double value) { ValueBag.Of(p).Set("Length", value); }
    internal static unsafe int aady(GSGeoEllipFrustumEntity* p) { return ValueBag.Of(p).Get<int>("Slices"); }
    internal static unsafe void aadx(GSGeoEllipFrustumEntity* p, int value) { ValueBag.Of(p).Set("Slices", value); }
    internal static unsafe double aaow(GSGeoRangeEllipFrustumEntity* p) { return ValueBag.Of(p).Get<double>("StartAngle"); }
    internal static unsafe void aaov(GSGeoRangeEllipFrustumEntity* p, double value) { ValueBag.Of(p).Set("StartAngle", value); }
    internal static unsafe double aaou(GSGeoRangeEllipFrustumEntity* p) { return ValueBag.Of(p).Get<double>("EndAngle"); }
    internal static unsafe void aaot(GSGeoRangeEllipFrustumEntity* p, double value) { ValueBag.Of(p).Set("EndAngle", value); }

    // Frustum.
    internal static unsafe double aahs(GSGeoFrustumEntity* p) { return ValueBag.Of(p).Get<double>("BottomRadius"); }
    internal static unsafe void aahr(GSGeoFrustumEntity* p, double value) { ValueBag.Of(p).Set("BottomRadius", value); }
    internal static unsafe double aahq(GSGeoFrustumEntity* p) { return ValueBag.Of(p).Get<double>("TopRadius"); }
    internal static unsafe void aahp(GSGeoFrustumEntity* p, double value) { ValueBag.Of(p).Set("TopRadius", value); }
    internal static unsafe double aaho(GSGeoFrustumEntity* p) { return ValueBag.Of(p).Get<double>("Length"); }
    internal static unsafe void aahn(GSGeoFrustumEntity* p, double value) { ValueBag.Of(p).Set("Length", value); }
    internal static unsafe int aahm(GSGeoFrustumEntity* p) { return ValueBag.Of(p).Get<int>("Slices"); }
    internal static unsafe void aahl(GSGeoFrustumEntity* p, int value) { ValueBag.Of(p).Set("Slices", value); }

    // Power line node: the entities its template gives it.
    private static unsafe PowerLineNodeState Node(GSGeoPowerLineNode* p) { return NativeObjects.Get<PowerLineNodeState>(p); }

    internal static unsafe int aaok(GSGeoPowerLineNode* p) { return Node(p).Entities.Count; }
    internal static unsafe GSGeoEntity* aaoh(GSGeoPowerLineNode* p, int index) { return (GSGeoEntity*)ItemAt(Node(p).Entities, index); }
    internal static unsafe void aaog(GSGeoPowerLineNode* p, GSPowerLineNodeTemplate* template) { ValueBag.Of(p).Set("NodeTemplate", (IntPtr)template); }

    internal static unsafe GSGeoEntity* aaoj(GSGeoPowerLineNode* p, int id) { return (GSGeoEntity*)ItemWithId(Node(p).Entities, id); }

    // Power line link: the lines its template gives it, and its line style.
    private static unsafe PowerLineLinkState Link(GSGeoPowerLineLink* p) { return NativeObjects.Get<PowerLineLinkState>(p); }

    internal static unsafe GSElecLineStyle3D* aaoc(GSGeoPowerLineLink* p) { return (GSElecLineStyle3D*)ValueBag.Of(p).Get<IntPtr>("LinkLineStyle"); }
    internal static unsafe void aaob(GSGeoPowerLineLink* p, GSElecLineStyle3D* style) { ValueBag.Of(p).Keep("LinkLineStyle", style, Held.Style); }
    internal static unsafe void aaoa(GSGeoPowerLineLink* p, GSElecLineStyle3D* style) { ValueBag.Of(p).Keep("LinkLineStyle", style, Held.Style); }
    internal static unsafe int aanz(GSGeoPowerLineLink* p) { return Link(p).LinkLines.Count; }
    internal static unsafe GSGeoLinkLine* aanw(GSGeoPowerLineLink* p, int index) { return (GSGeoLinkLine*)ItemAt(Link(p).LinkLines, index); }
    internal static unsafe void aanv(GSGeoPowerLineLink* p, GSPowerLineLinkTemplate* template) { ValueBag.Of(p).Set("LinkTemplate", (IntPtr)template); }

    internal static unsafe GSGeoLinkLine* aanx(GSGeoPowerLineLink* p, int id) { return (GSGeoLinkLine*)ItemWithId(Link(p).LinkLines, id); }

    // Power line: nodes, links and their styles.
    private static unsafe PowerLineState Line(GSGeoPowerLine* p) { return NativeObjects.Get<PowerLineState>(p); }

    internal static unsafe int aant(GSGeoPowerLine* p) { return Line(p).Nodes.Count; }
    internal static unsafe int aans(GSGeoPowerLine* p) { return Line(p).Links.Count; }
    internal static unsafe GSElecLineStyle3D* aanr(GSGeoPowerLine* p) { return (GSElecLineStyle3D*)ValueBag.Of(p).Get<IntPtr>("LinkLineStyle"); }
    internal static unsafe void aanq(GSGeoPowerLine* p, GSElecLineStyle3D* style) { ValueBag.Of(p).Keep("LinkLineStyle", style, Held.Style); }
    internal static unsafe void aanp(GSGeoPowerLine* p, GSElecLineStyle3D* style) { ValueBag.Of(p).Keep("LinkLineStyle", style, Held.Style); }
    internal static unsafe GSElecLineStyle3D* aano(GSGeoPowerLine* p) { return (GSElecLineStyle3D*)ValueBag.Of(p).Get<IntPtr>("InnerLinkLineStyle"); }
    internal static unsafe void aann(GSGeoPowerLine* p, GSElecLineStyle3D* style) { ValueBag.Of(p).Keep("InnerLinkLineStyle", style, Held.Style); }
    internal static unsafe void aanm(GSGeoPowerLine* p, GSElecLineStyle3D* style) { ValueBag.Of(p).Keep("InnerLinkLineStyle", style, Held.Style); }
    internal static unsafe void aanl(GSGeoPowerLine* p, GSGeoPowerLineNode* node) { Line(p).InsertNode(Line(p).Nodes.Count, node); }
    internal static unsafe void aank(GSGeoPowerLine* p, int index) { Line(p).RemoveNode(index); }
    internal static unsafe void aanj(GSGeoPowerLine* p, int index, GSGeoPowerLineNode* node) { Line(p).InsertNode(index, node); }
    internal static unsafe GSGeoPowerLineNode* aani(GSGeoPowerLine* p, int index) { return (GSGeoPowerLineNode*)ItemAt(Line(p).Nodes, index); }
    internal static unsafe void aanh(GSGeoPowerLine* p, int index, GSGeoPowerLineNode* node) { PowerLineState.Set(Line(p).Nodes, index, node); }
    internal static unsafe GSGeoPowerLineLink* aang(GSGeoPowerLine* p, int index) { return (GSGeoPowerLineLink*)ItemAt(Line(p).InnerLinks, index); }
    internal static unsafe void aanf(GSGeoPowerLine* p, int index, GSGeoPowerLineLink* link) { PowerLineState.Set(Line(p).InnerLinks, index, link); }
    internal static unsafe GSGeoPowerLineLink* aane(GSGeoPowerLine* p, int index) { return (GSGeoPowerLineLink*)ItemAt(Line(p).Links, index); }
    internal static unsafe void aand(GSGeoPowerLine* p, int index, GSGeoPowerLineLink* link) { PowerLineState.Set(Line(p).Links, index, link); }

    // Particle geometry: its emitters, copies of its own of those it is given.
    private static unsafe List<IntPtr> Emitters(GSGeoFXParticle* p) { return NativeObjects.Get<ParticleGeometryState>(p).Emitters; }

    internal static unsafe void aako(GSGeoFXParticle* p, GSParticleEmitter* emitter)
    {
        if (emitter != null)
        {
            Emitters(p).Add(Held.Emitter.Copy((IntPtr)emitter));
        }
    }

    internal static unsafe void aakn(GSGeoFXParticle* p, int index, GSParticleEmitter* emitter)
    {
        if (emitter != null && index >= 0 && index <= Emitters(p).Count)
        {
            Emitters(p).Insert(index, Held.Emitter.Copy((IntPtr)emitter));
        }
    }

    internal static unsafe void aakm(GSGeoFXParticle* p, int index)
    {
        if (index >= 0 && index < Emitters(p).Count)
        {
            Held.Emitter.Free(Emitters(p)[index]);
            Emitters(p).RemoveAt(index);
        }
    }

    internal static unsafe void aakk(GSGeoFXParticle* p)
    {
        Emitters(p).ForEach(Held.Emitter.Free);
        Emitters(p).Clear();
    }
    internal static unsafe GSParticleEmitter* aakj(GSGeoFXParticle* p, int index) { return (GSParticleEmitter*)ItemAt(Emitters(p), index); }
    internal static unsafe int aakh(GSGeoFXParticle* p) { return Emitters(p).Count; }
}
