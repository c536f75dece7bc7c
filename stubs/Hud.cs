// Stand-in for the native engine: the HUD controls (panel, button, slider bar, overview, control
// panel), the status bar, the latitude/longitude grid that a globe scene owns, and the camera
// look-at. Setters store, getters return what was stored; a panel keeps its children
// in a real list. Nothing is drawn.
using System;
using System.Collections.Generic;
using GSC;

namespace GSC
{
    internal partial struct GSHudPanel { }
    internal partial struct GSHudButton { }
    internal partial struct GSHudSliderBar { }
    internal partial struct GSOverviewControl { }
    internal partial struct GSControlPanel { }
    internal partial struct GSStatusBar { }
    internal partial struct GSLatLonGrid { }
    internal partial struct GSCameraLookAt { }

    /// <summary>A HUD control's values; the kinds that have more derive from it.</summary>
    internal unsafe class HudControlState
    {
        internal GSHudControl.HudControlType Kind;
        internal GSEnumAlign Align, TextAlign;
        internal float MaxOpaque, MinOpaque;
        internal bool FadeOut, OffsetFixed, RectVisible;
        internal GSTextStyle* TextStyle, HighlightTextStyle;
        internal double OffsetX, OffsetY;
    }

    /// <summary>A control with a width and a height that may each be fixed: button and overview.</summary>
    internal class HudSizedState : HudControlState
    {
        internal float Width, Height;
        internal bool WidthFixed, HeightFixed;
    }

    internal sealed class HudPanelState : HudSizedState
    {
        internal bool CloseButtonVisible;
        internal readonly List<IntPtr> Children = new List<IntPtr>();
    }

    internal sealed class HudSliderBarState : HudControlState
    {
        internal float BarLength, SliderValue;
        internal bool BarLengthFixed;
    }

    internal sealed class OverviewControlState : HudSizedState
    {
        internal float EagleEyeLeft, EagleEyeRight, EagleEyeTop, EagleEyeBottom;
    }

    /// <summary>The status bar: a HUD control with text items.</summary>
    internal sealed class StatusBarState : HudControlState
    {
        internal int LonLatShowMode, PixelsBetweenTextItem, TextToStartPixels, TextToEndPixels;
        internal readonly HashSet<int> VisibleTexts = new HashSet<int>();
    }

    internal sealed class LatLonGridState
    {
        internal bool TextVisible, LineVisible;
    }

    internal sealed class CameraLookAtState
    {
        internal GSPoint3d Position, Direction, UpDir;
    }

    internal partial struct GSHudControl
    {
        /// <summary>The kinds of HUD control that the engine tells apart.</summary>
        internal enum HudControlType
        {
            Control,
            Panel,
            Button,
            SliderBar,
            Overview,
            ControlPanel,
            StatusBar,
        }

        internal HudControlType GetHudControlType() { return NativeObjects.Of<HudControlState, GSHudControl>(ref this).Kind; }
    }

    internal unsafe partial struct GSCameraLookAt
    {
        /// <summary>The in-place constructor: registers a new look-at.</summary>
        internal GSCameraLookAt* Construct() { fixed (GSCameraLookAt* p = &this) { return NativeObjects.Construct(p, new CameraLookAtState()); } }
    }

    /// <summary>The HUD objects of a scene, each made the first time it is asked for.</summary>
    internal unsafe partial struct GSGlobe
    {
        internal GSStatusBar* GetStatusBar() { return Own<GSStatusBar>(() => new StatusBarState { Kind = GSHudControl.HudControlType.StatusBar }); }

        internal GSControlPanel* GetControlPanel() { return Own<GSControlPanel>(() => new HudControlState { Kind = GSHudControl.HudControlType.ControlPanel }); }

        internal GSOverviewControl* GetOverviewControl() { return Own<GSOverviewControl>(() => new OverviewControlState { Kind = GSHudControl.HudControlType.Overview }); }

        internal GSLatLonGrid* GetLatLonGrid() { return Own<GSLatLonGrid>(() => new LatLonGridState()); }
    }

