// Stand-in for the native engine: the globe scene and its window, its layers and terrains, the
// workspace, PostMessageA, and the runtime and container functions that
// Module1.CallbacksAndPolygonStorage.cs calls. The plane-3D scene is in Plane3D.cs. Layers and
// terrains are real lists; adding, moving and removing them calls back into Module1 with the
// window handle that the scene was created for, as the engine does. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GSC;
using NativeLayouts;

namespace GSC
{
    internal partial struct GSLayers { }
    internal partial struct GSMemoryLayer { }
    internal partial struct GSImageLayer { }
    internal partial struct GSFeatureLayer { }
    internal partial struct GSPageLODFeatureLayer { }
    internal partial struct GSWorkSpace { }
    internal partial struct GS3DScene { }
    internal partial struct GS3DCamera { }
    internal partial struct GS3DWindowMgr { }
    internal partial struct GSPlane3DWindow { }
    internal partial struct GSPlane3DScene { }
    internal partial struct GSMarkup { internal struct PosArray { } }

    internal sealed unsafe class GlobeState
    {
        internal long HWnd;
        internal GS3DWindow* Window;
        internal GSLayers* Layers;
        internal readonly List<IntPtr> Terrains = new List<IntPtr>();
        internal bool NeedRefresh;

        /// <summary>The scene's HUD, sky and tool objects, one of each engine type, freed with the scene.</summary>
        internal readonly Dictionary<Type, IntPtr> Owned = new Dictionary<Type, IntPtr>();
    }

    internal class WindowState
    {
        internal bool AllowRender, RotateDirAccordWithNavi;
        internal int RenderMode, Action;
        internal readonly HashSet<GS3DWindow.WindowNaviType> NaviInertia = new HashSet<GS3DWindow.WindowNaviType>();
    }

    internal sealed class LayersState
    {
        internal long HWnd;
        internal readonly List<IntPtr> Items = new List<IntPtr>();
    }

    /// <summary>A layer keeps styles of its own: copies of those it is given.</summary>
    internal sealed unsafe class LayerState : IDisposable
    {
        internal GSLayer.LayerType Kind;
        internal int ID;
        internal GSDataset* Dataset;
        internal bool Visible, Selectable, Editable, Collidable, OnlyShowMostNearRange;
        internal float Opaque;
        internal GSStyle* Style, HighLightStyle;
        internal int StyleID;
        internal GSExtrudeStyle* ExtrudeStyle;
        internal int BeginLevel, EndLevel;
        internal readonly List<IntPtr> FlattenPolygon3Ds = new List<IntPtr>();

        public void Dispose()
        {
            Held.Style.Free((IntPtr)Style);
            Held.Style.Free((IntPtr)HighLightStyle);
            Held.ExtrudeStyle.Free((IntPtr)ExtrudeStyle);
        }
    }

    internal sealed unsafe class TerrainState
    {
        internal int ID;
        internal bool Visible;
        internal GSDataset* Dataset;
    }

    internal sealed unsafe class RendererState
    {
        internal GSFeature* Feature;
        internal GSLayer* Layer;
    }

    internal sealed class WorkSpaceState { }

    internal partial struct GS3DWindow
    {
        /// <summary>The navigation operations, numbered as the control's EnumWindowNaviType.</summary>
        internal enum WindowNaviType
        {
            Zoom = 0,
            Pan = 1,
            Rotate = 2,
            Tilt = 3,
        }

        private WindowState State { get { return NativeObjects.Of<WindowState, GS3DWindow>(ref this); } }

        internal void AllowRender(byte value) { State.AllowRender = value != 0; }

        internal byte IsRotateDirAccordWithNavi() { return (byte)(State.RotateDirAccordWithNavi ? 1 : 0); }

        internal void SetRotateDirAccordWithNavi(byte value) { State.RotateDirAccordWithNavi = value != 0; }

        internal void SetNaviInertia(WindowNaviType type, byte value)
        {
            if (value != 0)
            {
                State.NaviInertia.Add(type);
            }
            else
            {
                State.NaviInertia.Remove(type);
            }
        }

        internal byte HasNaviInertia(WindowNaviType type) { return (byte)(State.NaviInertia.Contains(type) ? 1 : 0); }

        /// <summary>Draws a frame: nothing is drawn.</summary>
        internal void Render() { GC.KeepAlive(State); }
    }

