/*
 * Holds the data handed to event handlers for feature selection and mouse activity, layer and
 * terrain add, move and remove, flights, camera and render notices, drawn features, key deletions,
 * finished tracking shapes, HUD control mouse events and network additions. Each class stores what
 * its constructor receives in private fields and exposes it through read-only properties. The one
 * exception is BeforeKeyDownDeleteFeatureEventArgs, whose IsCancled flag is settable so a handler
 * can pass a value back. Classes with no fields carry only their type, so handlers can tell those
 * notices apart only by which event delivers them.
 */
using System;
using System.Runtime.InteropServices;

using GSO = ZalveTia.Data;

using ZalveTia.Data;

namespace ZalveTia.Globe
{
	// event back datas;
	public class FeatureSelectedEventArgs : System.EventArgs
	{
		/// <summary>
		/// Carries only the feature. The reference given to the constructor is returned as is,
		/// including null, with no check.
		/// </summary>
		private GSO.GSOFeature m_feature;
		public FeatureSelectedEventArgs(GSO.GSOFeature feature)
		{
			m_feature = feature;
		}
		public GSO.GSOFeature Feature
		{
			get
			{
				return m_feature;
			}
		}
	}

    /// <summary>
    /// Pairs a feature with a mouse position; both are fixed at construction because the class has
    /// no setters.
    /// </summary>
    public class FeatureMouseClickEventArgs : System.EventArgs
    {
        private GSO.GSOFeature m_feature;
        private GSO.GSOPoint2d m_pntMouse;
        public FeatureMouseClickEventArgs(GSO.GSOFeature feature, GSO.GSOPoint2d mousePos)
        {
            m_feature = feature;
            m_pntMouse = mousePos;
        }
        public GSO.GSOFeature Feature
        {
            get
            {
                return m_feature;
            }
        }
        public GSO.GSOPoint2d MousePos
        {
            get
            {
                return m_pntMouse;
            }
        }
    }

    /// <summary>
    /// The over, into, out and hover args repeat the click layout exactly: a feature plus a
    /// GSOPoint2d mouse position, stored once and exposed read-only.
    /// </summary>
    public class FeatureMouseOverEventArgs : System.EventArgs
	{
		private GSO.GSOFeature m_feature;
		private GSO.GSOPoint2d m_pntMouse;
		public FeatureMouseOverEventArgs(GSO.GSOFeature feature, GSO.GSOPoint2d mousePos)
		{
			m_feature = feature;
			m_pntMouse = mousePos;
		}
        public GSO.GSOFeature Feature
        {
            get
            {
                return m_feature;
            }
        }
        public GSO.GSOPoint2d MousePos
        {
            get
            {
                return m_pntMouse;
            }
        }
	}
    public class FeatureMouseIntoEventArgs : System.EventArgs
    {
        private GSO.GSOFeature m_feature;
        private GSO.GSOPoint2d m_pntMouse;
        public FeatureMouseIntoEventArgs(GSO.GSOFeature feature, GSO.GSOPoint2d mousePos)
        {
            m_feature = feature;
            m_pntMouse = mousePos;
        }
        public GSO.GSOFeature Feature
        {
            get
            {
                return m_feature;
            }
        }
        public GSO.GSOPoint2d MousePos
        {
            get
            {
                return m_pntMouse;
            }
        }
    }
    public class FeatureMouseOutEventArgs : System.EventArgs
    {
        private GSO.GSOFeature m_feature;
        private GSO.GSOPoint2d m_pntMouse;
        public FeatureMouseOutEventArgs(GSO.GSOFeature feature, GSO.GSOPoint2d mousePos)
        {
            m_feature = feature;
            m_pntMouse = mousePos;
        }
        public GSO.GSOFeature Feature
        {
            get
            {
                return m_feature;
            }
        }
        public GSO.GSOPoint2d MousePos
        {
            get
            {
                return m_pntMouse;
            }
        }
    }
    public class FeatureMouseHoverEventArgs : System.EventArgs
    {
        private GSO.GSOFeature m_feature;
        private GSO.GSOPoint2d m_pntMouse;
        public FeatureMouseHoverEventArgs(GSO.GSOFeature feature, GSO.GSOPoint2d mousePos)
        {
            m_feature = feature;
            m_pntMouse = mousePos;
        }
        public GSO.GSOFeature Feature
        {
            get
            {
                return m_feature;
            }
        }
        public GSO.GSOPoint2d MousePos
        {
            get
            {
                return m_pntMouse;
            }
        }
    }
    /// <summary>
    /// Holds the layer handed to the constructor. With no setter, every handler sees the same layer
    /// for the life of these args.
    /// </summary>
    public class AfterLayerAddEventArgs : System.EventArgs
    {
        private GSOLayer m_Layer;
        public AfterLayerAddEventArgs(GSOLayer layer)
        {
            m_Layer = layer;
        }
        public GSOLayer Layer
        {
            get
            {
                return m_Layer;
            }
        }
    }
    /// <summary>
    /// OldIndex and NewIndex are stored exactly as passed, with no range check. A move from
    /// position 2 to 0 arrives as OldIndex 2 and NewIndex 0, and invalid values would pass through
    /// just the same.
    /// </summary>
    public class AfterLayerMoveEventArgs : System.EventArgs
    {
        private GSOLayer m_Layer;
        private int m_nOldIndex;
        private int m_nNewIndex;
        public AfterLayerMoveEventArgs(GSOLayer layer, int oldIndex, int newIndex)
        {
            m_Layer = layer;
            m_nOldIndex = oldIndex;
            m_nNewIndex = newIndex;
        }
        public GSOLayer Layer
        {
            get
            {
                return m_Layer;
            }
        }
        public int OldIndex
        {
            get
            {
                return m_nOldIndex;
            }
        }
        public int NewIndex
        {
            get
            {
                return m_nNewIndex;
            }
        }
    }
    /// <summary>
    /// Carries no data, so a handler learns only that a removal happened, not which layer was
    /// removed.
    /// </summary>
    public class AfterLayerRemoveEventArgs : System.EventArgs
    {
        public AfterLayerRemoveEventArgs()
        {
        }
    }
    /// <summary>
    /// Index is the only data given before a removal and is stored unchecked. No layer object is
    /// included, so a handler that needs the layer has to resolve this index itself.
    /// </summary>
    public class BeforeLayerRemoveEventArgs : System.EventArgs
    {
        private int m_nIndex;
        public BeforeLayerRemoveEventArgs(int nIndex)
        {
            m_nIndex = nIndex;
        }
        public int Index
        {
            get
            {
                return m_nIndex;
            }
        }
    }