    /// <summary>The values that every HUD control has, under the names the control panel calls.</summary>
    internal static unsafe partial class _GSHudControl
    {
        private static HudControlState Hud(GSHudControl* p) { return NativeObjects.Get<HudControlState>(p); }

        internal static byte GetFadeOut(GSHudControl* p) { return (byte)(Hud(p).FadeOut ? 1 : 0); }
        internal static void SetFadeOut(GSHudControl* p, byte value) { Hud(p).FadeOut = value != 0; }
        internal static float GetMaxOpaque(GSHudControl* p) { return Hud(p).MaxOpaque; }
        internal static void SetMaxOpaque(GSHudControl* p, float value) { Hud(p).MaxOpaque = value; }
        internal static float GetMinOpaque(GSHudControl* p) { return Hud(p).MinOpaque; }
        internal static void SetMinOpaque(GSHudControl* p, float value) { Hud(p).MinOpaque = value; }
    }

    internal static unsafe partial class GSHudPanelM
    {
        private static HudPanelState Panel(GSHudPanel* p) { return NativeObjects.Get<HudPanelState>(p); }

        internal static float abeo(GSHudPanel* p) { return Panel(p).Width; }
        internal static void aben(GSHudPanel* p, float value) { Panel(p).Width = value; }
        internal static float abem(GSHudPanel* p) { return Panel(p).Height; }
        internal static void abel(GSHudPanel* p, float value) { Panel(p).Height = value; }
        internal static byte abek(GSHudPanel* p) { return (byte)(Panel(p).WidthFixed ? 1 : 0); }
        internal static void abej(GSHudPanel* p, byte value) { Panel(p).WidthFixed = value != 0; }
        internal static byte abei(GSHudPanel* p) { return (byte)(Panel(p).HeightFixed ? 1 : 0); }
        internal static void abeh(GSHudPanel* p, byte value) { Panel(p).HeightFixed = value != 0; }
        internal static byte abeg(GSHudPanel* p) { return (byte)(Panel(p).CloseButtonVisible ? 1 : 0); }
        internal static void abef(GSHudPanel* p, byte value) { Panel(p).CloseButtonVisible = value != 0; }

        /// <summary>Adds a control to the panel's children; the control must be an engine object.</summary>
        internal static void abee(GSHudPanel* p, GSHudControl* pControl)
        {
            GC.KeepAlive(NativeObjects.Get<HudControlState>(pControl));
            Panel(p).Children.Add((IntPtr)pControl);
        }
    }

    internal static unsafe partial class GSHudButtonM
    {
        private static HudSizedState Button(GSHudButton* p) { return NativeObjects.Get<HudSizedState>(p); }

        internal static float abcx(GSHudButton* p) { return Button(p).Width; }
        internal static void abcw(GSHudButton* p, float value) { Button(p).Width = value; }
        internal static float abcv(GSHudButton* p) { return Button(p).Height; }
        internal static void abcu(GSHudButton* p, float value) { Button(p).Height = value; }
        internal static byte abct(GSHudButton* p) { return (byte)(Button(p).WidthFixed ? 1 : 0); }
        internal static void abcs(GSHudButton* p, byte value) { Button(p).WidthFixed = value != 0; }
        internal static byte abcr(GSHudButton* p) { return (byte)(Button(p).HeightFixed ? 1 : 0); }
        internal static void abcq(GSHudButton* p, byte value) { Button(p).HeightFixed = value != 0; }
    }

    internal static unsafe partial class GSHudSliderBarM
    {
        private static HudSliderBarState Slider(GSHudSliderBar* p) { return NativeObjects.Get<HudSliderBarState>(p); }

        internal static float abev(GSHudSliderBar* p) { return Slider(p).BarLength; }
        internal static void abeu(GSHudSliderBar* p, float value) { Slider(p).BarLength = value; }
        internal static float abet(GSHudSliderBar* p) { return Slider(p).SliderValue; }
        internal static void abes(GSHudSliderBar* p, float value) { Slider(p).SliderValue = value; }
        internal static byte aber(GSHudSliderBar* p) { return (byte)(Slider(p).BarLengthFixed ? 1 : 0); }
        internal static void abeq(GSHudSliderBar* p, byte value) { Slider(p).BarLengthFixed = value != 0; }
    }