    internal unsafe partial struct GSGlobe
    {
        private GlobeState Scene { get { return NativeObjects.Of<GlobeState, GSGlobe>(ref this); } }

        internal void SetNeedRefresh() { Scene.NeedRefresh = true; }

        /// <summary>The scene's object of the engine type T, made with a new state the first time it is asked for.</summary>
        private T* Own<T>(Func<object> newState) where T : unmanaged
        {
            Dictionary<Type, IntPtr> owned = Scene.Owned;
            IntPtr p;
            if (!owned.TryGetValue(typeof(T), out p))
            {
                p = (IntPtr)NativeObjects.Create<T>(newState());
                owned.Add(typeof(T), p);
            }
            return (T*)p;
        }
    }

    internal partial struct GSLayer
    {
        internal enum LayerType
        {
            Memory,
            Image,
            Feature,
        }

        internal LayerType GetLayerType() { return NativeObjects.Of<LayerState, GSLayer>(ref this).Kind; }
    }

    internal partial struct GSRenderer
    {
        internal unsafe GSFeature* GetFeature() { return NativeObjects.Of<RendererState, GSRenderer>(ref this).Feature; }

        internal unsafe GSLayer* GetLayer() { return NativeObjects.Of<RendererState, GSRenderer>(ref this).Layer; }
    }

    internal static unsafe partial class GSCNative
    {
        private static int lastID;

        /// <summary>Creates the globe scene, its window and its layer list for a window handle.</summary>
        internal static GSGlobe* GSGlobe_CreateScene(long hWnd)
        {
            GlobeState state = new GlobeState { HWnd = hWnd };
            state.Window = NativeObjects.Create<GS3DWindow>(new WindowState());
            state.Layers = NativeObjects.Create<GSLayers>(new LayersState { HWnd = hWnd });
            return NativeObjects.Create<GSGlobe>(state);
        }

        internal static GS3DWindow* GSGlobe_GetWindow(GSGlobe* p) { return NativeObjects.Get<GlobeState>(p).Window; }

        internal static GSLayers* GSGlobe_GetLayers(GSGlobe* p) { return NativeObjects.Get<GlobeState>(p).Layers; }

        /// <summary>Frees the scene with its window, layers, terrains and the objects it owns; no callback is made.</summary>
        internal static void GSGlobe_DestroyScene(GSGlobe* p)
        {
            GlobeState state = NativeObjects.Get<GlobeState>(p);
            foreach (IntPtr layer in NativeObjects.Get<LayersState>(state.Layers).Items)
            {
                NativeObjects.Destroy((void*)layer);
            }
            foreach (IntPtr terrain in state.Terrains)
            {
                NativeObjects.Destroy((void*)terrain);
            }
            NativeObjects.Destroy(state.Layers);
            NativeObjects.Destroy(state.Window);
            foreach (IntPtr owned in state.Owned.Values)
            {
                NativeObjects.Destroy((void*)owned);
            }
            NativeObjects.Destroy(p);
        }

        /// <summary>
        /// Adds a terrain for a dataset, as the engine does when a scene or terrain is loaded, and
        /// reports it to the window.
        /// </summary>
        internal static GSTerrain* GSGlobe_AddTerrain(GSGlobe* p, GSDataset* pDataset)
        {
            GlobeState state = NativeObjects.Get<GlobeState>(p);
            GSTerrain* pTerrain = NativeObjects.Create<GSTerrain>(new TerrainState { ID = ++lastID, Dataset = pDataset });
            state.Terrains.Add((IntPtr)pTerrain);
            global::Module1.NotifyTerrainAdded(state.HWnd, pTerrain);
            return pTerrain;
        }

        internal static void GSGlobe_MoveTerrain(GSGlobe* p, int nFromIndex, int nToIndex)
        {
            GlobeState state = NativeObjects.Get<GlobeState>(p);
            if (Move(state.Terrains, nFromIndex, nToIndex))
            {
                global::Module1.NotifyTerrainMoved(state.HWnd, (GSTerrain*)state.Terrains[nToIndex], nFromIndex, nToIndex);
            }
        }