    /// <summary>
    /// Terrain counterpart of the layer add args; the constructor's parameter is named layer, but
    /// it is stored and returned as Terrain.
    /// </summary>
    public class AfterTerrainAddEventArgs : System.EventArgs
    {
        private GSOTerrain m_Terrain;
        public AfterTerrainAddEventArgs(GSOTerrain layer)
        {
            m_Terrain = layer;
        }
        public GSOTerrain Terrain
        {
            get
            {
                return m_Terrain;
            }
        }
    }
    /// <summary>
    /// Same shape as AfterLayerMoveEventArgs for terrains: both indexes pass through unchecked, and
    /// the constructor's layer parameter becomes Terrain.
    /// </summary>
    public class AfterTerrainMoveEventArgs : System.EventArgs
    {
        private GSOTerrain m_Terrain;
        private int m_nOldIndex;
        private int m_nNewIndex;
        public AfterTerrainMoveEventArgs(GSOTerrain layer, int oldIndex, int newIndex)
        {
            m_Terrain = layer;
            m_nOldIndex = oldIndex;
            m_nNewIndex = newIndex;
        }
        public GSOTerrain Terrain
        {
            get
            {
                return m_Terrain;
            }
        }
        public int OldIndex
        {
            get
            {
                return m_nOldIndex;
            }
        }
        public int NewIndex
        {
            get
            {
                return m_nNewIndex;
            }
        }
    }
    /// <summary>
    /// As with layers, only the fact of removal is reported.
    /// </summary>
    public class AfterTerrainRemoveEventArgs : System.EventArgs
    {
        public AfterTerrainRemoveEventArgs()
        {
        }
    }
    /// <summary>
    /// Reports only an index before a terrain is removed, stored without any check.
    /// </summary>
    public class BeforeTerrainRemoveEventArgs : System.EventArgs
    {
        private int m_nIndex;
        public BeforeTerrainRemoveEventArgs(int nIndex)
        {
            m_nIndex = nIndex;
        }
        public int Index
        {
            get
            {
                return m_nIndex;
            }
        }
    }
    /// <summary>
    /// FlyID and FlyType are plain integers kept as passed; this class gives no meaning or range
    /// for either.
    /// </summary>
    public class FlyOverEventArgs : System.EventArgs
    {
        private int m_nFlyID;
        private int m_nFlyType;
        public FlyOverEventArgs(int nFlyID, int nFlyType)
        {
            m_nFlyID = nFlyID;
            m_nFlyType = nFlyType;
        }
        public int FlyID
        {
            get
            {
                return m_nFlyID;
            }
        }
        public int FlyType
        {
            get
            {
                return m_nFlyType;
            }
        }
    }
    /// <summary>
    /// This class and the two after it have no fields, so each exists only as a distinct type for
    /// its event.
    /// </summary>
    public class CameraBeginMoveEventArgs : System.EventArgs
    {
        public CameraBeginMoveEventArgs()
        {
        }
    }
    public class CameraBeginStopEventArgs : System.EventArgs
    {
        public CameraBeginStopEventArgs()
        {
        }
    }
    public class BeforeSceneRenderEventArgs : System.EventArgs
    {
        public BeforeSceneRenderEventArgs()
        {
        }
    }
    