    internal static unsafe partial class GSCModule16
    {
        private static OverviewControlState Overview(GSOverviewControl* p) { return NativeObjects.Get<OverviewControlState>(p); }

        internal static float GSOverviewControl_GetWidth(GSOverviewControl* p) { return Overview(p).Width; }
        internal static void GSOverviewControl_SetWidth(GSOverviewControl* p, float value) { Overview(p).Width = value; }
        internal static float GSOverviewControl_GetHeight(GSOverviewControl* p) { return Overview(p).Height; }
        internal static void GSOverviewControl_SetHeight(GSOverviewControl* p, float value) { Overview(p).Height = value; }
        internal static byte GSOverviewControl_GetWidthFixed(GSOverviewControl* p) { return (byte)(Overview(p).WidthFixed ? 1 : 0); }
        internal static void GSOverviewControl_SetWidthFixed(GSOverviewControl* p, byte value) { Overview(p).WidthFixed = value != 0; }
        internal static byte GSOverviewControl_GetHeightFixed(GSOverviewControl* p) { return (byte)(Overview(p).HeightFixed ? 1 : 0); }
        internal static void GSOverviewControl_SetHeightFixed(GSOverviewControl* p, byte value) { Overview(p).HeightFixed = value != 0; }

        internal static void GSOverviewControl_SetEagleEyeBounds(GSOverviewControl* p, float fLeft, float fRight, float fTop, float fBottom)
        {
            OverviewControlState state = Overview(p);
            state.EagleEyeLeft = fLeft;
            state.EagleEyeRight = fRight;
            state.EagleEyeTop = fTop;
            state.EagleEyeBottom = fBottom;
        }
    }

    internal static unsafe partial class _GSStatusBar
    {
        private static StatusBarState Bar(GSStatusBar* p) { return NativeObjects.Get<StatusBarState>(p); }

        internal static int GetLonLatShowMode(GSStatusBar* p) { return Bar(p).LonLatShowMode; }
        internal static void SetLonLatShowMode(GSStatusBar* p, int value) { Bar(p).LonLatShowMode = value; }
        internal static int GetPixelsBetweenTextItem(GSStatusBar* p) { return Bar(p).PixelsBetweenTextItem; }
        internal static void SetPixelsBetweenTextItem(GSStatusBar* p, int value) { Bar(p).PixelsBetweenTextItem = value; }
        internal static int GetTextToStartPixels(GSStatusBar* p) { return Bar(p).TextToStartPixels; }
        internal static void SetTextToStartPixels(GSStatusBar* p, int value) { Bar(p).TextToStartPixels = value; }
        internal static int GetTextToEndPixels(GSStatusBar* p) { return Bar(p).TextToEndPixels; }
        internal static void SetTextToEndPixels(GSStatusBar* p, int value) { Bar(p).TextToEndPixels = value; }
        internal static GSTextStyle* GetTextStyle(GSStatusBar* p) { return Bar(p).TextStyle; }
        internal static void SetTextStyle(GSStatusBar* p, GSTextStyle* value) { Bar(p).TextStyle = value; }

        internal static void SetTextVisible(GSStatusBar* p, int nType, byte bVisible)
        {
            if (bVisible != 0)
            {
                Bar(p).VisibleTexts.Add(nType);
            }
            else
            {
                Bar(p).VisibleTexts.Remove(nType);
            }
        }

        internal static byte GetTextVisible(GSStatusBar* p, int nType) { return (byte)(Bar(p).VisibleTexts.Contains(nType) ? 1 : 0); }
    }

    internal static unsafe partial class _GSLatLonGrid
    {
        private static LatLonGridState Grid(GSLatLonGrid* p) { return NativeObjects.Get<LatLonGridState>(p); }

