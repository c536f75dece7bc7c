/*
 * Hosts a native 3D globe scene inside a WinForms UserControl and turns the engine's callbacks
 * into .NET events. Construction validates a licence, then creates the control's window handle and
 * a GSOGlobe bound to it. From then on a 10 ms timer asks the globe window for a frame each tick,
 * until the handle is destroyed and the scene torn down. The internal On... methods receive native
 * pointers or plain values, wrap them in managed GSO objects and pass them through protected
 * raise_ helpers to the subscribed handlers; three custom window messages reach the same path
 * through WndProc. Per-action cursor images are stored in three parallel 100-slot arrays by
 * SetActionCursor and loaded when the engine asks OnLoadCursor for an action id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalveTia.Data;
using GSC;
using System.Runtime.InteropServices;

namespace ZalveTia.Globe
{
    [LicenseProvider(typeof(GSODotNetLicenseProvider))]
    public partial class GSOGlobeControl : UserControl
    {
        // Fields
        private License license;
        //
        // Summary:
        //     只在获得窗体Active时渲染.For优化, 降低cpu占用率
        bool m_bOnlyActiveRender;


        //
        // Summary:
        //     保存GSOGlobe的内部指针
        private protected GSOGlobe m_globe;

        //
        // Summary:
        //     监听ui元素更新
        private Timer updateDynamicRenderersStatusTimer;

        //
        // Summary:
        //     类型安全的FeatureSelectedEvent委托
        public event FeatureSelectedEventHandler FeatureSelectedEvent;

        //
        // Summary:
        //     类型安全的FeatureMouseClickEvent委托.
        public event FeatureMouseClickEventHandler FeatureMouseClickEvent;

        //
        // Summary:
        //     类型安全的FeatureMouseOverEvent委托.
        public event FeatureMouseOverEventHandler FeatureMouseOverEvent;

        //
        // Summary:
        //     类型安全的FeatureMouseIntoEvent委托
        public event FeatureMouseIntoEventHandler FeatureMouseIntoEvent;

        //
        // Summary:
        //     类型安全的FeatureMouseOutEvent委托
        public event FeatureMouseOutEventHandler FeatureMouseOutEvent;


        //
        // Summary:
        //     类型安全的FeatureMouseHoverEvent委托
        public event FeatureMouseHoverEventHandler FeatureMouseHoverEvent;


        //
        // Summary:
        //     类型安全的AfterLayerAdd委托
        public event AfterLayerAddEventHandler AfterLayerAddEvent;


        //
        // Summary:
        //     类型安全的AfterLayerMove委托.
        public event AfterLayerMoveEventHandler AfterLayerMoveEvent;

        //
        // Summary:
        //     类型安全的AfterLayerRemove委托
        public event AfterLayerRemoveEventHandler AfterLayerRemoveEvent;

        //
        // Summary:
        //     类型安全的BeforeLayerRemoveEvent委托
        public event BeforeLayerRemoveEventHandler BeforeLayerRemoveEvent;


        //
        // Summary:
        //     类型安全的AfterTerrainAdd委托
        public event AfterTerrainAddEventHandler AfterTerrainAddEvent;
        //
        // Summary:
        //     类型安全的AfterTerrainMove委托.
        public event AfterTerrainMoveEventHandler AfterTerrainMoveEvent;
        //
        // Summary:
        //     类型安全的AfterTerrainRemove委托.
        public event AfterTerrainRemoveEventHandler AfterTerrainRemoveEvent;

        //
        // Summary:
        //     类型安全的BeforeTerrainRemove委托.
        public event BeforeTerrainRemoveEventHandler BeforeTerrainRemoveEvent;


        //
        // Summary:
        //     类型安全的FlyOverEvent委托.
        public event FlyOverEventHandler FlyOverEvent;

        //
        // Summary:
        //     类型安全的CameraBeginMoveEvent委托.
        public event CameraBeginMoveEventHandler CameraBeginMoveEvent;

        //
        // Summary:
        //     类型安全的CameraBeginStopEvent委托.
        public event CameraBeginStopEventHandler CameraBeginStopEvent;
        //
        // Summary:
        //     类型安全的BeforeSceneRender委托.
        public event BeforeSceneRenderEventHandler BeforeSceneRenderEvent;

        //
        // Summary:
        //     类型安全的DrawAddFeatureEvent委托.
        public event DrawAddFeatureEventHandler DrawAddFeatureEvent;
        //
        // Summary:
        //     类型安全的AfterKeyDownDeleteFeatureEvent委托
        public event AfterKeyDownDeleteFeatureEventHandler AfterKeyDownDeleteFeatureEvent;
        //
        // Summary:
        //     类型安全的BeforeKeyDownDeleteFeatureEvent委托
        public event BeforeKeyDownDeleteFeatureEventHandler BeforeKeyDownDeleteFeatureEvent;

        //
        // Summary:
        //     类型安全的TrackPolylineEnd委托.
        public event TrackPolylineEndEventHandler TrackPolylineEndEvent;
        //
        // Summary:
        //     类型安全的TrackPolygonEnd委托.
        public event TrackPolygonEndEventHandler TrackPolygonEndEvent;
        //
        // Summary:
        //     类型安全的TrackRectEnd委托.
        public event TrackRectEndEventHandler TrackRectEndEvent;


        //
        // Summary:
        //     类型安全的HudControlMouseDownEvent委托.
        public event HudControlMouseDownEventHandler HudControlMouseDownEvent;
        //
        // Summary:
        //     类型安全的HudControlMouseUpEvent委托.
        public event HudControlMouseUpEventHandler HudControlMouseUpEvent;

        //
        // Summary:
        //     类型安全的HudControlMouseDbClickEvent委托.
        public event HudControlMouseDbClickEventHandler HudControlMouseDbClickEvent;

        //
        // Summary:
        //     类型安全的HudControlMouseMoveEvent委托.
        public event HudControlMouseMoveEventHandler HudControlMouseMoveEvent;
        //
        // Summary:
        //     类型安全的HudControlMouseOutEvent委托.
        public event HudControlMouseOutEventHandler HudControlMouseOutEvent;
        //
        // Summary:
        //     类型安全的HudControlMouseIntoEvent委托.
        public event HudControlMouseIntoEventHandler HudControlMouseIntoEvent;

        //
        // Summary:
        //     类型安全的AfterNetLayerAddEvent委托.
        public event AfterNetLayerAddEventHandler AfterNetLayerAddEvent;
        //
        // Summary:
        //     类型安全的AfterNetTerrainAddEvent委托.
        public event AfterNetTerrainAddEventHandler AfterNetTerrainAddEvent;
        //
        // Summary:
        //     类型安全的AfterNetSceneAddEvent委托.
        public event AfterNetSceneAddEventHandler AfterNetSceneAddEvent;

        /**
         * @brief 构造方法
         */
        public GSOGlobeControl()
        {
            // Validate throws LicenseException when no valid licence is granted; the catch then
            // ends the process, so the globe is only created on the licensed path.
            try
            {
                // The granted License is kept in a field so that DisposeResources can dispose it
                // together with the control.
                license = LicenseManager.Validate(typeof(GSOGlobeControl), this);
            }
            catch (LicenseException)
            {
                // The button the user picks is not read: OK and Cancel both fall through to the
                // exit below.
                MessageBox.Show("  系统未能通过许可检测，请您用许可配置管理工具检查当前\n许可是否正常工作，然后再启动应用程序。如果仍然不能启\n动，请与我们联系！",
                               "出错警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                // Exit(0) ends the whole process with exit code 0, so InitializeGlobe on the next
                // line is never reached after a failed check.
                System.Environment.Exit(0);
            }
            InitializeGlobe();
        }

        /// <summary>
        /// Builds the control without the licence check; only the tests call it.
        /// </summary>
        internal GSOGlobeControl(bool bWithoutLicenseCheck)
        {
            // bWithoutLicenseCheck is never read; choosing this overload is by itself what skips
            // validation, and the license field stays null, which DisposeResources tolerates.
            InitializeGlobe();
        }

        /// <summary>
        /// What the constructor does once the licence is granted: the components, then the globe
        /// scene for this control's window handle, which is created here.
        /// </summary>
        private void InitializeGlobe()
        {
            // InitializeComponent runs first so that the components container and the render timer
            // exist before the globe does.
            InitializeComponent();
            // Reading Handle makes WinForms create the window now if it does not exist yet, so the
            // native scene is bound to a real window handle during construction.
            m_globe = new GSOGlobe(this.Handle);

            // The old mouse position starts at (-1,-1) instead of the default (0,0).
            m_pntOldMousePos.X = -1;
            m_pntOldMousePos.Y = -1;
        }

        #region 触发事件
        /// <summary>
        /// Each raise_ helper copies the event's delegate into a local before the null test. A
        /// handler removed on another thread between the test and the call then cannot turn the
        /// call into a null invocation. With no subscribers the helper does nothing.
        /// </summary>
        protected void raise_FeatureSelectedEvent(object sender, FeatureSelectedEventArgs e)
        {
            FeatureSelectedEventHandler handler = FeatureSelectedEvent;
            if (handler != null)
            {
                // A multicast delegate runs its handlers synchronously in subscription order on
                // the calling thread; an exception from one handler skips the rest and propagates
                // back to the On... method that raised it.
                handler(sender, e);
            }
        }

        protected void raise_FeatureMouseClickEvent(object sender, FeatureMouseClickEventArgs e)
        {
            FeatureMouseClickEventHandler handler = FeatureMouseClickEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_FeatureMouseOverEvent(object sender, FeatureMouseOverEventArgs e)
        {
            FeatureMouseOverEventHandler handler = FeatureMouseOverEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_FeatureMouseIntoEvent(object sender, FeatureMouseIntoEventArgs e)
        {
            FeatureMouseIntoEventHandler handler = FeatureMouseIntoEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_FeatureMouseOutEvent(object sender, FeatureMouseOutEventArgs e)
        {
            FeatureMouseOutEventHandler handler = FeatureMouseOutEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_FeatureMouseHoverEvent(object sender, FeatureMouseHoverEventArgs e)
        {
            FeatureMouseHoverEventHandler handler = FeatureMouseHoverEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// OnAfterLayerAdd, the only caller of this helper, filters out a null layer pointer first,
        /// so handlers always get a wrapped layer here.
        /// </summary>
        protected void raise_AfterLayerAddEvent(object sender, AfterLayerAddEventArgs e)
        {
            AfterLayerAddEventHandler handler = AfterLayerAddEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_AfterLayerMoveEvent(object sender, AfterLayerMoveEventArgs e)
        {
            AfterLayerMoveEventHandler handler = AfterLayerMoveEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_AfterLayerRemoveEvent(object sender, AfterLayerRemoveEventArgs e)
        {
            AfterLayerRemoveEventHandler handler = AfterLayerRemoveEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_BeforeLayerRemoveEvent(object sender, BeforeLayerRemoveEventArgs e)
        {
            BeforeLayerRemoveEventHandler handler = BeforeLayerRemoveEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_AfterTerrainAddEvent(object sender, AfterTerrainAddEventArgs e)
        {
            AfterTerrainAddEventHandler handler = AfterTerrainAddEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_AfterTerrainMoveEvent(object sender, AfterTerrainMoveEventArgs e)
        {
            AfterTerrainMoveEventHandler handler = AfterTerrainMoveEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_AfterTerrainRemoveEvent(object sender, AfterTerrainRemoveEventArgs e)
        {
            AfterTerrainRemoveEventHandler handler = AfterTerrainRemoveEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_BeforeTerrainRemoveEvent(object sender, BeforeTerrainRemoveEventArgs e)
        {
            BeforeTerrainRemoveEventHandler handler = BeforeTerrainRemoveEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_FlyOverEvent(object sender, FlyOverEventArgs e)
        {
            FlyOverEventHandler handler = FlyOverEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_CameraBeginMoveEvent(object sender, CameraBeginMoveEventArgs e)
        {
            CameraBeginMoveEventHandler handler = CameraBeginMoveEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_CameraBeginStopEvent(object sender, CameraBeginStopEventArgs e)
        {
            CameraBeginStopEventHandler handler = CameraBeginStopEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_BeforeSceneRenderEvent(object sender, BeforeSceneRenderEventArgs e)
        {
            BeforeSceneRenderEventHandler handler = BeforeSceneRenderEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_DrawAddFeatureEvent(object sender, DrawAddFeatureEventArgs e)
        {
            DrawAddFeatureEventHandler handler = DrawAddFeatureEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_AfterKeyDownDeleteFeatureEvent(object sender, AfterKeyDownDeleteFeatureEventArgs e)
        {
            AfterKeyDownDeleteFeatureEventHandler handler = AfterKeyDownDeleteFeatureEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Handlers get the same args object that OnBeforeKeyDownDeleteFeature reads back after
        /// they return, so setting its cancel flag is how a subscriber vetoes the delete.
        /// </summary>
        protected void raise_BeforeKeyDownDeleteFeatureEvent(object sender, BeforeKeyDownDeleteFeatureEventArgs e)
        {
            BeforeKeyDownDeleteFeatureEventHandler handler = BeforeKeyDownDeleteFeatureEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_TrackPolylineEndEvent(object sender, TrackPolylineEndEventArgs e)
        {
            TrackPolylineEndEventHandler handler = TrackPolylineEndEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_TrackPolygonEndEvent(object sender, TrackPolygonEndEventArgs e)
        {
            TrackPolygonEndEventHandler handler = TrackPolygonEndEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_TrackRectEndEvent(object sender, TrackRectEndEventArgs e)
        {
            TrackRectEndEventHandler handler = TrackRectEndEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_HudControlMouseDownEvent(object sender, HudControlMouseDownEventArgs e)
        {
            HudControlMouseDownEventHandler handler = HudControlMouseDownEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_HudControlMouseUpEvent(object sender, HudControlMouseUpEventArgs e)
        {
            HudControlMouseUpEventHandler handler = HudControlMouseUpEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_HudControlMouseDbClickEvent(object sender, HudControlMouseDbClickEventArgs e)
        {
            HudControlMouseDbClickEventHandler handler = HudControlMouseDbClickEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_HudControlMouseMoveEvent(object sender, HudControlMouseMoveEventArgs e)
        {
            HudControlMouseMoveEventHandler handler = HudControlMouseMoveEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_HudControlMouseOutEvent(object sender, HudControlMouseOutEventArgs e)
        {
            HudControlMouseOutEventHandler handler = HudControlMouseOutEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_HudControlMouseIntoEvent(object sender, HudControlMouseIntoEventArgs e)
        {
            HudControlMouseIntoEventHandler handler = HudControlMouseIntoEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_AfterNetLayerAddEvent(object sender, AfterNetLayerAddEventArgs e)
        {
            AfterNetLayerAddEventHandler handler = AfterNetLayerAddEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void raise_AfterNetTerrainAddEvent(object sender, AfterNetTerrainAddEventArgs e)
        {
            AfterNetTerrainAddEventHandler handler = AfterNetTerrainAddEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// OnAfterNetSceneAdd calls this helper, and WndProc reaches it through a custom message
        /// rather than through a native callback.
        /// </summary>
        protected void raise_AfterNetSceneAddEvent(object sender, AfterNetSceneAddEventArgs e)
        {
            AfterNetSceneAddEventHandler handler = AfterNetSceneAddEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// The container owns the render timer, so disposing it in DisposeResources also stops the
        /// ticks.
        /// </summary>
        private IContainer components = null;
        //
        // Summary:
        //     记录旧位置
        Point m_pntOldMousePos;

        #region 用于设置窗口本身的渲染和输入事件 停渲染 等
        //
        // Summary:
        //     旋转方向是否与导航方向一致
        public bool IsRotateDirAccordWithNavi
        {
            get
            {
                // The native getter returns a number; any non-zero value reads as true.
                return m_globe.GetGSGlobeWindow().IsRotateDirAccordWithNavi() != 0;
            }
            set
            {
                // The flag crosses to the native side as a byte, 1 for true and 0 for false.
                m_globe.GetGSGlobeWindow().SetRotateDirAccordWithNavi((byte)(value ? 1 : 0));
            }
        }

        //
        // Summary:
        //     大地球当改变了摄像机状态时设置需要更新
        //
        // 调用这个功能关闭大地球更新的情况。
        //
        // 状态涉及的图层进入/ 离开摄象机或数据需要更新的可视范围。
        public void SetNeedRefresh()
        {
            // Only flags the native globe for refresh; nothing is drawn within this call.
            m_globe.GetGSGlobe().SetNeedRefresh();
        }
        /// <summary>
        /// Overrides Control.Refresh without calling the base. The usual WinForms invalidate and
        /// repaint is replaced by the same native refresh flag that SetNeedRefresh sets.
        /// </summary>
        public override void Refresh()
        {
            m_globe.GetGSGlobe().SetNeedRefresh();
        }
      

        //
        // Summary:
        //     设置导航惯性
        //
        // Parameters:
        //   type:
        //     导航操作类型
        public void SetNaviInertia(EnumWindowNaviType type, bool bVal)
        {
            // The managed enum is cast straight to GSC.GS3DWindow.WindowNaviType, so
            // EnumWindowNaviType must keep the same numbers as the native type. The bool travels
            // as byte 1 or 0.
            m_globe.GetGSGlobeWindow().SetNaviInertia((GSC.GS3DWindow.WindowNaviType)type, (byte)(bVal ? 1 : 0));
        }


        //
        // Summary:
        //     是否是导航惯性
        //
        // Parameters:
        //   type:
        //     导航操作类型
        public bool HasNaviInertia(GSOGlobeControl.EnumWindowNaviType type)
        {
            // Uses the same cast as SetNaviInertia; the native result reads as true for any
            // non-zero value.
            return m_globe.GetGSGlobeWindow().HasNaviInertia((GSC.GS3DWindow.WindowNaviType)type) != 0;
        }

        //
        // Summary:
        //     Icon、CUR、ANI和BMP文件格式的说明
        //     PNG、JPG、TGA、GIF、DDS格式的说明

        // ========= 用于处理回调 ========================
        //
        // Summary:
        //     设置光标的路径
        public void SetActionCursor(GSOGlobeControl.EnumCursorAction iActionType, int iHotX, int iHotY, string strCursorPath)
        {
            // The action's numeric value indexes three parallel arrays, so it must lie in 0..99;
            // the defined actions use 0..16. A value past 99 throws IndexOutOfRangeException
            // before any slot is written. Nothing is loaded here: the path is only stored until
            // OnLoadCursor asks for that action, and a null path clears the slot.
            m_ArrayCursorSource[(int)iActionType] = strCursorPath;
            m_ArrayCursorXOffset[(int)iActionType] = iHotX;
            m_ArrayCursorYOffset[(int)iActionType] = iHotY;
        }



        /// <summary>
        /// The engine asks for the cursor of an action. A cursor set with SetActionCursor for that
        /// action is loaded from its file; other actions leave the current cursor unchanged.
        /// </summary>
        internal void OnLoadCursor(int nCursorID)
        {
            // The bounds test guards against ids from the native side that fall outside the 100
            // slots. For example, id 9 with a registered path loads that image, while id 9 with no
            // path, or id 150, leaves the cursor as it is.
            if (nCursorID >= 0 && nCursorID < m_ArrayCursorSource.Length && m_ArrayCursorSource[nCursorID] != null)
            {
                SetCursorImage((EnumCursorAction)nCursorID, m_ArrayCursorXOffset[nCursorID], m_ArrayCursorYOffset[nCursorID], m_ArrayCursorSource[nCursorID]);
            }
        }

        /// <summary>
        /// The renderer is the one the engine picked; its feature is wrapped as a borrowed feature,
        /// or null when the renderer holds none.
        /// </summary>
        internal unsafe void OnFeatureSelected(GSC.GSRenderer* pRenderer)
        {
            // The event is raised even when the renderer yields no feature, so handlers must
            // accept a null feature in the args.
            FeatureSelectedEventArgs args = new FeatureSelectedEventArgs(FeatureOfRenderer(pRenderer));
            raise_FeatureSelectedEvent(this, args);
        }

        internal unsafe void OnFeatureMouseClick(GSC.GSRenderer* pRenderer, int nX, int nY)
        {
            // The engine's screen coordinates are passed on as a GSOPoint2d. As with selection,
            // the feature may be null.
            raise_FeatureMouseClickEvent(this, new FeatureMouseClickEventArgs(FeatureOfRenderer(pRenderer), new GSOPoint2d(nX, nY)));
        }

        internal unsafe void OnFeatureMouseOver(GSC.GSRenderer* pRenderer, int nX, int nY)
        {
            // The Over, Into, Out and Hover callbacks all follow the same wrap-and-raise shape and
            // differ only in their event type.
            raise_FeatureMouseOverEvent(this, new FeatureMouseOverEventArgs(FeatureOfRenderer(pRenderer), new GSOPoint2d(nX, nY)));
        }

        internal unsafe void OnFeatureMouseInto(GSC.GSRenderer* pRenderer, int nX, int nY)
        {
            raise_FeatureMouseIntoEvent(this, new FeatureMouseIntoEventArgs(FeatureOfRenderer(pRenderer), new GSOPoint2d(nX, nY)));
        }

        internal unsafe void OnFeatureMouseOut(GSC.GSRenderer* pRenderer, int nX, int nY)
        {
            raise_FeatureMouseOutEvent(this, new FeatureMouseOutEventArgs(FeatureOfRenderer(pRenderer), new GSOPoint2d(nX, nY)));
        }

        internal unsafe void OnFeatureMouseHover(GSC.GSRenderer* pRenderer, int nX, int nY)
        {
            raise_FeatureMouseHoverEvent(this, new FeatureMouseHoverEventArgs(FeatureOfRenderer(pRenderer), new GSOPoint2d(nX, nY)));
        }

        internal unsafe void OnDrawAddFeature(GSC.GSRenderer* pRenderer)
        {
            // The layer is read from the renderer only when the renderer exists; with a null
            // renderer, both the feature and the layer in the args are null.
            GSOLayer layer = pRenderer != null ? GSOLayer.CreateManagedInstance(pRenderer->GetLayer()) : null;
            DrawAddFeatureEventArgs args = new DrawAddFeatureEventArgs(FeatureOfRenderer(pRenderer), layer);
            raise_DrawAddFeatureEvent(this, args);
        }

        private static unsafe GSOFeature FeatureOfRenderer(GSC.GSRenderer* pRenderer)
        {
            // GetFeature is called twice, once for the null test and once for the wrapper.
            if (pRenderer != null && pRenderer->GetFeature() != null)
            {
                // Each call constructs a new GSOFeature, so two events about the same native
                // feature hand out distinct managed objects.
                return new GSOFeature(pRenderer->GetFeature(), 0);
            }
            return null;
        }

        ///
        /// 此方法为在大场景中添加了图层后的回调
        ///
        /// 
        internal unsafe void OnAfterLayerAdd(GSC.GSLayer* pLayer)
        {
            // A null layer pointer means no event at all, unlike the feature callbacks, which
            // still raise with a null feature.
            if (pLayer != null)
            {
                AfterLayerAddEventArgs args = new AfterLayerAddEventArgs(GSOLayer.CreateManagedInstance(pLayer));
                raise_AfterLayerAddEvent(this, args);
            }
        }
        ///
        /// 此方法为在大场景中移动了图层后的回调
        ///
        /// 
        internal unsafe void OnAfterLayerMove(GSC.GSLayer* pLayer, int nOldIndex, int nNewIndex)
        {
            if (pLayer != null)
            {
                // The old and new indices are passed through unchanged from the engine.
                AfterLayerMoveEventArgs args = new AfterLayerMoveEventArgs(GSOLayer.CreateManagedInstance(pLayer), nOldIndex, nNewIndex);
                raise_AfterLayerMoveEvent(this, args);
            }
        }
        ///
        /// 此方法为在大场景中移除了图层后的回调
        ///
        /// 
        internal void OnAfterLayerRemove()
        {
            // No layer identity reaches handlers after removal; only BeforeLayerRemoveEvent,
            // raised earlier, carries the index.
            AfterLayerRemoveEventArgs args = new AfterLayerRemoveEventArgs();
            raise_AfterLayerRemoveEvent(this, args);
        }
        ///
        /// 此方法为在大场景中移除图层前的回调
        ///
        /// 
        internal void OnBeforeLayerRemove(int nIndex)
        {
            // nIndex is the position the engine reports for the layer that is about to be removed.
            BeforeLayerRemoveEventArgs args = new BeforeLayerRemoveEventArgs(nIndex);
            raise_BeforeLayerRemoveEvent(this, args);
        }
        internal unsafe void OnAfterTerrainAdd(GSC.GSTerrain* pTerrain)
        {
            // Terrain callbacks filter a null pointer just as the layer callbacks do, and then
            // raise nothing.
            if (pTerrain != null)
            {
                AfterTerrainAddEventArgs args = new AfterTerrainAddEventArgs(new GSOTerrain(pTerrain, 0));
                raise_AfterTerrainAddEvent(this, args);
            }
        }
        internal unsafe void OnAfterTerrainMove(GSC.GSTerrain* pTerrain, int nOldIndex, int nNewIndex)
        {
            if (pTerrain != null)
            {
                AfterTerrainMoveEventArgs args = new AfterTerrainMoveEventArgs(new GSOTerrain(pTerrain, 0), nOldIndex, nNewIndex);
                raise_AfterTerrainMoveEvent(this, args);
            }
        }
        internal void OnAfterTerrainRemove()
        {
            AfterTerrainRemoveEventArgs args = new AfterTerrainRemoveEventArgs();
            raise_AfterTerrainRemoveEvent(this, args);
        }
        internal void OnBeforeTerrainRemove(int nIndex)
        {
            BeforeTerrainRemoveEventArgs args = new BeforeTerrainRemoveEventArgs(nIndex);
            raise_BeforeTerrainRemoveEvent(this, args);
        }

        //===================================
        // Summary:
        //     飞行结束时才调用
        internal void OnFlyOver(int nFlyID, int nFlyType)
        {
            // Both values come from the engine unchanged; handlers tell flights apart by nFlyID.
            FlyOverEventArgs args = new FlyOverEventArgs(nFlyID, nFlyType);
            raise_FlyOverEvent(this, args);
        }

        internal void OnCameraBeginMove()
        {
            CameraBeginMoveEventArgs args = new CameraBeginMoveEventArgs();
            // The camera begin-move and begin-stop events carry no data, only the fact that the
            // state changed.
            raise_CameraBeginMoveEvent(this, args);
        }
        internal void OnCameraBeginStop()
        {
            CameraBeginStopEventArgs args = new CameraBeginStopEventArgs();
            raise_CameraBeginStopEvent(this, args);
        }
        internal void OnBeforeSceneRender()
        {
            BeforeSceneRenderEventArgs args = new BeforeSceneRenderEventArgs();
            raise_BeforeSceneRenderEvent(this, args);
        }

        internal unsafe void OnAfterKeyDownDeleteFeature(GSC.GSLayer* pLayer, long nID, long nCustomID)
        {
            // The long ids from the engine are cast to int to fit the args, and the layer pointer
            // is wrapped without a null test of its own.
            AfterKeyDownDeleteFeatureEventArgs args = new AfterKeyDownDeleteFeatureEventArgs(GSOLayer.CreateManagedInstance(pLayer), (int)nID, (int)nCustomID);
            raise_AfterKeyDownDeleteFeatureEvent(this, args);
        }

        internal unsafe bool OnBeforeKeyDownDeleteFeature(GSC.GSLayer* pLayer, long nID, long nCustomID)
        {
            BeforeKeyDownDeleteFeatureEventArgs args = new BeforeKeyDownDeleteFeatureEventArgs(GSOLayer.CreateManagedInstance(pLayer), (int)nID, (int)nCustomID);
            raise_BeforeKeyDownDeleteFeatureEvent(this, args);
            // The return value tells the caller whether to go on with the delete: true when
            // IsCancled is still false after every handler has run.
            return (!args.IsCancled);
        }

        //
        // Summary:
        //     回调划折线,鼠标右键完成
        internal unsafe void OnTrackPolylineEnd(GSC.GSGeoPolyline3D* pPolyline)
        {
            // The native polyline is wrapped once, and the same managed object is handed to every
            // handler.
            TrackPolylineEndEventArgs args = new TrackPolylineEndEventArgs(new ZalveTia.Data.GSOGeoPolyline3D(pPolyline, false));
            raise_TrackPolylineEndEvent(this, args);
        }

        //
        // Summary:
        //     回调划多边图形,鼠标右键完成
        ////bGSCMD_TRACKPOLYGON
        ////    其中划多边形图形 GSO_GMOUSE_CURSOR_DRAWPOLYGONE
        ////  
        internal unsafe void OnTrackPolygonEnd(GSC.GSGeoPolygon3D* pPolygon)
        {
            TrackPolygonEndEventArgs args = new TrackPolygonEndEventArgs(new ZalveTia.Data.GSOGeoPolygon3D(pPolygon, false));
            raise_TrackPolygonEndEvent(this, args);
        }

        //
        // Summary:
        //     回调划矩形
        internal unsafe void OnTrackRectEnd(GSC.GSGeoPolygon3D* pPolygon, GSC.GSRect2d rect, GSC.GSPoint3d pntStart, GSC.GSPoint3d pntEnd)
        {
            // The rectangle goes through GSOConverter.ToRect2d, and the start and end points are
            // copied x, y and z into new GSOPoint3d values, so the args hold managed copies of
            // those values. The polygon is wrapped as in OnTrackPolygonEnd.
            TrackRectEndEventArgs args = new TrackRectEndEventArgs(new ZalveTia.Data.GSOGeoPolygon3D(pPolygon, false), ZalveTia.Data.GSOConverter.ToRect2d(rect),
                new GSOPoint3d(pntStart.x, pntStart.y, pntStart.z), new GSOPoint3d(pntEnd.x, pntEnd.y, pntEnd.z));
            raise_TrackRectEndEvent(this, args);
        }

        internal unsafe void OnHudControlMouseDown(GSC.GSHudControl* pHudControl)
        {
            // Unlike the layer callbacks, the HUD callbacks pass the pointer to
            // CreateManagedInstance without a null test of their own.
            HudControlMouseDownEventArgs args = new HudControlMouseDownEventArgs(GSOHudControl.CreateManagedInstance(pHudControl));
            raise_HudControlMouseDownEvent(this, args);
        }

        internal unsafe void OnHudControlMouseUp(GSC.GSHudControl* pHudControl)
        {
            HudControlMouseUpEventArgs args = new HudControlMouseUpEventArgs(GSOHudControl.CreateManagedInstance(pHudControl));
            raise_HudControlMouseUpEvent(this, args);
        }

        internal unsafe void OnHudControlMouseDbClick(GSC.GSHudControl* pHudControl)
        {
            HudControlMouseDbClickEventArgs args = new HudControlMouseDbClickEventArgs(GSOHudControl.CreateManagedInstance(pHudControl));
            raise_HudControlMouseDbClickEvent(this, args);
        }

        internal unsafe void OnHudControlMouseMove(GSC.GSHudControl* pHudControl)
        {
            HudControlMouseMoveEventArgs args = new HudControlMouseMoveEventArgs(GSOHudControl.CreateManagedInstance(pHudControl));
            raise_HudControlMouseMoveEvent(this, args);
        }
        internal unsafe void OnHudControlMouseOut(GSC.GSHudControl* pHudControl)
        {
            HudControlMouseOutEventArgs args = new HudControlMouseOutEventArgs(GSOHudControl.CreateManagedInstance(pHudControl));
            raise_HudControlMouseOutEvent(this, args);
        }
        internal unsafe void OnHudControlMouseInto(GSC.GSHudControl* pHudControl)
        {
            HudControlMouseIntoEventArgs args = new HudControlMouseIntoEventArgs(GSOHudControl.CreateManagedInstance(pHudControl));
            raise_HudControlMouseIntoEvent(this, args);
        }

        internal unsafe void OnAfterNetLayerAdd(GSC.GSLayer* pLayer)
        {
            // Reached through WndProc from message 6024 with the pointer taken from LParam. A zero
            // LParam gives a null pointer and no event.
            if (pLayer != null)
            {
                AfterNetLayerAddEventArgs args = new AfterNetLayerAddEventArgs(GSOLayer.CreateManagedInstance(pLayer));
                raise_AfterNetLayerAddEvent(this, args);
            }
        }
        internal unsafe void OnAfterNetTerrainAdd(GSC.GSTerrain* pTerrain)
        {
            // Reached through WndProc from message 6025; a zero LParam likewise raises nothing.
            if (pTerrain != null)
            {
                AfterNetTerrainAddEventArgs args = new AfterNetTerrainAddEventArgs(new GSOTerrain(pTerrain, 0));
                raise_AfterNetTerrainAddEvent(this, args);
            }
        }
        internal void OnAfterNetSceneAdd()
        {
            // Reached from message 6026, whose parameters are not read, so the event has no
            // arguments.
            AfterNetSceneAddEventArgs args = new AfterNetSceneAddEventArgs();
            raise_AfterNetSceneAddEvent(this, args);
        }
        #endregion
        //===================================
        // Summary:
        //     此SDK的全球引用。地球属性允许您访问所有的全球，驱动器、上山、
        //     flyto code控制,鼠标事件控制,特征的选择控制,qiu面的三维可视化分析...
        public GSOGlobe Globe
        {
            get
            {
                // The same GSOGlobe instance, set once in InitializeGlobe, is returned for the
                // life of the control.
                return m_globe;
            }
        }

        //
        // Summary:
        //     单窗口是否活动,设置此属性大地球在单窗口情况下
        //
        // 在单窗口情况下是否活动,设置此属性大地球在单窗口情况下
        // 如果当前不在活动状态下回不进行渲染.
        // 操作GSOGlobe对象内部相关属性会自动更新.
        // 这样可以提高优化性能,尤其在模拟器上
        public bool IsOnlyActiveRender
        {
            // OnGotFocus is where this flag is read.
            get { return m_bOnlyActiveRender; }
            set { m_bOnlyActiveRender = value; }
        }

        /// <summary>
        /// The timer is created inside the components container, so disposing the container also
        /// disposes the timer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.renderTimer = new System.Windows.Forms.Timer( this.components );
            this.SuspendLayout();
            // 
            // renderTimer
            // 
            this.renderTimer.Interval = 10;
            this.renderTimer.Tick += new System.EventHandler( this.renderTimer_Tick );
            this.renderTimer.Enabled = true;
            // 
            // GSOGlobeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GSOGlobeControl";
            this.ResumeLayout( false );
        }

        /// <summary>
        /// Each tick asks the globe window to draw a frame. After the scene is destroyed there is
        /// no window left, and the tick does nothing.
        /// </summary>
        private unsafe void renderTimer_Tick(object sender, EventArgs e)
        {
            // The null tests keep a tick from calling into a scene that is not built yet or that
            // OnHandleDestroyed has torn down.
            if (m_globe != null && m_globe.m_pGlobeWindow != null)
            {
                m_globe.GetGSGlobeWindow().Render();
            }
        }

        private System.Windows.Forms.Timer renderTimer;
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // disposing is true for an explicit Dispose call; only then are managed members such
            // as the container and the licence released.
            if (disposing)
            {
                try
                {
                    this.DisposeResources();
                }
                finally
                {
                    // base.Dispose(true) sits in finally so that the base control is disposed even
                    // if releasing the resources throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path only the base dispose runs, and the container and the
                // licence are left alone.
                base.Dispose(false);
            }
        }

        #region 扩展 改变捕捉鼠标
        /// <summary>
        /// Three parallel arrays are indexed by cursor action id: image path, hotspot x and hotspot
        /// y. A null path means no custom cursor for that action.
        /// </summary>
        string[] m_ArrayCursorSource = new string[100];
        int[] m_ArrayCursorXOffset = new int[100];
        int[] m_ArrayCursorYOffset = new int[100];

        private void DisposeResources()
        {
            License license;
            // The container and the licence are each nulled after disposal, so a second call finds
            // both null and does nothing.
            IContainer container = this.components;
            if (container != null)
            {
                container.Dispose();
                this.components = null;
            }
            license = this.license;
            if (license != null)
            {
                ((IDisposable)license).Dispose();
                this.license = null;
            }
        }

        /// <summary>
        /// Holds the icon handle behind the current custom cursor; it is IntPtr.Zero until the
        /// first cursor is applied.
        /// </summary>
        private IntPtr m_hCursorIcon = IntPtr.Zero;

        [DllImport("user32.dll", EntryPoint = "DestroyIcon")]
        private static extern bool NativeDestroyIcon(IntPtr hIcon);

        private void ApplyCursorIcon(IntPtr hIcon)
        {
            IntPtr hOld = m_hCursorIcon;
            // The new cursor is in place before the previous icon is destroyed, so the control
            // never shows a cursor whose icon has already been freed.
            Cursor = new System.Windows.Forms.Cursor(hIcon);
            m_hCursorIcon = hIcon;
            // Only Windows hands out user32 icons here; elsewhere there is no DestroyIcon to call.
            if (hOld != IntPtr.Zero && System.Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // The return value of DestroyIcon is ignored; the newest handle stays alive in
                // m_hCursorIcon.
                NativeDestroyIcon(hOld);
            }
        }

        private void SetBitmapCursor(Bitmap cursor, int nHotX, int nHotY)
        {

            // A negative coordinate on either axis skips the shift, and the bitmap is used as it
            // is.
            if (nHotX >= 0 && nHotY >= 0)
            {
                // Worked example: a 32x32 image with hotspot (5,7) goes onto a 64x64 canvas at
                // (27,25), which puts the hotspot pixel at (32,32), the canvas centre. Any hotspot
                // inside the image keeps the whole image on the canvas.
                using (Bitmap cursor2 = new Bitmap(cursor.Width * 2, cursor.Height * 2))
                using (Graphics g = Graphics.FromImage(cursor2))
                {
                    // Clearing to fully transparent keeps the padding around the image invisible.
                    g.Clear(System.Drawing.Color.FromArgb(0, 0, 0, 0));
                    g.DrawImage(cursor, cursor.Width - nHotX, cursor.Height - nHotY, cursor.Width, cursor.Height);
                    // GetHicon creates a new icon handle, which ApplyCursorIcon keeps and destroys
                    // when the next cursor replaces it.
                    IntPtr curHIcon = cursor2.GetHicon();
                    ApplyCursorIcon(curHIcon);
                }
            }
            else
            {
                // Without a usable hotspot the icon is made directly from the image at its own
                // size.
                IntPtr curHIcon = cursor.GetHicon();
                ApplyCursorIcon(curHIcon);
            }
        }

        void SetCursorImage(EnumCursorAction nCursorIDS, int nHotX, int nHotY, string strImagePath)
        {
            // This loads the image straight from the path. A missing or unreadable file makes the
            // Bitmap constructor throw, and no cursor is changed. nCursorIDS is not used in this
            // body. The image is shifted for its hotspot as SetBitmapCursor does.
            using (Bitmap cursor = new Bitmap(strImagePath))
            {
                SetBitmapCursor(cursor, nHotX, nHotY);
            }
        }
        # endregion
        #region 用于主窗口的事件
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The native scene is destroyed before the base handler runs; afterwards the render
            // tick's null tests decide whether it still calls Render.
            m_globe.DestoryScene();

            base.OnHandleDestroyed(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Left empty so WinForms does not fill the background colour over the area the globe
        /// window draws into.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Only the enabling side is here: gaining focus with IsOnlyActiveRender set lets the
            // globe window render again.
            if (m_bOnlyActiveRender)
            {
                m_globe.GetGSGlobeWindow().AllowRender(1);
            }
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                // These message numbers are the contract with whoever sends them to this window.
                // Message 6024 carries a native layer pointer in LParam.
                case 6024:
                    {
                        unsafe
                        {
                            OnAfterNetLayerAdd((GSLayer*)m.LParam.ToPointer());
                            break;
                        }
                    }
                // Message 6025 carries a native terrain pointer in LParam.
                case 6025:
                    {
                        unsafe
                        {
                            OnAfterNetTerrainAdd((GSTerrain*)m.LParam.ToPointer());
                            break;
                        }
                    }
                case 6026:
                    {
                        OnAfterNetSceneAdd();
                        break;
                    }
            }
            // Every message, the three handled ones included, still goes to base.WndProc
            // afterwards.
            base.WndProc(ref m);
        }
        # endregion
        #region public enum
        //
        // Summary:
        //     导航操作类型
        public enum EnumWindowNaviType
        {
            /// <summary>
            /// These numbers are cast directly to GSC.GS3DWindow.WindowNaviType in SetNaviInertia
            /// and HasNaviInertia, so they must stay equal to the native values.
            /// </summary>
            Zoom = 0,
            Pan = 1,
            Rotate = 2,
            Tilt = 3,
        }

        //
        // Summary:
        //     为了用户修改光标图标
        //     通过SetActionCursor设置
        public enum EnumCursorAction
        {
            /// <summary>
            /// Each value is also an index into the 100-slot cursor arrays, and the id that
            /// OnLoadCursor receives from the engine.
            /// </summary>
            GSO_GMOUSE_CURSOR_NONE = 0,             // 空风格
            GSO_GMOUSE_CURSOR_NORMAL = 1,       // 正常可单击拾取地球图层要素
            GSO_GMOUSE_CURSOR_DRAG = 2,         // 平移操作
            GSO_GMOUSE_CURSOR_DRAG_DOWN = 3,        // flyto code 等定位时底层不允许和大地球交互等
            GSO_GMOUSE_CURSOR_DRAG_ROLL = 4,        // 鼠标滚轮操作
            GSO_GMOUSE_CURSOR_POINTTO = 5,      // 可添加地点标签 或拾取地理坐标
            GSO_GMOUSE_CURSOR_MEASURE_DIST = 6,     // 测距
            GSO_GMOUSE_CURSOR_MEASURE_AREA = 7,     // 测面
            GSO_GMOUSE_CURSOR_MEASURE_HEIGHT = 8,       // 测高
            GSO_GMOUSE_CURSOR_DRAWLINE = 9,     // 划折线
            GSO_GMOUSE_CURSOR_DRAWPOLYGONE = 10,        // 划多边形
            GSO_GMOUSE_CURSOR_SELECT_OBJECT = 11,       // 选择地物要素可拾取 修改对象等
            GSO_GMOUSE_CURSOR_MOVE_OBJECT = 12,     // 移动地物
            GSO_GMOUSE_CURSOR_ROTATE_OBJECT = 13,       // 旋转地物
            GSO_GMOUSE_CURSOR_ELEVATE_OBJECT = 14,      // 修改地物高度
            GSO_GMOUSE_CURSOR_SCALE_OBJECT = 15,        // 缩放地物
            GSO_GMOUSE_CURSOR_NORMAL_HIT = 16,          // 正常光标 没有事件出发
        };
        # endregion

    }
}
