/*
 * Tests the globe control by playing the engine's part against it. Native objects are made with
 * NativeObjects.Create and a state object, wrapped as managed datasets, and added through
 * control.Globe.Layers. Engine callbacks are then driven in one of two ways: GSCNative.GSGlobe_*
 * calls on the scene pointer, or Module1 notify, forward and post methods keyed by the control's
 * window handle. Each test then checks the events the control raises and the state left behind.
 * Posted messages only arrive once Application.DoEvents pumps the queue. Every test owns its
 * control in a using block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GSC;
using ZalveTia.Data;
using ZalveTia.Engine;
using ZalveTia.Globe;
using Xunit;

namespace ZalveTia.Tests
{
    /// <summary>
    /// The globe control, its globe, layers and terrains. Controls are built with the tests'
    /// constructor, which skips the licence check that the public one keeps.
    /// </summary>
    public unsafe class GlobeTests
    {
        private static GSOGlobeControl NewControl() { return new GSOGlobeControl(true); }

        /// <summary>
        /// Reading Handle creates the window if it does not exist yet. The number returned is the
        /// key Module1 uses to find the control, as FindGlobeControlByHandle shows in the
        /// dropped-callbacks test.
        /// </summary>
        private static long Hwnd(Control control) { return control.Handle.ToInt64(); }

        /// <summary>
        /// This is the native globe behind the managed Globe. GSCNative calls and
        /// NativeObjects.Get&lt;GlobeState&gt; take it to act as the engine would and to read back
        /// what the control did.
        /// </summary>
        private static GSGlobe* Scene(GSOGlobeControl control) { return control.Globe.m_pGlobe; }

        /// <summary>A feature dataset as the engine hands it on, holding the given number of features.</summary>
        private static GSODataset FeatureDataset(int features)
        {
            // NativeObjects.Create ties this state to the new native pointer. Later
            // NativeObjects.Get calls on the dataset's handle reach the same feature list, which
            // the delete test watches shrink.
            FeatureDatasetState state = new FeatureDatasetState();
            GSFeatureDataset* p = NativeObjects.Create<GSFeatureDataset>(state);
            for (int i = 0; i < features; i++)
            {
                // Every feature is built from the same tuple, so the features differ only by their
                // native pointer.
                GSFeature* pFeature = FeatureState.New(("NAME", 0, 20));
                state.Add(pFeature, p);
                // This drops the loop's own reference once the state holds the feature. The
                // feature stays listed in state.Features, where other tests read it.
                pFeature->Release();
            }
            // The cast to the base dataset type lets the factory pick the managed type. Layers.Add
            // then turns this dataset into a GSOPageLODFeatureLayer.
            return GSODataset.CreateManagedInstance((GSDataset*)p);
        }

        /// <summary>A renderer as the engine picks it: the one feature of a layer added to the control.</summary>
        private static GSRenderer* PickedRenderer(GSOGlobeControl control)
        {
            GSODataset dataset = FeatureDataset(1);
            // The layer is added before the renderer is made so the renderer state can hold both
            // the feature and the layer's native handle. Events are later compared against
            // GetFeature and GetLayer.
            GSOLayer layer = control.Globe.Layers.Add(dataset);
            // Features[0] is the only feature, because the dataset was built with one.
            GSFeature* pFeature = (GSFeature*)NativeObjects.Get<FeatureDatasetState>(dataset.gscHandle).Features[0];
            return NativeObjects.Create<GSRenderer>(new RendererState { Feature = pFeature, Layer = layer.gscHandle });
        }

        private static GSODataset ImageDataset()
        {
            // A bare DatasetState with no features, which Layers.Add turns into a GSOImageLayer.
            return GSODataset.CreateManagedInstance(NativeObjects.Create<GSDataset>(new DatasetState()));
        }

        [Fact]
        public void AFormHostsAGlobeControlAndAddsALayerThroughTheGlobe()
        {
            using (Form form = new Form())
            using (GSOGlobeControl control = NewControl())
            {
                form.Controls.Add(control);
                GSOLayer added = null;
                // The event may hand over a different wrapper for the same native layer, so
                // sameness is checked with IsSameInnerObject rather than by reference.
                control.AfterLayerAddEvent += (sender, e) => added = e.Layer;

                GSODataset dataset = FeatureDataset(2);
                GSOLayer layer = control.Globe.Layers.Add(dataset);

                Assert.IsType<GSOPageLODFeatureLayer>(layer);
                Assert.True(added.IsSameInnerObject(layer));
                Assert.True(control.Globe.Layers[0].IsSameInnerObject(layer));
                Assert.True(layer.Dataset.gscHandle == dataset.gscHandle);
                Assert.Equal(2, layer.GetAllFeatures().Length);
                // The native globe holds the control's window handle, which ties it to the
                // control's window.
                Assert.Equal(NativeObjects.Get<GlobeState>(Scene(control)).HWnd, Hwnd(control));
            }
            // Runs after the using block, once the control and form are disposed.
            GSOWorkSpace.ReleaseResource();
        }

        [Fact]
        public void LayersFoundMovedAndRemovedRaiseTheirEventsWithTheirIndexes()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOLayers layers = control.Globe.Layers;
                // Layers take indexes 0, 1 and 2 in the order they are added. An empty feature
                // dataset still yields a layer.
                GSOLayer a = layers.Add(ImageDataset()), b = layers.Add(ImageDataset()), c = layers.Add(FeatureDataset(0));
                Assert.IsType<GSOImageLayer>(a);
                Assert.True(layers.GetLayerByID(b.ID).IsSameInnerObject(b));
                Assert.Equal(2, layers.GetLayerIndexByID(c.ID));

                List<string> events = new List<string>();
                control.AfterLayerMoveEvent += (s, e) => events.Add("move " + e.Layer.ID + " " + e.OldIndex + ">" + e.NewIndex);
                control.BeforeLayerRemoveEvent += (s, e) => events.Add("removing " + e.Index);
                control.AfterLayerRemoveEvent += (s, e) => events.Add("removed");

                // Starting from [a,b,c]: MoveTo(0,2) gives [b,c,a]. MoveUp(1) lifts c to index 0,
                // giving [c,b,a]. MoveDown(0) sends c back to 1, giving [b,c,a]. Each move reports
                // its layer with the old and new index.
                layers.MoveTo(0, 2);
                layers.MoveUp(1);
                layers.MoveDown(0);
                Assert.Equal(new[] { "move " + a.ID + " 0>2", "move " + c.ID + " 1>0", "move " + c.ID + " 0>1" }, events);
                Assert.Equal(new[] { b.ID, c.ID, a.ID }, new[] { layers[0].ID, layers[1].ID, layers[2].ID });

                events.Clear();
                // The IDs are read while both layers are still in the list.
                int bID = b.ID, aID = a.ID;
                // From [b,c,a], removing b reports index 0. Removing a from [c,a] reports 1.
                // Remove(0) on [c] reports 0. Each before event carries the index and is followed
                // by its after event.
                Assert.True(layers.Remove(b));
                Assert.True(layers.RemoveLayerByID(aID));
                Assert.True(layers.Remove(0));
                Assert.Equal(new[] { "removing 0", "removed", "removing 1", "removed", "removing 0", "removed" }, events);
                Assert.Null(layers[0]);

                layers.Add(ImageDataset());
                layers.Add(ImageDataset());
                events.Clear();
                // RemoveAll takes layers from the front, so each of the two removals reports index
                // 0.
                Assert.True(layers.RemoveAll());
                Assert.Equal(new[] { "removing 0", "removed", "removing 0", "removed" }, events);
                // The ID of the removed layer b no longer resolves.
                Assert.Equal(-1, layers.GetLayerIndexByID(bID));
            }
        }

        [Fact]
        public void LayerIndexesOutOfRangeAndUnknownLayersChangeNothing()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOLayers layers = control.Globe.Layers;
                GSOLayer layer = layers.Add(ImageDataset());
                int events = 0;
                control.AfterLayerMoveEvent += (s, e) => events++;
                control.BeforeLayerRemoveEvent += (s, e) => events++;

                Assert.Null(layers[1]);
                Assert.Null(layers[-1]);
                // Only one layer exists, so ID+1 names no layer.
                Assert.Null(layers.GetLayerByID(layer.ID + 1));
                Assert.Equal(-1, layers.GetLayerIndexByID(layer.ID + 1));
                Assert.Null(layers.Add(null));
                Assert.False(layers.Remove(null));
                Assert.False(layers.Remove(1));
                Assert.False(layers.RemoveLayerByID(layer.ID + 1));
                // With one layer, moving up from the top, down from the bottom, or to index 5 past
                // the end are all no-ops and raise no event.
                layers.MoveUp(0);
                layers.MoveDown(0);
                layers.MoveTo(0, 5);
                Assert.Equal(0, events);
                Assert.True(layers[0].IsSameInnerObject(layer));
            }
        }

        [Fact]
        public void LayerWrappersKeepTheirValuesRefuseDisposeAndGiveDefaultsWithoutALayer()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOLayer layer = control.Globe.Layers.Add(ImageDataset());
                layer.Visible = true;
                layer.Editable = true;
                layer.Opaque = 80;
                GSOStyle style = GSOStyle.CreateManagedInstance((GSStyle*)NativeObjects.Create<GSStyle>(new SimpleLineStyle3DState()));
                layer.Style = style;
                layer.HighLightStyle = style;
                layer.StyleID = 5;
                GSOExtrudeStyle extrude = new GSOExtrudeStyle(NativeObjects.Create<GSExtrudeStyle>(new ExtrudeStyleState()), 0);
                extrude.ExtrudeValue = 30;
                layer.ExtrudeStyle = extrude;

                // The indexer gives a new wrapper, so the values checked below are read back from
                // the native layer rather than from the wrapper that set them.
                GSOLayer again = control.Globe.Layers[0];
                Assert.True(again.Visible && again.Editable && !again.Selectable && !again.Collidable);
                // Opaque is compared with a precision of 4 decimal places, so it is held as a
                // floating value.
                Assert.Equal(80, again.Opaque, 4);
                Assert.IsType<GSOSimpleLineStyle3D>(again.Style);
                Assert.IsType<GSOSimpleLineStyle3D>(again.HighLightStyle);
                Assert.Equal((5, 30.0), (again.StyleID, again.ExtrudeStyle.ExtrudeValue));
                // Clearing Style through one wrapper shows through the other.
                layer.Style = null;
                Assert.Null(again.Style);
                // An image layer has no features, so this gives an empty array. A wrapper without
                // a layer gives null.
                Assert.Equal(0, again.GetAllFeatures(true).Length);
                // A wrapper for a layer held by the control refuses Dispose.
                Assert.Throws<InvalidOperationException>(() => again.Dispose());

                GSOPageLODFeatureLayer feature = (GSOPageLODFeatureLayer)control.Globe.Layers.Add(FeatureDataset(1));
                // On an empty flatten list, removing index 0 fails and clearing does not throw.
                Assert.Equal(0, feature.FlattenPolygon3DCount);
                Assert.False(feature.RemoveFlattenPolygon3D(0));
                feature.ClearFlattenPolygon3Ds();

                // After the control is disposed, the indexer gives null and Add returns null
                // instead of adding.
                control.Dispose();
                Assert.Null(control.Globe.Layers[0]);
                Assert.Null(control.Globe.Layers.Add(ImageDataset()));
            }

            // Wrappers over no native layer give defaults: not visible, Opaque 100, ID 0 and
            // BeginLevel -1.
            GSOLayer none = new GSOImageLayer(null, false);
            Assert.False(none.Visible);
            Assert.Equal(100, none.Opaque);
            Assert.Equal(0, none.ID);
            Assert.Equal(-1, none.BeginLevel);
            Assert.Null(none.Dataset);
            Assert.Null(none.GetAllFeatures());
            // Two wrappers over no layer count as the same inner object, even when their types
            // differ.
            Assert.True(none.IsSameInnerObject(new GSOMemoryLayer(null, false)));
            GSOLayers empty = new GSOLayers();
            Assert.Null(empty[0]);
            Assert.Equal(-1, empty.GetLayerIndexByID(1));
            Assert.False(empty.RemoveAll());
        }

        [Fact]
        public void TerrainsAddedMovedAndRemovedRaiseTheirEvents()
        {
            using (GSOGlobeControl control = NewControl())
            {
                List<string> events = new List<string>();
                GSOTerrain added = null;
                control.AfterTerrainAddEvent += (s, e) => added = e.Terrain;
                control.AfterTerrainMoveEvent += (s, e) => events.Add("move " + e.Terrain.ID + " " + e.OldIndex + ">" + e.NewIndex);
                control.BeforeTerrainRemoveEvent += (s, e) => events.Add("removing " + e.Index);
                control.AfterTerrainRemoveEvent += (s, e) => events.Add("removed");

                GSODataset dataset = ImageDataset();
                // Adding through the native globe raises AfterTerrainAddEvent. The terrain is
                // copied out before the second add replaces it.
                GSTerrain* first = GSCNative.GSGlobe_AddTerrain(Scene(control), dataset.gscHandle);
                GSOTerrain terrain = added;
                // A terrain is added even with no dataset, and the event hands over a different
                // terrain.
                GSCNative.GSGlobe_AddTerrain(Scene(control), null);
                Assert.False(terrain.IsSameInnerObject(added));
                Assert.True(terrain.Dataset.gscHandle == dataset.gscHandle);
                GSODataset other = ImageDataset();
                terrain.Dataset = other;
                // Setting null leaves the previous dataset in place.
                terrain.Dataset = null;
                Assert.True(terrain.Dataset.gscHandle == other.gscHandle);
                terrain.Visible = true;
                // A fresh wrapper over the first native terrain sees Visible set through the
                // event's wrapper, so both stand for the same terrain.
                Assert.True(new GSOTerrain(first, 0).Visible);
                Assert.Throws<InvalidOperationException>(() => terrain.Dispose());

                int id = terrain.ID;
                // Starting from [t1,t2]: moving 0 to 1 gives [t2,t1] and one move event. Moving 0
                // to 2 is past the end and raises nothing.
                GSCNative.GSGlobe_MoveTerrain(Scene(control), 0, 1);
                GSCNative.GSGlobe_MoveTerrain(Scene(control), 0, 2);
                // Removing index 1 takes t1 and returns 1. With one terrain left, index 1 returns
                // 0 and raises no events.
                Assert.Equal(1, GSCNative.GSGlobe_RemoveTerrain(Scene(control), 1));
                Assert.Equal(0, GSCNative.GSGlobe_RemoveTerrain(Scene(control), 1));
                Assert.Equal(new[] { "move " + id + " 0>1", "removing 1", "removed" }, events);
            }

            // Like layer wrappers, a terrain wrapper over null gives defaults.
            GSOTerrain none = new GSOTerrain(null, 0);
            Assert.False(none.Visible);
            Assert.Equal(0, none.ID);
            Assert.Null(none.Dataset);
        }

        [Fact]
        public void TheBeforeDeleteEventCanCancelTheKeyDownDelete()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSODataset dataset = FeatureDataset(1);
                GSOLayer layer = control.Globe.Layers.Add(dataset);
                FeatureDatasetState state = NativeObjects.Get<FeatureDatasetState>(dataset.gscHandle);
                GSFeature* pFeature = (GSFeature*)state.Features[0];
                bool cancel = true;
                AfterKeyDownDeleteFeatureEventArgs done = null;
                // The handler reads cancel when the event fires, so flipping the variable later
                // changes the outcome of the next delete.
                control.BeforeKeyDownDeleteFeatureEvent += (s, e) => e.IsCancled = cancel;
                control.AfterKeyDownDeleteFeatureEvent += (s, e) => done = e;

                // The 7 and 70 are arbitrary values, checked below as the after event's ID and
                // CustomID.
                GSCNative.GSGlobe_KeyDownDelete(Scene(control), layer.gscHandle, pFeature, 7, 70);
                // Once cancelled, no after event is raised and the feature stays in the dataset.
                Assert.Null(done);
                Assert.Single(state.Features);

                cancel = false;
                // Uncancelled, the after event fires and the feature leaves the dataset state.
                GSCNative.GSGlobe_KeyDownDelete(Scene(control), layer.gscHandle, pFeature, 7, 70);
                Assert.True(done.Layer.IsSameInnerObject(layer));
                Assert.Equal(7, done.ID);
                Assert.Equal(70, done.CustomID);
                Assert.Empty(state.Features);
            }
        }

        [Fact]
        public void NavigationInertiaAndRotationWithNavigationAreKeptPerWindow()
        {
            using (GSOGlobeControl control = NewControl())
            {
                // Each navigation type keeps its own inertia flag. Tilt is set and then cleared,
                // and Zoom is never set.
                Assert.False(control.HasNaviInertia(GSOGlobeControl.EnumWindowNaviType.Pan));
                control.SetNaviInertia(GSOGlobeControl.EnumWindowNaviType.Pan, true);
                control.SetNaviInertia(GSOGlobeControl.EnumWindowNaviType.Tilt, true);
                control.SetNaviInertia(GSOGlobeControl.EnumWindowNaviType.Tilt, false);
                Assert.True(control.HasNaviInertia(GSOGlobeControl.EnumWindowNaviType.Pan));
                Assert.False(control.HasNaviInertia(GSOGlobeControl.EnumWindowNaviType.Tilt));
                Assert.False(control.HasNaviInertia(GSOGlobeControl.EnumWindowNaviType.Zoom));

                Assert.False(control.IsRotateDirAccordWithNavi);
                control.IsRotateDirAccordWithNavi = true;
                Assert.True(control.IsRotateDirAccordWithNavi);

                Assert.False(NativeObjects.Get<GlobeState>(Scene(control)).NeedRefresh);
                // Refresh reaches the native globe, turning its state's NeedRefresh from false to
                // true.
                control.Refresh();
                Assert.True(NativeObjects.Get<GlobeState>(Scene(control)).NeedRefresh);
            }
        }

        [Fact]
        public void AnActionCursorReplacesTheCursorOfItsActionOnly()
        {
            // A unique name in the temp folder keeps runs from sharing a file, and the finally
            // block removes it.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap image = new Bitmap(16, 16))
            {
                image.Save(path);
            }
            try
            {
                using (GSOGlobeControl control = NewControl())
                {
                    Cursor before = control.Cursor;
                    // The cursor image is bound to the drag action only.
                    control.SetActionCursor(GSOGlobeControl.EnumCursorAction.GSO_GMOUSE_CURSOR_DRAG, 0, 0, path);
                    // A load for a different action leaves the control's cursor as it was.
                    Module1.NotifyLoadCursor(Hwnd(control), (int)GSOGlobeControl.EnumCursorAction.GSO_GMOUSE_CURSOR_MEASURE_DIST);
                    Assert.Same(before, control.Cursor);
                    Module1.NotifyLoadCursor(Hwnd(control), (int)GSOGlobeControl.EnumCursorAction.GSO_GMOUSE_CURSOR_DRAG);
                    Assert.NotSame(before, control.Cursor);
                    // A second load for the same action must not throw.
                    Module1.NotifyLoadCursor(Hwnd(control), (int)GSOGlobeControl.EnumCursorAction.GSO_GMOUSE_CURSOR_DRAG);

                    // An action value beyond the enum's members throws IndexOutOfRangeException
                    // rather than being ignored.
                    Assert.Throws<IndexOutOfRangeException>(() => control.SetActionCursor((GSOGlobeControl.EnumCursorAction)100, 0, 0, path));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void NetLayersTerrainsAndScenesArriveThroughPostedMessages()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOLayer layer = control.Globe.Layers.Add(ImageDataset());
                GSTerrain* pTerrain = GSCNative.GSGlobe_AddTerrain(Scene(control), null);
                List<string> events = new List<string>();
                control.AfterNetLayerAddEvent += (s, e) => events.Add("layer " + e.Layer.IsSameInnerObject(layer));
                control.AfterNetTerrainAddEvent += (s, e) => events.Add("terrain " + e.Terrain.ID);
                control.AfterNetSceneAddEvent += (s, e) => events.Add("scene");

                // Posting a message raises nothing yet; each event fires once DoEvents pumps the
                // queue, in posting order. The delete message for a layer raises
                // AfterNetLayerAddEvent. The post with a null layer raises nothing, so only one
                // "layer" entry appears.
                Module1.PostLayerDeleteMessage(Hwnd(control), layer.gscHandle);
                Module1.PostLayerDeleteMessage(Hwnd(control), null);
                // The terrain event wraps the same native terrain, so its ID matches a fresh
                // wrapper over pTerrain.
                Module1.PostTerrainMessage(Hwnd(control), pTerrain);
                // A refresh message raises AfterNetSceneAddEvent.
                Module1.PostRefreshMessage(Hwnd(control));
                Assert.Empty(events);
                Application.DoEvents();
                Assert.Equal(new[] { "layer True", "terrain " + new GSOTerrain(pTerrain, 0).ID, "scene" }, events);
            }
        }

        [Fact]
        public void CallbacksForAWindowWithoutAGlobeControlAreDropped()
        {
            using (Control other = new Control())
            using (GSOGlobeControl control = NewControl())
            {
                int events = 0;
                control.AfterLayerAddEvent += (s, e) => events++;
                control.AfterNetSceneAddEvent += (s, e) => events++;
                GSOLayer layer = control.Globe.Layers.Add(ImageDataset());
                // Add has just raised AfterLayerAddEvent, so the counter is reset before the
                // checks.
                events = 0;

                Assert.Null(Module1.FindGlobeControlByHandle(Hwnd(other)));
                Module1.NotifyLayerAdded(Hwnd(other), layer.gscHandle);
                // The right window with a null layer is dropped as well.
                Module1.NotifyLayerAdded(Hwnd(control), null);
                Module1.NotifyTerrainRemoved(Hwnd(other));
                Module1.PostRefreshMessage(Hwnd(other));
                // With no control for the window, the before-delete forward returns 1.
                Assert.Equal(1, Module1.ForwardBeforeKeyDownDelete(Hwnd(other), layer.gscHandle, 1, 1));
                // Pumping the queue would deliver the posted refresh if any control claimed it.
                Application.DoEvents();
                Assert.Equal(0, events);
            }
        }

        [Fact]
        public void FeatureMouseEventsCarryTheFeatureAndTheMousePosition()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSRenderer* pRenderer = PickedRenderer(control);
                GSFeature* pFeature = pRenderer->GetFeature();
                List<string> seen = new List<string>();
                // Entries are built by left-to-right string joining, so a click at (1,2) with the
                // picked feature gives "clickTrue12", not a sum. A null renderer gives a null
                // feature and "False".
                Action<string, GSOFeature, GSOPoint2d> add = (kind, feature, pos) => seen.Add(kind + (feature != null && feature.gscHandle == pFeature) + pos.X + pos.Y);
                control.FeatureMouseClickEvent += (s, e) => add("click", e.Feature, e.MousePos);
                control.FeatureMouseOverEvent += (s, e) => add("over", e.Feature, e.MousePos);
                control.FeatureMouseIntoEvent += (s, e) => add("into", e.Feature, e.MousePos);
                control.FeatureMouseOutEvent += (s, e) => add("out", e.Feature, e.MousePos);
                control.FeatureMouseHoverEvent += (s, e) => add("hover", e.Feature, e.MousePos);

                long hWnd = Hwnd(control);
                Module1.NotifyFeatureMouseClick(hWnd, pRenderer, 1, 2);
                Module1.NotifyFeatureMouseOver(hWnd, pRenderer, 3, 4);
                Module1.NotifyFeatureMouseInto(hWnd, pRenderer, 5, 6);
                Module1.NotifyFeatureMouseOut(hWnd, pRenderer, 7, 8);
                Module1.NotifyFeatureMouseHover(hWnd, null, 9, 0);
                Assert.Equal(new[] { "clickTrue12", "overTrue34", "intoTrue56", "outTrue78", "hoverFalse90" }, seen);
            }
        }

        [Fact]
        public void EventsOfTheEnginesMouseHandlingCarryWhatItReports()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSRenderer* pRenderer = PickedRenderer(control);
                GSFeature* pFeature = pRenderer->GetFeature();
                List<object> seen = new List<object>();
                control.FeatureSelectedEvent += (s, e) => seen.Add(e.Feature);
                control.DrawAddFeatureEvent += (s, e) => seen.Add(e.Layer);
                // FlyID 3 and FlyType 4 are packed as 3*10+4 = 34, so both values are checked at
                // once.
                control.FlyOverEvent += (s, e) => seen.Add(e.FlyID * 10 + e.FlyType);
                control.CameraBeginMoveEvent += (s, e) => seen.Add("move");
                control.CameraBeginStopEvent += (s, e) => seen.Add("stop");
                control.BeforeSceneRenderEvent += (s, e) => seen.Add("render");
                control.TrackPolylineEndEvent += (s, e) => seen.Add(e.Polyline.ID);
                control.TrackPolygonEndEvent += (s, e) => seen.Add(e.Polygon.ID);
                control.HudControlMouseDownEvent += (s, e) => seen.Add(e.HudControl);
                control.HudControlMouseIntoEvent += (s, e) => seen.Add(e.HudControl);

                long hWnd = Hwnd(control);
                Module1.NotifyFeatureSelected(hWnd, pRenderer);
                Module1.NotifyDrawAddFeature(hWnd, pRenderer);
                Module1.NotifyFlyOver(hWnd, 3, 4);
                Module1.NotifyCameraBeginMove(hWnd);
                Module1.NotifyCameraBeginStop(hWnd);
                Module1.NotifyBeforeSceneRender(hWnd);
                GSOGeoPolyline3D line = new GSOGeoPolyline3D();
                GSOGeoPolygon3D polygon = new GSOGeoPolygon3D();
                // The native handles of managed geometries are cast to the native types the engine
                // would report.
                Module1.ForwardTrackPolylineEnd(hWnd, (GSGeoPolyline3D*)line.gscHandle);
                Module1.ForwardTrackPolygonEnd(hWnd, (GSGeoPolygon3D*)polygon.gscHandle);
                GSHudControl* pHud = NativeObjects.Create<GSHudControl>(new HudControlState());
                Module1.ForwardHudMouseDown(hWnd, pHud);
                // A null hud still raises the event, with a null HudControl, which brings the
                // count to ten.
                Module1.ForwardHudMouseEnter(hWnd, null);

                Assert.Equal(10, seen.Count);
                Assert.True(((GSOFeature)seen[0]).gscHandle == pFeature);
                Assert.True(((GSOLayer)seen[1]).gscHandle == pRenderer->GetLayer());
                Assert.Equal(new object[] { 34, "move", "stop", "render", line.ID, polygon.ID }, seen.GetRange(2, 6));
                GSOHudControl hud = (GSOHudControl)seen[8];
                // A value set through the event's wrapper shows through a fresh wrapper over the
                // same native hud.
                hud.IsRectVisible = true;
                Assert.True(new GSOHudControl(pHud).IsRectVisible);
                Assert.Null(seen[9]);
            }
        }
    }
}