        internal static byte GetTextVisible(GSLatLonGrid* p) { return (byte)(Grid(p).TextVisible ? 1 : 0); }
        internal static void SetTextVisible(GSLatLonGrid* p, byte value) { Grid(p).TextVisible = value != 0; }
        internal static byte GetLineVisible(GSLatLonGrid* p) { return (byte)(Grid(p).LineVisible ? 1 : 0); }
        internal static void SetLineVisible(GSLatLonGrid* p, byte value) { Grid(p).LineVisible = value != 0; }
        internal static void Delete(GSLatLonGrid* p) { GC.KeepAlive(Grid(p)); NativeObjects.Destroy(p); }
    }

    internal static unsafe partial class _GSCameraLookAt
    {
        private static CameraLookAtState LookAt(GSCameraLookAt* p) { return NativeObjects.Get<CameraLookAtState>(p); }

        internal static void SetPosition(GSCameraLookAt* p, double x, double y, double z) { LookAt(p).Position = Point(x, y, z); }
        internal static void SetDirection(GSCameraLookAt* p, double x, double y, double z) { LookAt(p).Direction = Point(x, y, z); }
        internal static void SetUpDir(GSCameraLookAt* p, double x, double y, double z) { LookAt(p).UpDir = Point(x, y, z); }
        internal static void Delete(GSCameraLookAt* p) { GC.KeepAlive(LookAt(p)); NativeObjects.Destroy(p); }

        private static GSPoint3d Point(double x, double y, double z) { return new GSPoint3d(x, y, z); }
    }
}

// The HUD control's values under the names GSOHudControl calls.
internal partial class Module1
{
    private static unsafe HudControlState Hud(GSHudControl* p) { return NativeObjects.Get<HudControlState>(p); }

    internal static unsafe GSEnumAlign abds(GSHudControl* p) { return Hud(p).Align; }
    internal static unsafe void aaxe(GSHudControl* p, GSEnumAlign value) { Hud(p).Align = value; }
    internal static unsafe float abeb(GSHudControl* p) { return Hud(p).MaxOpaque; }
    internal static unsafe void abea(GSHudControl* p, float value) { Hud(p).MaxOpaque = value; }
    internal static unsafe float abdz(GSHudControl* p) { return Hud(p).MinOpaque; }
    internal static unsafe void abdy(GSHudControl* p, float value) { Hud(p).MinOpaque = value; }
    internal static unsafe byte abdv(GSHudControl* p) { return (byte)(Hud(p).FadeOut ? 1 : 0); }
    internal static unsafe void abdu(GSHudControl* p, byte value) { Hud(p).FadeOut = value != 0; }
    internal static unsafe byte abdx(GSHudControl* p) { return (byte)(Hud(p).OffsetFixed ? 1 : 0); }
    internal static unsafe void abdw(GSHudControl* p, byte value) { Hud(p).OffsetFixed = value != 0; }
    internal static unsafe GSEnumAlign abdp(GSHudControl* p) { return Hud(p).TextAlign; }
    internal static unsafe void abdo(GSHudControl* p, GSEnumAlign value) { Hud(p).TextAlign = value; }
    internal static unsafe GSTextStyle* abdl(GSHudControl* p) { return Hud(p).TextStyle; }
    internal static unsafe void abdc(GSHudControl* p, GSTextStyle* value) { Hud(p).TextStyle = value; }
    internal static unsafe GSTextStyle* abdb(GSHudControl* p) { return Hud(p).HighlightTextStyle; }
    internal static unsafe void abda(GSHudControl* p, GSTextStyle* value) { Hud(p).HighlightTextStyle = value; }
    internal static unsafe void abcz(GSHudControl* p, GSTextStyle* value) { Hud(p).HighlightTextStyle = value; }
    internal static unsafe byte abde(GSHudControl* p) { return (byte)(Hud(p).RectVisible ? 1 : 0); }
    internal static unsafe void abdd(GSHudControl* p, byte value) { Hud(p).RectVisible = value != 0; }

    internal static unsafe void aaxi(GSHudControl* p, double dX, double dY)
    {
        HudControlState state = Hud(p);
        state.OffsetX = dX;
        state.OffsetY = dY;
    }
}
