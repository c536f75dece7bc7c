// Stand-in for the native engine: the plane-3D window and its scene, the scene's memory layer and
// camera, and the engine's window manager, as far as GSOPlane3DScene and GSOPlane3DControl call
// them. The scene's features are a real list, each with an ID handed out by a counter. The plane
// callbacks in Module1.CallbacksAndPolygonStorage.cs (a cursor to load, a feature deleted with
// the delete key) come from the engine's own mouse and keyboard handling, which the stand-in does
// not have. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace GSC
{
    /// <summary>A plane window: the window's values, the handle it was made for and the scene it shows.</summary>
    internal sealed class Plane3DWindowState : WindowState
    {
        internal long HWnd;
        internal IntPtr Scene;
        internal bool SceneAxisVisible, SceneGridVisible;
    }

    /// <summary>A feature held by a plane scene, with the ID the scene gave it and its custom ID.</summary>
    internal sealed class Plane3DFeature
    {
        internal IntPtr Feature;
        internal int ID, CustomID;
    }

    internal sealed unsafe class Plane3DSceneState
    {
        internal bool AntiAlias, NeedRefresh;
        internal GSMemoryLayer* MemoryLayer;
        internal GS3DCamera* Camera;
        internal readonly List<Plane3DFeature> Features = new List<Plane3DFeature>();
    }

    internal sealed class CameraState
    {
        internal double X, Y, Z;
    }

    internal static unsafe partial class Globe_Module1
    {
        /// <summary>Creates a plane window for a window handle, with its scene, memory layer and camera.</summary>
        internal static GSPlane3DWindow* Plane3DWindow_Create(HWND__* hWnd)
        {
            Plane3DSceneState scene = new Plane3DSceneState
            {
                MemoryLayer = NativeObjects.Create<GSMemoryLayer>(new LayerState { Kind = GSLayer.LayerType.Memory }),
                Camera = NativeObjects.Create<GS3DCamera>(new CameraState()),
            };
            Plane3DWindowState window = new Plane3DWindowState { HWnd = (long)hWnd, Scene = (IntPtr)NativeObjects.Create<GSPlane3DScene>(scene) };
            return NativeObjects.Create<GSPlane3DWindow>(window);
        }

        internal static GSPlane3DScene* Plane3DWindow_GetScene(GSPlane3DWindow* p) { return (GSPlane3DScene*)NativeObjects.Get<Plane3DWindowState>(p).Scene; }

        internal static GS3DWindow* Plane3DWindow_GetWnd(GSPlane3DWindow* p) { GC.KeepAlive(NativeObjects.Get<Plane3DWindowState>(p)); return (GS3DWindow*)p; }
    }

    internal static unsafe partial class GSCModule1
    {
        internal static void GS3DScene_NeedRefresh(GS3DScene* p) { NativeObjects.Get<Plane3DSceneState>(p).NeedRefresh = true; }
    }

    internal static unsafe partial class GSCModule5
    {
        internal static void GS3DWindow_SetRenderMode(GS3DWindow* p, int nMode) { NativeObjects.Get<WindowState>(p).RenderMode = nMode; }
    }

    internal static unsafe partial class GSModule1
    {
        private static GS3DWindowMgr* windowMgr;

        /// <summary>The engine's one window manager: the list of its windows.</summary>
        internal static GS3DWindowMgr* Glb3DWindowMgr_GetInstance()
        {
            if (windowMgr == null)
            {
                windowMgr = NativeObjects.Create<GS3DWindowMgr>(new List<IntPtr>());
            }
            return windowMgr;
        }
    }

    internal static unsafe partial class _GS3DWindowMgr
    {
        internal static void AddWindow(GS3DWindowMgr* p, GS3DWindow* pWindow) { NativeObjects.Get<List<IntPtr>>(p).Add((IntPtr)pWindow); }

        /// <summary>
        /// The manager owns its windows: a plane window leaves the list and is freed with its
        /// scene, whose features get their references back.
        /// </summary>
        internal static void RemoveWindow(GS3DWindowMgr* p, GS3DWindow* pWindow)
        {
            if (!NativeObjects.Get<List<IntPtr>>(p).Remove((IntPtr)pWindow))
            {
                return;
            }
            GSPlane3DScene* pScene = (GSPlane3DScene*)NativeObjects.Get<Plane3DWindowState>(pWindow).Scene;
            Plane3DSceneState scene = NativeObjects.Get<Plane3DSceneState>(pScene);
            _GSPlane3DScene.RemoveAllFeature(pScene);
            NativeObjects.Destroy(scene.MemoryLayer);
            NativeObjects.Destroy(scene.Camera);
            NativeObjects.Destroy(pScene);
            NativeObjects.Destroy(pWindow);
        }
    }

    internal static unsafe partial class _GSPlane3DWindow
    {
        private static Plane3DWindowState Window(GS3DWindow* p) { return NativeObjects.Get<Plane3DWindowState>(p); }

        internal static byte GetSceneAxisVisible(GS3DWindow* p) { return (byte)(Window(p).SceneAxisVisible ? 1 : 0); }
        internal static void SetSceneAxisVisible(GS3DWindow* p, byte value) { Window(p).SceneAxisVisible = value != 0; }
        internal static byte GetSceneGridVisible(GS3DWindow* p) { return (byte)(Window(p).SceneGridVisible ? 1 : 0); }
        internal static void SetSceneGridVisible(GS3DWindow* p, byte value) { Window(p).SceneGridVisible = value != 0; }
        internal static int GetAction(GS3DWindow* p) { return Window(p).Action; }
    }

    internal static unsafe partial class _GSPlane3DScene
    {
        private static int lastFeatureID;

        private static Plane3DSceneState Scene(GSPlane3DScene* p) { return NativeObjects.Get<Plane3DSceneState>(p); }

        internal static byte GetAntiAliasStatus(GSPlane3DScene* p) { return (byte)(Scene(p).AntiAlias ? 1 : 0); }
        internal static void SetAntiAliasStatus(GSPlane3DScene* p, byte value) { Scene(p).AntiAlias = value != 0; }
        internal static GSMemoryLayer* GetMemoryLayer(GSPlane3DScene* p) { return Scene(p).MemoryLayer; }
        internal static GS3DCamera* GetCamera(GSPlane3DScene* p) { return Scene(p).Camera; }

        /// <summary>The scene takes a reference to the feature and gives it the next ID.</summary>
        internal static GSFeature* AddFeature(GSPlane3DScene* p, GSFeature* pFeature)
        {
            pFeature->AddRef();
            Scene(p).Features.Add(new Plane3DFeature { Feature = (IntPtr)pFeature, ID = ++lastFeatureID });
            return pFeature;
        }

        private static GSFeature* Find(GSPlane3DScene* p, Predicate<Plane3DFeature> match)
        {
            Plane3DFeature found = Scene(p).Features.Find(match);
            return found != null ? (GSFeature*)found.Feature : null;
        }

        internal static GSFeature* GetFeatureByIndex(GSPlane3DScene* p, int nIndex)
        {
            List<Plane3DFeature> features = Scene(p).Features;
            return nIndex >= 0 && nIndex < features.Count ? (GSFeature*)features[nIndex].Feature : null;
        }

        internal static GSFeature* GetFeatureByID(GSPlane3DScene* p, int nID) { return Find(p, f => f.ID == nID); }

        internal static GSFeature* GetFeatureByCustomID(GSPlane3DScene* p, int nID) { return Find(p, f => f.CustomID == nID); }

        internal static void RemoveFeatureByIndex(GSPlane3DScene* p, int nIndex)
        {
            List<Plane3DFeature> features = Scene(p).Features;
            if (nIndex >= 0 && nIndex < features.Count)
            {
                GSFeature* pFeature = (GSFeature*)features[nIndex].Feature;
                features.RemoveAt(nIndex);
                pFeature->Release();
            }
        }

        private static void Remove(GSPlane3DScene* p, Predicate<Plane3DFeature> match)
        {
            RemoveFeatureByIndex(p, Scene(p).Features.FindIndex(match));
        }

        internal static void RemoveFeature(GSPlane3DScene* p, GSFeature* pFeature) { Remove(p, f => f.Feature == (IntPtr)pFeature); }

        internal static void RemoveFeatureByID(GSPlane3DScene* p, int nID) { Remove(p, f => f.ID == nID); }

        internal static void RemoveFeatureByCustomID(GSPlane3DScene* p, int nID) { Remove(p, f => f.CustomID == nID); }

        internal static void RemoveAllFeature(GSPlane3DScene* p)
        {
            while (Scene(p).Features.Count > 0)
            {
                RemoveFeatureByIndex(p, 0);
            }
        }
    }

    /// <summary>The camera keeps the position it is set to; its moves are navigation and move nothing.</summary>
    internal static unsafe partial class _GS3DCamera
    {
        internal static void Zoom(GS3DCamera* p, double dZoomRadio) { }
        internal static void Translate(GS3DCamera* p, double x, double y, double z) { }
        internal static void Rotate(GS3DCamera* p, double dAngleX, double dAngleY, double dAngleZ) { }

        internal static void SetPosition(GS3DCamera* p, double x, double y, double z)
        {
            CameraState camera = NativeObjects.Get<CameraState>(p);
            camera.X = x;
            camera.Y = y;
            camera.Z = z;
        }
    }
}

/// <summary>A Win32 window handle as the plane scene keeps it.</summary>
internal struct HWND__ { }
