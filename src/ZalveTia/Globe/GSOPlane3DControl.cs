/*
 * Windows Forms user control that hosts a native plane 3D scene. Construction validates a licence,
 * ending the process if it fails, then builds the designer components with two timers and creates
 * the scene for the control's window handle. A 10 ms timer drives rendering by calling Render on
 * the scene window, and gaining focus switches that window to active render mode. Engine callbacks
 * change the cursor from embedded resources or raise the delete-feature event. Handle destruction
 * tears the scene down, and disposal frees the components and the licence.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;

using ZalveTia.Data;
using ZalveTia.Globe;

namespace ZalveTia.Globe
{
    /**
     * @class GSOPlane3DControl
     * @brief 平面三维操作控件类
     * @details 平面三维操作控件维护着平面三维窗口及平面场景两个类；每个平面三维控件对应一个平面三维窗口及一个平面场景；
     * 平面三维控件实现了消息循环及显示平面控件场景内容的功能。
     */
    [LicenseProvider(typeof(GSODotNetLicenseProvider))]
    public partial class GSOPlane3DControl : UserControl
    {
        /// <summary>
        /// Holds the licence granted by LicenseManager.Validate, kept so that disposal can release
        /// it.
        /// </summary>
        private System.ComponentModel.License license = null;
        /// <summary>
        /// Read by OnGotFocus: while this is true, gaining focus puts the window into active render
        /// mode.
        /// </summary>
        bool m_bOnlyActiveRender = true;

        /**
         * @brief 构造方法
         */
        public GSOPlane3DControl()
        {
            try
            {
                // Validate throws LicenseException when the provider refuses, which sends control
                // to the catch below.
                license = LicenseManager.Validate(typeof(GSOPlane3DControl), this);
            }
            catch (LicenseException)
            {
                MessageBox.Show("  系统未能通过许可检测，请您用许可配置管理工具检查当前\n许可是否正常工作，然后再启动应用程序。如果仍然不能启\n动，请与我们联系！",
                               "出错警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                // Exit ends the process here, so InitializePlane3D is never reached and the user's
                // OK or Cancel choice makes no difference.
                System.Environment.Exit(0);
            }
            InitializePlane3D();
        }

        /// <summary>
        /// Builds the control without the licence check; only the tests call it.
        /// </summary>
        internal GSOPlane3DControl(bool bWithoutLicenseCheck)
        {
            // The bool is not read; its distinct signature is what selects this constructor.
            InitializePlane3D();
        }

        /// <summary>
        /// What the constructor does once the licence is granted: the components, then the plane
        /// scene for this control's window handle, which is created here.
        /// </summary>
        private void InitializePlane3D()
        {
            // Components come first, so the timers exist. Reading this.Handle on the next line
            // creates the window handle if it does not exist yet, so the scene always receives a
            // real handle.
            InitializeComponent();
            m_plane3DScene = new GSOPlane3DScene(this.Handle);

            m_pntOldMousePos.X = -1;
            m_pntOldMousePos.Y = -1;
        }

        /// <summary>
        /// 设置场景的刷新状态为需要刷新
        /// </summary>
        public unsafe void SetNeedRefresh()
        {
            // The scene is made with the control; once its handle is destroyed the scene's
            // pointers are null.
            GSC.GSCModule1.GS3DScene_NeedRefresh((GSC.GS3DScene*)m_plane3DScene.GetGSPlane3DScene());
        }

        /// <summary>
        /// 切换前后缓冲(双缓冲下)
        /// </summary>
        public void SwapBuffer()
        {
        }

        /**
         * @brief 获取平面场景对象
         * @return GSOPlane3DScene 平面场景对象
         */
        private protected GSOPlane3DScene m_plane3DScene = null;

        /// <summary>
        /// 获取平面场景对象
        /// </summary>
        public GSOPlane3DScene Plane3DScene
        {
            get
            {
                return m_plane3DScene;
            }
        }

        /// <summary>
        /// 是否仅仅在Active时渲染，默认为true
        /// </summary>
        public bool IsOnlyActiveRender
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bOnlyActiveRender;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bOnlyActiveRender = value;
            }
        }

        internal void OnLoadCursor(int nCursorID)
        {
            // Resources are looked up by name in the executing assembly's ZalbeRio.Resource table
            // on each call.
            ResourceManager res = new ResourceManager("ZalbeRio.Resource", Assembly.GetExecutingAssembly());
            if (res == null)
                return;

            // The engine's integer is read as a GSOCursor. Arrow uses the system cursor,
            // byte-array resources are loaded as cursor files from a stream, and bitmap or icon
            // resources go through SetBitmapCursor or GetHicon.
            switch ((GSOCursor)nCursorID)
            {
                case GSOCursor.Arrow:
                    this.Cursor = Cursors.Arrow;
                    break;
                case GSOCursor.Hand:
                    MemoryStream handStream = new MemoryStream((byte[])res.GetObject("Cursor_Hand"));
                    this.Cursor = new Cursor(handStream);
                    break;
                case GSOCursor.HandDrag:
                    MemoryStream handDragStream = new MemoryStream((byte[])res.GetObject("Cursor_HandDrag"));
                    this.Cursor = new Cursor(handDragStream);
                    break;
                case GSOCursor.HandRoll:
                    MemoryStream handRollStream = new MemoryStream((byte[])res.GetObject("Cursor_HandRoll"));
                    this.Cursor = new Cursor(handRollStream);
                    break;
                case GSOCursor.ForeFinger:
                    MemoryStream foreFingerStream = new MemoryStream((byte[])res.GetObject("Cursor_ForeFinger"));
                    this.Cursor = new Cursor(foreFingerStream);
                    break;
                case GSOCursor.RectZoomIn:
                case GSOCursor.RectZoomOut:
                case GSOCursor.Dot:
                case GSOCursor.PolyLine:
                case GSOCursor.Polygon:
                    // All five drawing modes share one icon. Its hot spot is (0, icon.Height), the
                    // bottom-left corner, for example (0, 32) for a 32-pixel icon.
                    Icon icon = (Icon)res.GetObject("Cursor_Draw");
                    SetBitmapCursor(icon.ToBitmap(), 0, icon.Height);
                    break;
                case GSOCursor.SelectObject:
                    Bitmap selectObjectBitmap = (Bitmap)res.GetObject("Cursor_SelectObject");
                    SetBitmapCursor(selectObjectBitmap, 3, 3);
                    break;
                case GSOCursor.MoveObject:
                    MemoryStream moveStream = new MemoryStream((byte[])res.GetObject("Cursor_MoveObj"));
                    this.Cursor = new Cursor(moveStream);
                    break;
                case GSOCursor.RotateObject:
                    // GetHicon uses the bitmap as it is, so the hot spot is not shifted the way
                    // SetBitmapCursor shifts it.
                    IntPtr rotateIcon = ((Bitmap)res.GetObject("Cursor_RotateObject")).GetHicon();
                    this.Cursor = new Cursor(rotateIcon);
                    break;
                case GSOCursor.ElevateObject:
                    MemoryStream elevateStream = new MemoryStream((byte[])res.GetObject("Cursor_ElevateObj"));
                    this.Cursor = new Cursor(elevateStream);
                    break;
                case GSOCursor.ScaleObject:
                    IntPtr scaleIcon = ((Bitmap)res.GetObject("Cursor_ScaleObject")).GetHicon();
                    this.Cursor = new Cursor(scaleIcon);
                    break;
                case GSOCursor.Arrow3D:
                    Bitmap arrow3DBitmap = (Bitmap)res.GetObject("Arrow3D2");
                    SetBitmapCursor(arrow3DBitmap, 3, 3);
                    break;
                // Unknown IDs leave the current cursor unchanged.
                default:
                    break;
            }
        }

        internal unsafe void OnAfterKeyDownDeleteFeature(GSC.GSLayer* pLayer, System.Int64 nID, System.Int64 nCustomID)
        {
            // GSOLayer.CreateManagedInstance wraps the native layer pointer. The Int64 IDs are
            // cast to int, which in an unchecked context keeps only the low 32 bits.
            AfterKeyDownDeleteFeatureEventArgs args = new AfterKeyDownDeleteFeatureEventArgs(GSOLayer.CreateManagedInstance(pLayer),
                             (int)nID, (int)nCustomID);
            raise_AfterKeyDownDeleteFeatureEvent(this, args);
        }

        public event AfterKeyDownDeleteFeatureEventHandler AfterKeyDownDeleteFeatureEvent;

        protected void raise_AfterKeyDownDeleteFeatureEvent(Object value0, AfterKeyDownDeleteFeatureEventArgs value1)
        {
            // Copying the delegate to a local means that a subscriber removed on another thread
            // between the null test and the call cannot make the call hit null.
            AfterKeyDownDeleteFeatureEventHandler handler = this.AfterKeyDownDeleteFeatureEvent;

            // 事件可能没有侦听器。
            // 因此，在引发它之前使用条件语句检测 null 值。
            if (null != handler)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Builds a cursor whose hot spot is (nHotX, nHotY) in the bitmap. With both values
        /// non-negative, the bitmap is drawn on a transparent canvas twice its size at (Width -
        /// nHotX, Height - nHotY). This puts the hot pixel at the canvas centre, where a cursor
        /// made from an icon handle takes its hot spot. For example, a 32x32 image with hot spot
        /// (3, 3) is drawn at (29, 29) on a 64x64 canvas, so pixel (3, 3) lands at (32, 32).
        /// </summary>
        private void SetBitmapCursor(Bitmap cursor, int nHotX, int nHotY)
        {
            if (nHotX >= 0 && nHotY >= 0)
            {
                Bitmap cursorDraw = new Bitmap(cursor.Width * 2, cursor.Height * 2);
                Graphics GCursor = Graphics.FromImage(cursorDraw);
                // The clear is fully transparent, so nothing is visible around the shifted image
                // except the drawn bitmap.
                Color brBack = Color.FromArgb(0, 0, 0, 0);
                GCursor.Clear(brBack);
                GCursor.DrawImage(cursor, cursor.Width - nHotX, cursor.Height - nHotY, cursor.Width, cursor.Height);
                IntPtr cursorIcon = cursorDraw.GetHicon();
                this.Cursor = new Cursor(cursorIcon);
            }
            else
            {
                // A negative coordinate skips the shift and uses the bitmap's own icon.
                IntPtr cursorIcon = cursor.GetHicon();
                this.Cursor = new Cursor(cursorIcon);
            }
        }

        /// <summary>
        /// Uses the same hot-spot placement as SetBitmapCursor, but loads the bitmap from the file
        /// at strImagePath.
        /// </summary>
        private void SetCursorImage(int nCursorIDS, int nHotX, int nHotY, string strImagePath)
        {
            Bitmap cursor = new Bitmap(strImagePath);
            if (nHotX >= 0 && nHotY >= 0)
            {
                Bitmap cursorDraw = new Bitmap(cursor.Width * 2, cursor.Height * 2);
                Graphics GCursor = Graphics.FromImage(cursorDraw);
                Color brBack = Color.FromArgb(0, 0, 0, 0);
                GCursor.Clear(brBack);
                GCursor.DrawImage(cursor, cursor.Width - nHotX, cursor.Height - nHotY, cursor.Width, cursor.Height);
                IntPtr cursorIcon = cursorDraw.GetHicon();
                this.Cursor = new Cursor(cursorIcon);
            }
            else
            {
                IntPtr cursorIcon = cursor.GetHicon();
                this.Cursor = new Cursor(cursorIcon);
            }
        }

        #region 消息处理函数
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The native scene is destroyed before the base class raises HandleDestroyed.
            m_plane3DScene.DestoryScene();
            base.OnHandleDestroyed(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Left empty so the background is not erased before each paint, which leaves the native
        /// renderer's frame on screen.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected unsafe override void OnGotFocus(EventArgs e)
        {
            // The base OnGotFocus is not called, so this override does not notify GotFocus
            // subscribers.
            if (m_bOnlyActiveRender)
                GSC.GSCModule5.GS3DWindow_SetRenderMode((GSC.GS3DWindow*)m_plane3DScene.GetGSPlane3DWindow(), (int)GSERenderMode.RM_Active);
        }
        #endregion

        #region 组件注册代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private Container components = null;

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so Render runs on the thread that owns the
        /// control. A 10 ms interval gives at most about 100 ticks a second.
        /// </summary>
        private System.Windows.Forms.Timer renderTimer;
        private System.Windows.Forms.Timer updateDynamicRenderersStatusTimer;

        /// <summary>
        /// The timers are built with the components container, so they are disposed along with it
        /// in disposeManagedResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.renderTimer = new System.Windows.Forms.Timer(this.components);
            this.updateDynamicRenderersStatusTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // renderTimer
            //
            this.renderTimer.Interval = 10;
            this.renderTimer.Tick += new System.EventHandler(this.renderTimer_Tick);
            this.renderTimer.Enabled = true;
            //
            // updateDynamicRenderersStatusTimer
            //
            this.updateDynamicRenderersStatusTimer.Interval = 1;
            this.updateDynamicRenderersStatusTimer.Tick += new System.EventHandler(this.UpdateDynamicRenderersStatusTimer_Tick);
            this.updateDynamicRenderersStatusTimer.Enabled = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GSOPlane3DControl";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each tick asks the plane window to draw a frame; without a scene there is no window and
        /// the tick does nothing.
        /// </summary>
        private unsafe void renderTimer_Tick(object sender, EventArgs e)
        {
            if (m_plane3DScene != null && m_plane3DScene.GetGSPlane3DWindow() != null)
            {
                ((GSC.GS3DWindow*)m_plane3DScene.GetGSPlane3DWindow())->Render();
            }
        }

        private void UpdateDynamicRenderersStatusTimer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///  清理所有正在使用的资源。
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            try
            {
                // Managed objects are released only on an explicit Dispose. The finally runs
                // base.Dispose even if that cleanup throws.
                if (A_0)
                {
                    disposeManagedResources();
                }
            }
            finally
            {
                base.Dispose(A_0);
            }
        }

        private void disposeManagedResources()
        {
            if (components != null)
            {
                components.Dispose();
                // Nulling the fields makes a repeated Dispose skip them.
                components = null;
            }

            if (license != null)
            {
                license.Dispose();
                license = null;
            }
        }


        #endregion
        private System.Drawing.Point m_pntOldMousePos;

    }
}