        internal static byte GSGlobe_RemoveTerrain(GSGlobe* p, int nIndex)
        {
            GlobeState state = NativeObjects.Get<GlobeState>(p);
            if (nIndex < 0 || nIndex >= state.Terrains.Count)
            {
                return 0;
            }
            global::Module1.NotifyTerrainRemoving(state.HWnd, nIndex);
            NativeObjects.Destroy((void*)state.Terrains[nIndex]);
            state.Terrains.RemoveAt(nIndex);
            global::Module1.NotifyTerrainRemoved(state.HWnd);
            return 1;
        }

        /// <summary>
        /// The delete key on a selected feature: the window is asked first; when it agrees the
        /// feature leaves its layer's dataset and the window is told.
        /// </summary>
        internal static void GSGlobe_KeyDownDelete(GSGlobe* p, GSLayer* pLayer, GSFeature* pFeature, long nID, long nCustomID)
        {
            long hWnd = NativeObjects.Get<GlobeState>(p).HWnd;
            if (global::Module1.ForwardBeforeKeyDownDelete(hWnd, pLayer, nID, nCustomID) == 0)
            {
                return;
            }
            GSDataset* pDataset = Layer(pLayer).Dataset;
            FeatureDatasetState dataset = pDataset == null ? null : NativeObjects.Get<DatasetState>(pDataset) as FeatureDatasetState;
            if (dataset != null && dataset.Features.Remove((IntPtr)pFeature))
            {
                NativeObjects.Get<FeatureState>(pFeature).Dataset = IntPtr.Zero;
                pFeature->Release();
            }
            global::Module1.NotifyAfterKeyDownDeleteFeature(hWnd, pLayer, nID, nCustomID);
        }

        private static LayerState Layer(GSLayer* p) { return NativeObjects.Get<LayerState>(p); }

        internal static byte GSLayer_GetVisible(GSLayer* p) { return (byte)(Layer(p).Visible ? 1 : 0); }
        internal static void GSLayer_SetVisible(GSLayer* p, byte value) { Layer(p).Visible = value != 0; }
        internal static byte GSLayer_GetSelectable(GSLayer* p) { return (byte)(Layer(p).Selectable ? 1 : 0); }
        internal static void GSLayer_SetSelectable(GSLayer* p, byte value) { Layer(p).Selectable = value != 0; }
        internal static byte GSLayer_GetEditable(GSLayer* p) { return (byte)(Layer(p).Editable ? 1 : 0); }
        internal static void GSLayer_SetEditable(GSLayer* p, byte value) { Layer(p).Editable = value != 0; }
        internal static byte GSLayer_GetCollidable(GSLayer* p) { return (byte)(Layer(p).Collidable ? 1 : 0); }
        internal static void GSLayer_SetCollidable(GSLayer* p, byte value) { Layer(p).Collidable = value != 0; }
        internal static byte GSLayer_GetOnlyShowMostNearRange(GSLayer* p) { return (byte)(Layer(p).OnlyShowMostNearRange ? 1 : 0); }
        internal static void GSLayer_SetOnlyShowMostNearRange(GSLayer* p, byte value) { Layer(p).OnlyShowMostNearRange = value != 0; }
        internal static float GSLayer_GetOpaque(GSLayer* p) { return Layer(p).Opaque; }
        internal static void GSLayer_SetOpaque(GSLayer* p, float value) { Layer(p).Opaque = value; }
        internal static GSDataset* GSLayer_GetDataset(GSLayer* p) { return Layer(p).Dataset; }
        internal static GSStyle* GSLayer_GetStyle(GSLayer* p) { return Layer(p).Style; }
        internal static void GSLayer_SetStyle(GSLayer* p, GSStyle* value) { Layer(p).Style = (GSStyle*)Held.Style.Replace((IntPtr)Layer(p).Style, value); }
        internal static int GSLayer_GetStyleID(GSLayer* p) { return Layer(p).StyleID; }
        internal static void GSLayer_SetStyleID(GSLayer* p, int value) { Layer(p).StyleID = value; }
        internal static GSExtrudeStyle* GSLayer_GetExtrudeStyle(GSLayer* p) { return Layer(p).ExtrudeStyle; }
        internal static void GSLayer_SetExtrudeStyle(GSLayer* p, GSExtrudeStyle* value) { Layer(p).ExtrudeStyle = (GSExtrudeStyle*)Held.ExtrudeStyle.Replace((IntPtr)Layer(p).ExtrudeStyle, value); }
        internal static GSStyle* GSLayer_GetHighLightStyle(GSLayer* p) { return Layer(p).HighLightStyle; }
        internal static void GSLayer_SetHighLightStyle(GSLayer* p, GSStyle* value) { Layer(p).HighLightStyle = (GSStyle*)Held.Style.Replace((IntPtr)Layer(p).HighLightStyle, value); }
        internal static void GSLayer_SetHighLightStyle_2(GSLayer* p, GSStyle* value) { GSLayer_SetHighLightStyle(p, value); }
        internal static int GSLayer_GetID(GSLayer* p) { return Layer(p).ID; }
        internal static int GSLayer_GetBeginLevel(GSLayer* p) { return Layer(p).BeginLevel; }
        internal static int GSLayer_GetEndLevel(GSLayer* p) { return Layer(p).EndLevel; }
        internal static byte GSLayer_IsDestLayerFeatureAdd(GSLayer* p) { GC.KeepAlive(Layer(p)); return 0; }