    /// <summary>
    /// Pairs a feature with the layer given alongside it; both references are stored as passed,
    /// with no check that one belongs to the other.
    /// </summary>
    public class DrawAddFeatureEventArgs : System.EventArgs
    {
        private GSOFeature m_feature;
        private GSOLayer m_layer;
        public DrawAddFeatureEventArgs(GSOFeature feature, GSOLayer layer)
        {
            m_feature = feature;
            m_layer = layer;
        }
        public GSOFeature Feature
        {
            get
            {
                return m_feature;
            }
        }
        public GSOLayer Layer
        {
            get
            {
                return m_layer;
            }
        }
    }
    /// <summary>
    /// Identifies the deleted feature by its ID and CustomID plus its layer, rather than by the
    /// feature object itself.
    /// </summary>
    public class AfterKeyDownDeleteFeatureEventArgs : System.EventArgs
    {
        private int m_nID;
        private int m_nCustomID;
        private GSOLayer m_layer;
        public AfterKeyDownDeleteFeatureEventArgs(GSOLayer layer, int nID, int nCustomID)
        {
            m_layer = layer;
            m_nID = nID;
            m_nCustomID = nCustomID;
        }
        public int ID
        {
            get
            {
                return m_nID;
            }
        }
        public int CustomID
        {
            get
            {
                return m_nCustomID;
            }
        }
        public GSOLayer Layer
        {
            get
            {
                return m_layer;
            }
        }
    }
    /// <summary>
    /// The only args here that a handler can write back to. IsCancled starts false, and this class
    /// only stores it, so any cancelling depends on the code that raised the event reading it after
    /// the handlers return.
    /// </summary>
    public class BeforeKeyDownDeleteFeatureEventArgs : System.EventArgs
    {
        private int m_nID;
        private int m_nCustomID;
        private bool m_bCanceled;
        private GSOLayer m_layer;
        public BeforeKeyDownDeleteFeatureEventArgs(GSOLayer layer, int nID, int nCustomID)
        {
            m_layer = layer;
            m_nID = nID;
            m_nCustomID = nCustomID;
            m_bCanceled = false;
        }
        public int ID
        {
            get
            {
                return m_nID;
            }
        }
        public int CustomID
        {
            get
            {
                return m_nCustomID;
            }
        }
        public bool IsCancled
        {
            // The U1 attributes marshal the flag as a one-byte boolean wherever it crosses into
            // native code.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {

                return this.m_bCanceled;

            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_bCanceled = value;
            }

        }
        public GSOLayer Layer
        {
            get
            {
                return m_layer;
            }
        }
    }
    /// <summary>
    /// Stores the polyline given at construction and exposes the same reference read-only; the
    /// polygon args below follow the same pattern.
    /// </summary>
    public class TrackPolylineEndEventArgs : System.EventArgs
    {
        private GSOGeoPolyline3D m_Polyline;
        public TrackPolylineEndEventArgs(GSOGeoPolyline3D polyline)
        {
            m_Polyline = polyline;
        }
        public GSOGeoPolyline3D Polyline
        {
            get
            {
                return m_Polyline;
            }
        }
    }
    public class TrackPolygonEndEventArgs : System.EventArgs
    {
        private GSOGeoPolygon3D m_Polygon;
        public TrackPolygonEndEventArgs(GSOGeoPolygon3D polygon)
        {
            m_Polygon = polygon;
        }
        public GSOGeoPolygon3D Polygon
        {
            get
            {
                return m_Polygon;
            }
        }
    }
    /// <summary>
    /// Stores the polygon, the rectangle and the two 3D points independently. Nothing here derives
    /// one from another, so how they agree depends only on what the constructor was given.
    /// </summary>
    public class TrackRectEndEventArgs : System.EventArgs
    {
        private GSOGeoPolygon3D m_Polygon;
        private GSORect2d m_rect;
        private GSOPoint3d m_pntStart;
        private GSOPoint3d m_pntEnd;
        public TrackRectEndEventArgs(GSOGeoPolygon3D polygon, GSORect2d rect, GSOPoint3d pntStart, GSOPoint3d pntEnd)
        {
            m_Polygon = polygon;
            m_rect = rect;
            m_pntStart = pntStart;
            m_pntEnd = pntEnd;
        }
        public GSOGeoPolygon3D Polygon
        {
            get
            {
                return m_Polygon;
            }
        }
        public GSORect2d Rect
        {
            get
            {
                return m_rect;
            }
        }
        public GSOPoint3d StartPos
        {
            get
            {
                return m_pntStart;
            }
        }
        public GSOPoint3d EndPos
        {
            get
            {
                return m_pntEnd;
            }
        }
    }
    //hud control

    public class HudControlMouseDownEventArgs : System.EventArgs
    {
        /// <summary>
        /// All six HUD control args share this layout: one GSOHudControl stored at construction and
        /// returned by a read-only property, with no mouse position included.
        /// </summary>
        private GSOHudControl m_HudControl;

        public HudControlMouseDownEventArgs(GSOHudControl hudControl)
        {
            m_HudControl = hudControl;
        }

        public GSOHudControl HudControl
        {
            get
            {
                return m_HudControl;
            }
        }
    }
    public class HudControlMouseUpEventArgs : System.EventArgs
    {
        private GSOHudControl m_HudControl;

        public HudControlMouseUpEventArgs(GSOHudControl hudControl)
        {
            m_HudControl = hudControl;
        }

        public GSOHudControl HudControl
        {
            get
            {
                return m_HudControl;
            }
        }
    }
    public class HudControlMouseDbClickEventArgs : System.EventArgs
    {
        private GSOHudControl m_HudControl;

        public HudControlMouseDbClickEventArgs(GSOHudControl hudControl)
        {
            m_HudControl = hudControl;
        }

        public GSOHudControl HudControl
        {
            get
            {
                return m_HudControl;
            }
        }
    }
    public class HudControlMouseMoveEventArgs : System.EventArgs
    {
        private GSOHudControl m_HudControl;

        public HudControlMouseMoveEventArgs(GSOHudControl hudControl)
        {
            m_HudControl = hudControl;
        }

        public GSOHudControl HudControl
        {
            get
            {
                return m_HudControl;
            }
        }
    }
    public class HudControlMouseIntoEventArgs : System.EventArgs
    {
        private GSOHudControl m_HudControl;

        public HudControlMouseIntoEventArgs(GSOHudControl hudControl)
        {
            m_HudControl = hudControl;
        }

        public GSOHudControl HudControl
        {
            get
            {
                return m_HudControl;
            }
        }
    }
    public class HudControlMouseOutEventArgs : System.EventArgs
    {
        private GSOHudControl m_HudControl;

        public HudControlMouseOutEventArgs(GSOHudControl hudControl)
        {
            m_HudControl = hudControl;
        }

        public GSOHudControl HudControl
        {
            get
            {
                return m_HudControl;
            }
        }
    }

    // net;
    public class AfterNetTerrainAddEventArgs : System.EventArgs
    {
        /// <summary>
        /// The network add args mirror the terrain and layer add args by storing one terrain or one
        /// layer; the scene variant carries nothing.
        /// </summary>
        private GSOTerrain m_Terrain;
        public AfterNetTerrainAddEventArgs(GSOTerrain layer)
        {
            m_Terrain = layer;
        }
        public GSOTerrain Terrain
        {
            get
            {
                return m_Terrain;
            }
        }
    }
    public class AfterNetLayerAddEventArgs : System.EventArgs
    {
        private GSOLayer m_Layer;
        public AfterNetLayerAddEventArgs(GSOLayer layer)
        {
            m_Layer = layer;
        }
        public GSOLayer Layer
        {
            get
            {
                return m_Layer;
            }
        }
    }
    public class AfterNetSceneAddEventArgs : System.EventArgs
    {
        public AfterNetSceneAddEventArgs()
        {
        }
    }
}
