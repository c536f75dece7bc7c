/*
 * Declares one delegate type per control event; each returns void, so a handler can pass data back
 * only through its args object, and combined handlers run in the order they were added.
 */
namespace ZalveTia.Globe
{
    // The handlers of the events that GSOGlobeControl and GSOPlane3DControl raise; each takes the
    // sender and the args class of the same name in AllEventArgs.cs.
    public delegate void FeatureSelectedEventHandler(object sender, FeatureSelectedEventArgs e);
    /// <summary>
    /// Any method or lambda with an object and a FeatureMouseClickEventArgs parameter fits; cast
    /// sender to reach the control that raised the event.
    /// </summary>
    public delegate void FeatureMouseClickEventHandler(object sender, FeatureMouseClickEventArgs e);
    public delegate void FeatureMouseOverEventHandler(object sender, FeatureMouseOverEventArgs e);
    public delegate void FeatureMouseIntoEventHandler(object sender, FeatureMouseIntoEventArgs e);
    public delegate void FeatureMouseOutEventHandler(object sender, FeatureMouseOutEventArgs e);
    public delegate void FeatureMouseHoverEventHandler(object sender, FeatureMouseHoverEventArgs e);
    /// <summary>
    /// GlobeForm subscribes a lambda of this shape to AfterLayerAddEvent and reads e.Layer.ID to
    /// retitle its window.
    /// </summary>
    public delegate void AfterLayerAddEventHandler(object sender, AfterLayerAddEventArgs e);
    public delegate void AfterLayerMoveEventHandler(object sender, AfterLayerMoveEventArgs e);
    public delegate void AfterLayerRemoveEventHandler(object sender, AfterLayerRemoveEventArgs e);
    /// <summary>
    /// A distinct type from AfterLayerRemoveEventHandler, so a method written for one event cannot
    /// be attached to the other.
    /// </summary>
    public delegate void BeforeLayerRemoveEventHandler(object sender, BeforeLayerRemoveEventArgs e);
    public delegate void AfterTerrainAddEventHandler(object sender, AfterTerrainAddEventArgs e);
    public delegate void AfterTerrainMoveEventHandler(object sender, AfterTerrainMoveEventArgs e);
    public delegate void AfterTerrainRemoveEventHandler(object sender, AfterTerrainRemoveEventArgs e);
    public delegate void BeforeTerrainRemoveEventHandler(object sender, BeforeTerrainRemoveEventArgs e);
    public delegate void FlyOverEventHandler(object sender, FlyOverEventArgs e);
    public delegate void CameraBeginMoveEventHandler(object sender, CameraBeginMoveEventArgs e);
    public delegate void CameraBeginStopEventHandler(object sender, CameraBeginStopEventArgs e);
    public delegate void BeforeSceneRenderEventHandler(object sender, BeforeSceneRenderEventArgs e);
    public delegate void DrawAddFeatureEventHandler(object sender, DrawAddFeatureEventArgs e);
    public delegate void AfterKeyDownDeleteFeatureEventHandler(object sender, AfterKeyDownDeleteFeatureEventArgs e);
    public delegate void BeforeKeyDownDeleteFeatureEventHandler(object sender, BeforeKeyDownDeleteFeatureEventArgs e);
    /// <summary>
    /// One handler type per tracked shape: polyline, polygon and rectangle each have their own args
    /// class.
    /// </summary>
    public delegate void TrackPolylineEndEventHandler(object sender, TrackPolylineEndEventArgs e);
    public delegate void TrackPolygonEndEventHandler(object sender, TrackPolygonEndEventArgs e);
    public delegate void TrackRectEndEventHandler(object sender, TrackRectEndEventArgs e);
    /// <summary>
    /// The six HUD control handlers differ only in their args type, so each needs a method whose
    /// second parameter accepts that type.
    /// </summary>
    public delegate void HudControlMouseDownEventHandler(object sender, HudControlMouseDownEventArgs e);
    public delegate void HudControlMouseUpEventHandler(object sender, HudControlMouseUpEventArgs e);
    public delegate void HudControlMouseDbClickEventHandler(object sender, HudControlMouseDbClickEventArgs e);
    public delegate void HudControlMouseMoveEventHandler(object sender, HudControlMouseMoveEventArgs e);
    public delegate void HudControlMouseOutEventHandler(object sender, HudControlMouseOutEventArgs e);
    public delegate void HudControlMouseIntoEventHandler(object sender, HudControlMouseIntoEventArgs e);
    /// <summary>
    /// These three Net handlers parallel the layer, terrain and scene add handlers but are separate
    /// types with their own args classes.
    /// </summary>
    public delegate void AfterNetLayerAddEventHandler(object sender, AfterNetLayerAddEventArgs e);
    public delegate void AfterNetTerrainAddEventHandler(object sender, AfterNetTerrainAddEventArgs e);
    public delegate void AfterNetSceneAddEventHandler(object sender, AfterNetSceneAddEventArgs e);
}