        /// <summary>The features of a feature layer's dataset; any other layer gives an empty array.</summary>
        internal static GSFeatureArray* GSLayer_GetAllFeatures(GSLayer* p, byte bClone)
        {
            GSDataset* pDataset = Layer(p).Dataset;
            if (pDataset != null && GSDataset_IsFeatureDataset(pDataset) != 0)
            {
                return GSFeatureDataset_GetAllFeatures((GSFeatureDataset*)pDataset, bClone);
            }
            return NativeObjects.Create<GSFeatureArray>(new FeatureArrayState());
        }

        /// <summary>Moves an item within a list; false when either index is out of range or they are equal.</summary>
        internal static bool Move(List<IntPtr> items, int nFromIndex, int nToIndex)
        {
            if (nFromIndex < 0 || nFromIndex >= items.Count || nToIndex < 0 || nToIndex >= items.Count || nFromIndex == nToIndex)
            {
                return false;
            }
            IntPtr item = items[nFromIndex];
            items.RemoveAt(nFromIndex);
            items.Insert(nToIndex, item);
            return true;
        }
    }

    /// <summary>The layer list's functions under the names the wrappers call.</summary>
    internal unsafe partial class Module1
    {
        private static LayersState Layers(GSLayers* p) { return NativeObjects.Get<LayersState>(p); }

        internal static GSLayer* abnt(GSLayers* p, int nIndex) { return (GSLayer*)ItemAt(Layers(p).Items, nIndex); }

        internal static GSLayer* abnq(GSLayers* p, int nID) { return abnt(p, abnp(p, nID)); }

        internal static int abnp(GSLayers* p, int nID)
        {
            return Layers(p).Items.FindIndex(layer => NativeObjects.Get<LayerState>((void*)layer).ID == nID);
        }

        /// <summary>Adds a layer for the dataset: a feature layer for a feature dataset, an image layer otherwise.</summary>
        internal static GSLayer* abns(GSLayers* p, GSDataset* pDataset)
        {
            LayersState state = Layers(p);
            GSLayer.LayerType kind = GSCNative.GSDataset_IsFeatureDataset(pDataset) != 0 ? GSLayer.LayerType.Feature : GSLayer.LayerType.Image;
            GSLayer* pLayer = NativeObjects.Create<GSLayer>(new LayerState { Kind = kind, ID = NextID(), Dataset = pDataset });
            state.Items.Add((IntPtr)pLayer);
            global::Module1.NotifyLayerAdded(state.HWnd, pLayer);
            return pLayer;
        }

        internal static byte abnn(GSLayers* p, GSLayer* pLayer) { return abnn(p, Layers(p).Items.IndexOf((IntPtr)pLayer)); }

        internal static byte abnn(GSLayers* p, int nIndex)
        {
            LayersState state = Layers(p);
            if (nIndex < 0 || nIndex >= state.Items.Count)
            {
                return 0;
            }
            global::Module1.NotifyLayerRemoving(state.HWnd, nIndex);
            NativeObjects.Destroy((void*)state.Items[nIndex]);
            state.Items.RemoveAt(nIndex);
            global::Module1.NotifyLayerRemoved(state.HWnd);
            return 1;
        }

        internal static void abnm(GSLayers* p)
        {
            while (Layers(p).Items.Count > 0)
            {
                abnn(p, 0);
            }
        }

