/*
 * Exercises the plane-3D control and its scene against the NativeObjects test doubles. Each test
 * builds a control, drives either the scene wrapper or Module1's forwarding callbacks, and then
 * reads the native-side state records back to check the result. Hwnd, Scene and Windows turn a
 * control, its scene or the window manager into the values the assertions compare. The callback
 * tests address a control only by its window handle, so a callback reaches a control only when
 * that handle belongs to a plane control. The nested PlaneControl exists so a test can fire the
 * protected focus handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GSC;
using ZalveTia.Data;
using ZalveTia.Globe;
using Xunit;

namespace ZalveTia.Tests
{
    /// <summary>
    /// The plane-3D control and its scene. Controls are built with the tests' constructor, which
    /// skips the licence check that the public one keeps.
    /// </summary>
    public unsafe class Plane3DTests
    {
        /// <summary>A plane control whose focus the test can give.</summary>
        private sealed class PlaneControl : GSOPlane3DControl
        {
            internal PlaneControl() : base(true) { }

            /// <summary>
            /// OnGotFocus is protected, so this wrapper is how the tests raise it; the assertions
            /// look only at the window's render mode, so an empty EventArgs is enough.
            /// </summary>
            internal void GiveFocus() { OnGotFocus(EventArgs.Empty); }
        }

        /// <summary>
        /// Module1's forwarding methods take the window handle as a long, so handles are compared
        /// in that form. Reading Control.Handle also creates the window if it has none yet.
        /// </summary>
        private static long Hwnd(Control control) { return control.Handle.ToInt64(); }

        /// <summary>
        /// The tests use this state record for what they check beyond the public scene wrapper:
        /// feature IDs, the refresh flag and the camera.
        /// </summary>
        private static Plane3DSceneState Scene(GSOPlane3DControl control)
        {
            return NativeObjects.Get<Plane3DSceneState>(control.Plane3DScene.GetGSPlane3DScene());
        }

        /// <summary>
        /// The window manager's singleton is backed by a list of window pointers; once the control
        /// is hosted, a scene's window must be in it.
        /// </summary>
        private static List<IntPtr> Windows() { return NativeObjects.Get<List<IntPtr>>(GSModule1.Glb3DWindowMgr_GetInstance()); }

        [Fact]
        public void AFormHostsAPlaneControlAndAddsAFeatureToItsScene()
        {
            // Declared outside the using blocks so the scene wrapper can still be read after the
            // form and control are disposed.
            GSOPlane3DScene scene;
            using (Form form = new Form())
            using (GSOPlane3DControl control = new GSOPlane3DControl(true))
            {
                form.Controls.Add(control);
                scene = control.Plane3DScene;
                GSOFeature feature = new GSOFeature();

                // AddFeature hands back a wrapper, and the test compares it by inner object rather
                // than by reference.
                GSOFeature added = scene.AddFeature(feature);

                Assert.True(added.IsSameInnerObject(feature));
                Assert.True(scene.GetFeatureByIndex(0).IsSameInnerObject(feature));
                // The ID is assigned on the engine side, so it is read from the scene state and
                // not from the feature wrapper.
                Assert.True(scene.GetFeatureByID(Scene(control).Features[0].ID).IsSameInnerObject(feature));
                // The scene's window records the control's HWND, which is what ties the native
                // window to this control.
                Assert.Equal(Hwnd(control), NativeObjects.Get<Plane3DWindowState>(scene.GetGSPlane3DWindow()).HWnd);
                Assert.Contains((IntPtr)scene.GetGSPlane3DWindow(), Windows());
                scene.MemoryLayer.Visible = true;
                Assert.True(scene.MemoryLayer.Visible);
            }

            // The scene goes with the control's handle; its memory layer then gives its defaults.
            Assert.True(scene.GetGSPlane3DWindow() == null && scene.GetGSPlane3DScene() == null);
            Assert.False(scene.MemoryLayer.Visible);
        }

        [Fact]
        public void FeaturesAreFoundAndRemovedByIndexIDAndCustomID()
        {
            using (GSOPlane3DControl control = new GSOPlane3DControl(true))
            {
                GSOPlane3DScene scene = control.Plane3DScene;
                // Four features fill indices 0 to 3. Each removal below takes a different path, so
                // the one survivor shows that each path removed the right feature.
                GSOFeature a = new GSOFeature(), b = new GSOFeature(), c = new GSOFeature(), d = new GSOFeature();
                foreach (GSOFeature feature in new[] { a, b, c, d })
                {
                    // Dispose releases only the returned wrapper; the scene keeps the feature, as
                    // the index and ID lookups later show.
                    scene.AddFeature(feature).Dispose();
                }
                // C's ID is read while c is still at index 2, before any removal shifts the
                // indices.
                int idOfC = Scene(control).Features[2].ID;

                scene.RemoveFeatureByIndex(1);
                scene.RemoveFeatureByID(idOfC);
                scene.RemoveFeature(a);
                // Trace: [a,b,c,d], then removing index 1 gives [a,c,d], removing c by ID gives
                // [a,d], and removing a gives [d], so d is now first.
                Assert.True(scene.GetFeatureByIndex(0).IsSameInnerObject(d));
                Assert.Null(scene.GetFeatureByID(idOfC));

                // Nothing sets a custom ID, so every feature has the starting one, 0.
                Assert.True(scene.GetFeatureByCustomID(0).IsSameInnerObject(d));
                scene.RemoveFeatureByCustomID(0);
                // With d gone the scene is empty, and index 0 returns null rather than throwing.
                Assert.Null(scene.GetFeatureByIndex(0));

                scene.AddFeature(a).Dispose();
                scene.AddFeature(b).Dispose();
                scene.RemoveAllFeature();
                Assert.Empty(Scene(control).Features);
                // a has been added twice and removed twice. Its count is back to 1, so the scene's
                // adds and removals are balanced.
                Assert.Equal(1, NativeObjects.Get<FeatureState>(a.gscHandle).RefCount);
            }
        }

        [Fact]
        public void NullDisposedAndUnknownFeaturesAndIndexesChangeNothing()
        {
            using (GSOPlane3DControl control = new GSOPlane3DControl(true))
            {
                GSOPlane3DScene scene = control.Plane3DScene;
                // kept gives the scene exactly one feature, so the checks below can show that none
                // of the bad calls disturbed it.
                GSOFeature kept = new GSOFeature(), disposed = new GSOFeature();
                scene.AddFeature(kept);
                disposed.Dispose();

                // A null feature and an already disposed feature are both refused with null, not
                // an exception.
                Assert.Null(scene.AddFeature(null));
                Assert.Null(scene.AddFeature(disposed));
                scene.RemoveFeature(null);
                // Removing a feature that was never added does nothing.
                scene.RemoveFeature(new GSOFeature());
                // Index 1 is past the only feature and -1 is below zero. Both are ignored, as are
                // an unknown ID and a custom ID of 1, which matches nothing because no custom ID
                // was set.
                scene.RemoveFeatureByIndex(1);
                scene.RemoveFeatureByIndex(-1);
                scene.RemoveFeatureByID(-1);
                scene.RemoveFeatureByCustomID(1);

                // After all the calls above, exactly the one feature remains.
                Assert.Single(Scene(control).Features);
                Assert.Null(scene.GetFeatureByIndex(1));
                Assert.Null(scene.GetFeatureByIndex(-1));
                Assert.Null(scene.GetFeatureByID(-1));
                Assert.Null(scene.GetFeatureByCustomID(1));
            }
        }

        [Fact]
        public void TheSceneKeepsItsDisplaySettingsAndTheControlMarksItForRefresh()
        {
            // PlaneControl is used here because the focus step needs the protected handler.
            using (PlaneControl control = new PlaneControl())
            {
                GSOPlane3DScene scene = control.Plane3DScene;
                scene.Antialiasing = true;
                scene.SceneAxisVisible = true;
                scene.SceneGridVisible = false;
                Assert.True(scene.Antialiasing && scene.SceneAxisVisible && !scene.SceneGridVisible);
                // A fresh scene starts with Action 0.
                Assert.Equal(0, (int)scene.Action);

                control.SetNeedRefresh();
                Assert.True(Scene(control).NeedRefresh);

                // Focus switches the window to active rendering only while IsOnlyActiveRender is set.
                WindowState window = NativeObjects.Get<WindowState>(scene.GetGSPlane3DWindow());
                // The render mode is set to -1 first, so an unchanged -1 afterwards proves the
                // focus handler wrote nothing.
                window.RenderMode = -1;
                control.IsOnlyActiveRender = false;
                control.GiveFocus();
                Assert.Equal(-1, window.RenderMode);
                control.IsOnlyActiveRender = true;
                control.GiveFocus();
                Assert.Equal((int)GSERenderMode.RM_Active, window.RenderMode);
            }
        }

        [Fact]
        public void TheCameraTakesItsPositionAndPickingFindsNothing()
        {
            using (GSOPlane3DControl control = new GSOPlane3DControl(true))
            {
                GSOPlane3DScene scene = control.Plane3DScene;
                // Only SetCameraPos moves the stored position. The zoom, translate and rotate
                // calls after it leave the camera's X, Y and Z at 1, 2 and 3.
                scene.SetCameraPos(1, 2, 3);
                scene.Zoom(2);
                scene.Trsanlate(1, 1, 1);
                scene.Rotate(0, 0, 90);
                CameraState camera = NativeObjects.Get<CameraState>(Scene(control).Camera);
                Assert.Equal(new[] { 1.0, 2.0, 3.0 }, new[] { camera.X, camera.Y, camera.Z });

                // The scene holds no features, so the hit test returns null. Both projections
                // return zero values: Point.Empty, and the origin for ScreenToScene.
                Assert.Null(scene.HitTest(5, 5, true, true));
                Assert.Equal(Point.Empty, scene.SceneToScreen(new GSOPoint3d(1, 2, 3)));
                GSOPoint3d point = scene.ScreenToScene(5, 5);
                Assert.Equal(new[] { 0.0, 0.0, 0.0 }, new[] { point.X, point.Y, point.Z });
            }
        }

        [Fact]
        public void EachCursorTheEngineAsksForComesFromTheResources()
        {
            using (GSOPlane3DControl control = new GSOPlane3DControl(true))
            {
                // WaitCursor is set first, so the first cursor loaded in the loop has to differ
                // from it.
                control.Cursor = Cursors.WaitCursor;
                // Every GSOCursor value is forwarded as the engine would send it. Each must
                // replace the control's cursor with a different Cursor object, and Arrow must map
                // to the stock Cursors.Arrow.
                foreach (GSOCursor id in Enum.GetValues(typeof(GSOCursor)))
                {
                    Cursor before = control.Cursor;
                    Module1.ForwardPlane3DLoadCursor(Hwnd(control), (int)id);
                    Assert.NotSame(before, control.Cursor);
                    Assert.True(id != GSOCursor.Arrow || control.Cursor == Cursors.Arrow);
                }

                // Ids 0 and 17 load no cursor, so after both calls the control still has the last
                // cursor set by the loop.
                Cursor last = control.Cursor;
                Module1.ForwardPlane3DLoadCursor(Hwnd(control), 0);
                Module1.ForwardPlane3DLoadCursor(Hwnd(control), 17);
                Assert.Same(last, control.Cursor);
            }
        }

        [Fact]
        public void TheAfterDeleteEventCarriesABorrowedLayerAndTheIDs()
        {
            using (GSOPlane3DControl control = new GSOPlane3DControl(true))
            {
                // The delete callback is handed the scene's own memory layer handle, with ID 7 and
                // custom ID 70.
                GSOMemoryLayer layer = control.Plane3DScene.MemoryLayer;
                AfterKeyDownDeleteFeatureEventArgs done = null;
                control.AfterKeyDownDeleteFeatureEvent += (s, e) => done = e;

                // The callback is addressed by the control's window handle. The handler has
                // already run when the call returns, since done is read straight after.
                Module1.ForwardPlane3DAfterKeyDownDelete(Hwnd(control), layer.gscHandle, 7, 70);

                // The event's layer comes back as a GSOMemoryLayer wrapper on the same inner
                // object.
                Assert.True(done.Layer.IsSameInnerObject(layer));
                Assert.IsType<GSOMemoryLayer>(done.Layer);
                Assert.Equal(7, done.ID);
                Assert.Equal(70, done.CustomID);
                // Both the event's wrapper and the scene's wrapper borrow the layer, so disposing
                // either of them throws instead of freeing it.
                Assert.Throws<InvalidOperationException>(() => done.Layer.Dispose());
                Assert.Throws<InvalidOperationException>(() => layer.Dispose());
            }
        }

        [Fact]
        public void CallbacksForAWindowWithoutAPlaneControlAreDropped()
        {
            // The globe control and the plain Control supply window handles that do not belong to
            // a plane control.
            using (GSOPlane3DControl plane = new GSOPlane3DControl(true))
            using (GSOGlobeControl globe = new GSOGlobeControl(true))
            using (Control other = new Control())
            {
                int events = 0;
                plane.AfterKeyDownDeleteFeatureEvent += (s, e) => events++;
                globe.AfterKeyDownDeleteFeatureEvent += (s, e) => events++;
                Cursor before = globe.Cursor;

                // For each foreign window the lookup returns null, and both forwarded callbacks
                // must be dropped: no event fires on either control and the globe keeps its
                // cursor.
                foreach (Control control in new[] { globe, other })
                {
                    Assert.Null(Module1.GetPlane3DControlForWindow(Hwnd(control)));
                    Module1.ForwardPlane3DLoadCursor(Hwnd(control), (int)GSOCursor.Hand);
                    Module1.ForwardPlane3DAfterKeyDownDelete(Hwnd(control), plane.Plane3DScene.MemoryLayer.gscHandle, 1, 1);
                }

                Assert.Equal(0, events);
                Assert.Same(before, globe.Cursor);
                // The plane's own handle still resolves, so the drops come from the window check
                // and not from a lookup that never works.
                Assert.Same(plane, Module1.GetPlane3DControlForWindow(Hwnd(plane)));
            }
        }
    }
}
