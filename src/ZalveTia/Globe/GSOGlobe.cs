using System;
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    /// <summary>
    /// Wraps the engine's globe scene and the window it renders into. The control creates it for
    /// its window handle; DestoryScene lets both go and clears the pointers, and the members that
    /// use them do not check for null.
    /// </summary>
    public partial class GSOGlobe
    {
        internal unsafe GSC.GSGlobe* m_pGlobe;

        internal unsafe GSC.GS3DWindow* m_pGlobeWindow;

        internal GSOLayers m_layers;

        internal unsafe GSOGlobe(IntPtr hWnd)
        {
            m_pGlobe = GSC.GSCNative.GSGlobe_CreateScene(hWnd.ToInt64());
            m_pGlobeWindow = GSC.GSCNative.GSGlobe_GetWindow(m_pGlobe);
            m_layers = new GSOLayers(GSC.GSCNative.GSGlobe_GetLayers(m_pGlobe));
        }

        /// <summary>
        /// The layers of the globe. The wrapper is made once with the scene; after DestoryScene it
        /// holds no list, so its members return their defaults.
        /// </summary>
        public GSOLayers Layers
        {
            get { return m_layers; }
        }

        internal unsafe ref GSC.GSGlobe GetGSGlobe()
        {
            return ref *m_pGlobe;
        }

        internal unsafe ref GSC.GS3DWindow GetGSGlobeWindow()
        {
            return ref *m_pGlobeWindow;
        }

        internal unsafe void DestoryScene()
        {
            GSC.GSCNative.GSGlobe_DestroyScene(m_pGlobe);
            m_pGlobe = null;
            m_pGlobeWindow = null;
            m_layers.gscHandle = null;
        }
    }
}