        internal static byte abno(GSLayers* p, int nID) { return abnn(p, abnp(p, nID)); }

        internal static void abnl(GSLayers* p, int nCurIndex) { abnj(p, nCurIndex, nCurIndex - 1); }

        internal static void abnk(GSLayers* p, int nCurIndex) { abnj(p, nCurIndex, nCurIndex + 1); }

        internal static void abnj(GSLayers* p, int nFromIndex, int nToIndex)
        {
            LayersState state = Layers(p);
            if (GSCNative.Move(state.Items, nFromIndex, nToIndex))
            {
                global::Module1.NotifyLayerMoved(state.HWnd, (GSLayer*)state.Items[nToIndex], nFromIndex, nToIndex);
            }
        }

        private static int lastLayerID;

        private static int NextID() { return ++lastLayerID; }
    }

    internal static unsafe partial class GSTerrainM
    {
        private static TerrainState Terrain(GSTerrain* p) { return NativeObjects.Get<TerrainState>(p); }

        internal static byte acas(GSTerrain* p) { return (byte)(Terrain(p).Visible ? 1 : 0); }
        internal static void acat(GSTerrain* p, byte value) { Terrain(p).Visible = value != 0; }
        internal static int acaj(GSTerrain* p) { return Terrain(p).ID; }
        internal static GSDataset* acal(GSTerrain* p) { return Terrain(p).Dataset; }
        internal static void acak(GSTerrain* p, GSDataset* value) { Terrain(p).Dataset = value; }
    }

    internal static unsafe partial class GSCModule8
    {
        private static GSWorkSpace* workSpace;

        /// <summary>The engine's one workspace.</summary>
        internal static GSWorkSpace* VES_GetWorkSpace()
        {
            if (workSpace == null)
            {
                workSpace = NativeObjects.Create<GSWorkSpace>(new WorkSpaceState());
            }
            return workSpace;
        }

        private static List<IntPtr> Flatten(GSPageLODFeatureLayer* p) { return NativeObjects.Get<LayerState>(p).FlattenPolygon3Ds; }

        internal static int GSPageLODFeatureLayer_GetFlattenPolygon3DCount(GSPageLODFeatureLayer* p) { return Flatten(p).Count; }

        internal static void GSPageLODFeatureLayer_ClearFlattenPolygon3Ds(GSPageLODFeatureLayer* p) { Flatten(p).Clear(); }

        internal static byte GSPageLODFeatureLayer_RemoveFlattenPolygon3D(GSPageLODFeatureLayer* p, int nIndex)
        {
            List<IntPtr> items = Flatten(p);
            if (nIndex < 0 || nIndex >= items.Count)
            {
                return 0;
            }
            items.RemoveAt(nIndex);
            return 1;
        }
    }

    internal static unsafe partial class GSCModule10
    {
        /// <summary>Releases the workspace's cached resources: the stand-in caches none.</summary>
        internal static void GSWorkSpace_ReleaseResource(GSWorkSpace* p) { GC.KeepAlive(NativeObjects.Get<WorkSpaceState>(p)); }
    }
}

internal partial class Module1
{
    private static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

    /// <summary>
    /// user32's PostMessageA, which Mono does not have: the message goes to the target control's
    /// WndProc later, on the control's UI thread. A handle with no control gives 0.
    /// </summary>
    internal static unsafe int PostMessageA(long hWnd, uint Msg, ulong wParam, void* lParam)
    {
        // A zero handle finds no control here and gives 0, unlike user32's PostMessageA, which
        // posts a message with a NULL window handle to the calling thread's own queue.
        // HWND_BROADCAST likewise gives 0 here instead of going to the top-level windows.
        Control control = Control.FromHandle(new IntPtr(hWnd));
        if (control == null || !control.IsHandleCreated)
        {
            return 0;
        }
        Message message = Message.Create(new IntPtr(hWnd), (int)Msg, new IntPtr((long)wParam), new IntPtr(lParam));
        // The message reaches the control's WndProc directly, through reflection on a BeginInvoke
        // callback. In user32 it is queued for the thread's message loop, where it can be read
        // with GetMessage or PeekMessage and where message filters see it before it is dispatched.
        // None of that happens here.
        control.BeginInvoke((MethodInvoker)delegate { wndProc.Invoke(control, new object[] { message }); });
        return 1;
    }
}

