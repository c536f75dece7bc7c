/*
 * Creates a native plane 3D window with its scene for a window handle and drives them from managed
 * code. The internal constructor creates the window, takes its scene, wraps the scene's memory
 * layer and registers the window with the global 3D window manager. Feature calls forward to the
 * scene and wrap each non-null pointer that comes back in a new GSOFeature built with flag 0.
 * Camera calls fetch the scene's camera on every call. DestoryScene undoes the registration and
 * nulls the pointers, so it has to come after all other use.
 */
using System;
using System.Drawing;
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    public class GSOPlane3DScene
    {
        /// <summary>
        /// Set by the internal constructor and nulled by DestoryScene; the public constructor
        /// leaves it null.
        /// </summary>
        internal unsafe GSC.GSPlane3DWindow* m_pPlane3DWindow;

        internal unsafe GSC.GSPlane3DScene* m_pPlane3DScene;

        /// <summary>
        /// Wraps the scene's memory layer. It is built once in the constructor and returned by
        /// MemoryLayer.
        /// </summary>
        internal GSOMemoryLayer m_MemoryLayer;

        internal unsafe HWND__* m_hWnd;

        /// <summary>
        /// Leaves the handle null.
        /// </summary>
        public GSOPlane3DScene()
        {
        }

        /// <summary>
        /// Creates the plane window and its scene for a window handle, and registers the window
        /// with the engine's window manager, from which DestoryScene removes it.
        /// </summary>
        internal unsafe GSOPlane3DScene(IntPtr hWnd)
        {
            // The IntPtr handle is converted to the native window-handle pointer that
            // Plane3DWindow_Create expects.
            m_hWnd = (HWND__*)hWnd.ToPointer();
            m_pPlane3DWindow = GSC.Globe_Module1.Plane3DWindow_Create(m_hWnd);
            // The scene and memory layer are taken from the new window before it is registered, so
            // both fields are set by the time the manager holds the window.
            m_pPlane3DScene = GSC.Globe_Module1.Plane3DWindow_GetScene(m_pPlane3DWindow);
            m_MemoryLayer = new GSOMemoryLayer(GSC._GSPlane3DScene.GetMemoryLayer(m_pPlane3DScene), false);
            GSC._GS3DWindowMgr.AddWindow(GSC.GSModule1.Glb3DWindowMgr_GetInstance(), (GSC.GS3DWindow*)m_pPlane3DWindow);
        }

        public GSOMemoryLayer MemoryLayer
        {
            get { return this.m_MemoryLayer; }
        }
        public unsafe bool Antialiasing
        {
            // The scene is looked up through the window on each access rather than read from
            // m_pPlane3DScene.
            get { return GSC._GSPlane3DScene.GetAntiAliasStatus(GSC.Globe_Module1.Plane3DWindow_GetScene(this.m_pPlane3DWindow)) != 0; }
            set { GSC._GSPlane3DScene.SetAntiAliasStatus(GSC.Globe_Module1.Plane3DWindow_GetScene(this.m_pPlane3DWindow), value ? ((byte)1) : ((byte)0)); }
        }
        public unsafe bool SceneAxisVisible
        {
            // Plane3DWindow_GetWnd turns the window pointer into the GSPlane3DWindow form that
            // these getters and setters take.
            get { return GSC._GSPlane3DWindow.GetSceneAxisVisible(GSC.Globe_Module1.Plane3DWindow_GetWnd(this.m_pPlane3DWindow)) != 0; }
            set { GSC._GSPlane3DWindow.SetSceneAxisVisible(GSC.Globe_Module1.Plane3DWindow_GetWnd(this.m_pPlane3DWindow), value ? ((byte)1) : ((byte)0)); }
        }
        public unsafe bool SceneGridVisible
        {
            get { return GSC._GSPlane3DWindow.GetSceneGridVisible(GSC.Globe_Module1.Plane3DWindow_GetWnd(this.m_pPlane3DWindow)) != 0; }
            set { GSC._GSPlane3DWindow.SetSceneGridVisible(GSC.Globe_Module1.Plane3DWindow_GetWnd(this.m_pPlane3DWindow), value ? ((byte)1) : ((byte)0)); }
        }
        public unsafe EnumAction3D Action
        {
            // The window is cast to the GS3DWindow base, and the native integer is cast to
            // EnumAction3D unchecked.
            get { return (EnumAction3D)GSC._GSPlane3DWindow.GetAction((GSC.GS3DWindow*)this.m_pPlane3DWindow); }
        }
        public unsafe GSOFeature AddFeature(GSOFeature feature)
        {
            // A null feature, or one with a null handle, returns null without calling native code.
            if (feature != null && feature.gscHandle != null)
            {
                GSC.GSFeature* pFeature = GSC._GSPlane3DScene.AddFeature(this.m_pPlane3DScene, feature.gscHandle);
                if (pFeature != null)
                {
                    // The wrapper holds the pointer the scene returns, so it can be a different
                    // object from the one passed in.
                    return new GSOFeature(pFeature, 0);
                }
            }
            return null;
        }
        public unsafe GSOFeature GetFeatureByID(int nID)
        {
            // A native null, meaning no match for the ID, becomes a managed null rather than an
            // exception.
            GSC.GSFeature* pFeature = GSC._GSPlane3DScene.GetFeatureByID(this.m_pPlane3DScene, nID);
            if (pFeature != null)
            {
                return new GSOFeature(pFeature, 0);
            }
            return null;
        }
        public unsafe GSOFeature GetFeatureByCustomID(int nID)
        {
            GSC.GSFeature* pFeature = GSC._GSPlane3DScene.GetFeatureByCustomID(this.m_pPlane3DScene, nID);
            if (pFeature != null)
            {
                return new GSOFeature(pFeature, 0);
            }
            return null;
        }
        public unsafe GSOFeature GetFeatureByIndex(int nIndex)
        {
            GSC.GSFeature* pFeature = GSC._GSPlane3DScene.GetFeatureByIndex(this.m_pPlane3DScene, nIndex);
            if (pFeature != null)
            {
                return new GSOFeature(pFeature, 0);
            }
            return null;
        }
        public unsafe void RemoveFeature(GSOFeature feature)
        {
            // A null feature or handle is ignored without any error.
            if (feature != null && feature.gscHandle != null)
            {
                GSC._GSPlane3DScene.RemoveFeature(this.m_pPlane3DScene, feature.gscHandle);
            }
        }
        public unsafe void RemoveFeatureByIndex(int nIndex)
        {
            GSC._GSPlane3DScene.RemoveFeatureByIndex(this.m_pPlane3DScene, nIndex);
        }
        public unsafe void RemoveFeatureByID(int nID)
        {
            GSC._GSPlane3DScene.RemoveFeatureByID(this.m_pPlane3DScene, nID);
        }
        public unsafe void RemoveFeatureByCustomID(int nID)
        {
            GSC._GSPlane3DScene.RemoveFeatureByCustomID(this.m_pPlane3DScene, nID);
        }
        public unsafe void RemoveAllFeature()
        {
            GSC._GSPlane3DScene.RemoveAllFeature(this.m_pPlane3DScene);
        }
        public unsafe void Zoom(double dZoomRadio)
        {
            // The camera is fetched from the scene on each call, so these methods act on whatever
            // camera the scene holds at that moment.
            GSC._GS3DCamera.Zoom(GSC._GSPlane3DScene.GetCamera(this.m_pPlane3DScene), dZoomRadio);
        }
        public unsafe void Trsanlate(double x, double y, double z)
        {
            GSC._GS3DCamera.Translate(GSC._GSPlane3DScene.GetCamera(this.m_pPlane3DScene), x, y, z);
        }
        public unsafe void Rotate(double dAngleX, double dAngleY, double dAngleZ)
        {
            GSC._GS3DCamera.Rotate(GSC._GSPlane3DScene.GetCamera(this.m_pPlane3DScene), dAngleX, dAngleY, dAngleZ);
        }
        public unsafe void SetCameraPos(double x, double y, double z)
        {
            GSC._GS3DCamera.SetPosition(GSC._GSPlane3DScene.GetCamera(this.m_pPlane3DScene), x, y, z);
        }
        public unsafe GSOFeature HitTest(int x, int y, bool bHighPrecision, bool bIgnoreLayerSelectable)
        {
            return null;
        }
        public unsafe System.Drawing.Point SceneToScreen(GSOPoint3d pnt)
        {
            return new System.Drawing.Point(0, 0);
        }
        public unsafe GSOPoint3d ScreenToScene(int x, int y)
        {
            return new GSOPoint3d(0.0, 0.0, 0.0);
        }
        internal unsafe GSC.GSPlane3DWindow* GetGSPlane3DWindow()
        {
            return this.m_pPlane3DWindow;
        }
        internal unsafe GSC.GSPlane3DScene* GetGSPlane3DScene()
        {
            return this.m_pPlane3DScene;
        }
        /// <summary>
        /// The window is removed from the global window manager, which lets it go with its scene
        /// and memory layer; the pointers are then nulled so later calls reach native code with
        /// null, and the memory layer returns its defaults.
        /// </summary>
        internal unsafe void DestoryScene()
        {
            GSC._GS3DWindowMgr.RemoveWindow(GSC.GSModule1.Glb3DWindowMgr_GetInstance(), (GSC.GS3DWindow*)this.m_pPlane3DWindow);
            this.m_pPlane3DWindow = null;
            this.m_pPlane3DScene = null;
            // Clearing the layer's handle makes anyone holding the MemoryLayer wrapper see the
            // scene as gone.
            this.m_MemoryLayer.gscHandle = null;
        }
    }
}