// The runtime and container functions that Module1.CallbacksAndPolygonStorage.cs calls. Containers
// and exceptions are opaque blocks: an assignment or a move copies the block, a release clears it.
internal partial class Module1
{
    internal static unsafe void* memmove(void* dst, void* src, ulong count)
    {
        Buffer.MemoryCopy(src, dst, count, count);
        return dst;
    }

    internal static unsafe void __ExceptionPtrCopy(exception_ptr* dst, exception_ptr* src) { *dst = *src; }

    /// <summary>An exception's destructor: the opaque block holds nothing to free.</summary>
    internal static unsafe void acfh(exception* e) { *e = default(exception); }

    internal static unsafe void pcm(mt* buffer) { *buffer = default(mt); }

    internal static unsafe void pki(GSMarkup.PosArray* posArray) { *posArray = default(GSMarkup.PosArray); }

    /// <summary>The label's destructor.</summary>
    internal static unsafe void abkn(GSLabel* label) { label->Destruct(); }

    /// <summary>The particle effector's destructor.</summary>
    internal static unsafe void abqo(GSParticleEffector* effector) { GSParticleEffector_Dispose(effector); }

    /// <summary>Copies the 8-byte slots from first up to last into dest; returns the end of the copy.</summary>
    internal static unsafe GSGeoPolygon3D** pdr(Block8Bytes222 _First, Block8Bytes222 _Last, GSGeoPolygon3D** _Dest, my* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        for (GSGeoPolygon3D** p = *(GSGeoPolygon3D***)&_First; p != *(GSGeoPolygon3D***)&_Last; p++)
        {
            *_Dest++ = *p;
        }
        return _Dest;
    }

    /// <summary>
    /// Inserts count copies of a point. The stand-in's point lists keep their points in their
    /// state, not at addresses, so the position cannot be told from the iterator: the copies go at
    /// the end, and result gets the iterator that was passed.
    /// </summary>
    internal static unsafe void pet(io* self, Block8Bytes55* result, Block8Bytes352 _Where, ulong _Count, GSPoint3d* _Val)
    {
        List<GSPoint3d> points = NativeObjects.Get<List<GSPoint3d>>(self);
        for (ulong i = 0; i < _Count; i++)
        {
            points.Add(*_Val);
        }
        *(long*)result = *(long*)&_Where;
    }

    internal static unsafe void pfe(GSPoint3d* _First, ulong _Count, GSPoint3d* _Pval, Point3dAllocator* _Al, long unused, _Nonscalar_ptr_iterator_tag tag)
    {
        for (ulong i = 0; i < _Count; i++)
        {
            _First[i] = *_Pval;
        }
    }

    internal static unsafe GSPoint3d* pfj(GSPoint3d* _First, GSPoint3d* _Last, GSPoint3d* _Dest, Point3dAllocator* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        for (GSPoint3d* p = _First; p != _Last; p++)
        {
            *_Dest++ = *p;
        }
        return _Dest;
    }

    internal static unsafe GSPoint3d* pft(Block8Bytes55 _First, Block8Bytes55 _Last, GSPoint3d* _Dest, Point3dAllocator* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        return pfj(*(GSPoint3d**)&_First, *(GSPoint3d**)&_Last, _Dest, _Al, tag);
    }

    /// <summary>Copies the points from first up to last so that the copy ends at dest; returns its start.</summary>
    internal static unsafe GSPoint3d* pgx(dp _First, dp _Last, GSPoint3d* _Dest, Point3dAllocator* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        GSPoint3d* first = *(GSPoint3d**)&_First;
        for (GSPoint3d* p = *(GSPoint3d**)&_Last; p != first; )
        {
            *--_Dest = *--p;
        }
        return _Dest;
    }

    /// <summary>Rotates the points so that mid becomes the first.</summary>
    internal static unsafe void phe(GSPoint3d* _First, GSPoint3d* _Mid, GSPoint3d* _Last, void* buffer, long bufferCount)
    {
        long count = _Last - _First, shift = _Mid - _First;
        if (count <= 0 || shift <= 0 || shift >= count)
        {
            return;
        }
        GSPoint3d[] copy = new GSPoint3d[count];
        for (long i = 0; i < count; i++)
        {
            copy[i] = _First[(i + shift) % count];
        }
        for (long i = 0; i < count; i++)
        {
            _First[i] = copy[i];
        }
    }

    internal static unsafe void pvd(th* self, th* other) { *self = *other; }
    internal static unsafe void pvf(th* self, th* other) { *self = *other; }
    internal static unsafe void pvm(tk* self, tk* other) { *self = *other; }
    internal static unsafe void pvo(tk* self, tk* other) { *self = *other; }
    internal static unsafe void pvs(tn* self, tn* other) { *self = *other; }
    internal static unsafe void pvu(tn* self, tn* other) { *self = *other; }
    internal static unsafe void pwb(tq* self, tq* other) { *self = *other; }
    internal static unsafe void pwd(tq* self, tq* other) { *self = *other; }
    internal static unsafe void pwe(tr* self, tr* other) { *self = *other; }
    internal static unsafe void pwg(tr* self, tr* other) { *self = *other; }
    internal static unsafe void pwn(tw* self, tw* other) { *self = *other; }
    internal static unsafe void pwp(tw* self, tw* other) { *self = *other; }
    internal static unsafe void pwz(tz* self, tz* other) { *self = *other; }
    internal static unsafe void pxb(tz* self, tz* other) { *self = *other; }
    internal static unsafe void pxp(uc* self, uc* other) { *self = *other; }
    internal static unsafe void pxr(uc* self, uc* other) { *self = *other; }
    internal static unsafe void pxv(ud* self, ud* other) { *self = *other; }
    internal static unsafe void pxx(ud* self, ud* other) { *self = *other; }
    internal static unsafe void pxy(ue* self, ue* other) { *self = *other; }
    internal static unsafe void pya(ue* self, ue* other) { *self = *other; }
    internal static unsafe void pyk(ui* self, ui* other) { *self = *other; }
    internal static unsafe void pym(ui* self, ui* other) { *self = *other; }
    internal static unsafe void qwr(uj* self, uj* other) { *self = *other; }
    internal static unsafe void qwx(uk* self, uk* other) { *self = *other; }
    internal static unsafe void pzf(um* self, um* other) { *self = *other; }
    internal static unsafe void pzh(um* self, um* other) { *self = *other; }
    internal static unsafe void pzo(up* self, up* other) { *self = *other; }
    internal static unsafe void pzq(up* self, up* other) { *self = *other; }
    internal static unsafe void qah(uu* self, uu* other) { *self = *other; }
    internal static unsafe void qaj(uu* self, uu* other) { *self = *other; }
    internal static unsafe void qjj(ti* self) { *self = default(ti); }
    internal static unsafe void qjx(tj* self) { *self = default(tj); }
    internal static unsafe void qku(tl* self) { *self = default(tl); }
    internal static unsafe void qlr(to* self) { *self = default(to); }
    internal static unsafe void qmf(tp* self) { *self = default(tp); }
    internal static unsafe void qnl(tv* self) { *self = default(tv); }
    internal static unsafe void qnw(kc* self) { *self = default(kc); }
    internal static unsafe void qor(tx* self) { *self = default(tx); }
    internal static unsafe void qpe(jz* self) { *self = default(jz); }
    internal static unsafe void qps(ty* self) { *self = default(ty); }
    internal static unsafe void qqw(ua* self) { *self = default(ua); }
    internal static unsafe void qrj(ld* self) { *self = default(ld); }
    internal static unsafe void qrw(lf* self) { *self = default(lf); }
    internal static unsafe void qsk(ub* self) { *self = default(ub); }
    internal static unsafe void qti(ky* self) { *self = default(ky); }
    internal static unsafe void quo(uf* self) { *self = default(uf); }
    internal static unsafe void qva(ug* self) { *self = default(ug); }
    internal static unsafe void qvo(uh* self) { *self = default(uh); }
    internal static unsafe void qxk(ul* self) { *self = default(ul); }
    internal static unsafe void qyh(un* self) { *self = default(un); }
    internal static unsafe void qyv(uo* self) { *self = default(uo); }
    internal static unsafe void qzs(uq* self) { *self = default(uq); }
    internal static unsafe void rag(ur* self) { *self = default(ur); }
    internal static unsafe void rau(us* self) { *self = default(us); }
}
