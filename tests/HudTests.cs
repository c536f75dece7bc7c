/*
 * Tests of the globe's HUD wrappers against fake native objects: NativeObjects.Create backs each
 * native pointer with a state object, and NativeObjects.Get reads that state back so a test can
 * see what a wrapper wrote. HUD controls reach a test through Module1's forwarders, which take the
 * control's window handle and a native pointer and make the control raise its HUD mouse events
 * with a wrapper for that pointer. Pressed turns a pointer into a wrapper this way. The status
 * bar, control panel, overview and grid are fetched from the Globe and are borrowed, so disposing
 * them does not free them. Camera objects made with new are owned and freed on Dispose.
 */
using System;
using System.Collections.Generic;
using GSC;
using ZalveTia.Data;
using ZalveTia.Globe;
using Xunit;

namespace ZalveTia.Tests
{
    /// <summary>
    /// HUD controls, the globe's status bar, control panel, overview and grid, and the camera
    /// objects. HUD controls come to a program through the engine's HUD mouse callbacks, which a
    /// test calls as the engine would.
    /// </summary>
    public unsafe class HudTests
    {
        private static GSOGlobeControl NewControl() { return new GSOGlobeControl(true); }

        /// <summary>A HUD control of the state's kind, as the engine makes it.</summary>
        private static GSHudControl* Hud(GSHudControl.HudControlType kind, HudControlState state)
        {
            // The kind is written into the state before Create because the wrapper class a mouse
            // event hands out follows it, as HudMouseEventsCarryTheWrapperOfTheControlsKind shows:
            // Panel gives GSOHudPanel, Button gives GSOHudButton and SliderBar gives
            // GSOHudSliderBar.
            state.Kind = kind;
            // The returned pointer stays tied to this state object, so a later NativeObjects.Get
            // on it returns the values that wrapper setters stored.
            return NativeObjects.Create<GSHudControl>(state);
        }

        /// <summary>The wrapper that a mouse-down on the control hands to the control's event.</summary>
        private static GSOHudControl Pressed(GSOGlobeControl control, GSHudControl* pHud)
        {
            // Stays null if the mouse-down event is not raised for this control, and the casts at
            // the call sites then fail.
            GSOHudControl pressed = null;
            // The handler keeps only the last wrapper seen, and one forward raises the event once.
            HudControlMouseDownEventHandler handler = (s, e) => pressed = e.HudControl;
            control.HudControlMouseDownEvent += handler;
            // The window handle is what routes the forwarded call to this control's events.
            Module1.ForwardHudMouseDown(control.Handle.ToInt64(), pHud);
            // Unsubscribing keeps handlers from piling up when one control is pressed several
            // times, as in APanelTakesAButtonAndASliderBarAndIsLaidOut.
            control.HudControlMouseDownEvent -= handler;
            return pressed;
        }

        /// <summary>
        /// This style is bound to a fresh native object, so its handle is non-null. The setters in
        /// TextStyleSettersSkipOrClearAsEachSays treat it differently from a style made with a null
        /// handle.
        /// </summary>
        private static GSOTextStyle TextStyle() { return new GSOTextStyle(NativeObjects.Create<GSTextStyle>(new object()), 0); }

        [Fact]
        public void HudMouseEventsCarryTheWrapperOfTheControlsKind()
        {
            using (GSOGlobeControl control = NewControl())
            {
                // Entries arrive in forwarding order, so indexes 0 to 4 match the up,
                // double-click, move, leave and enter calls below.
                List<GSOHudControl> seen = new List<GSOHudControl>();
                control.HudControlMouseUpEvent += (s, e) => seen.Add(e.HudControl);
                control.HudControlMouseDbClickEvent += (s, e) => seen.Add(e.HudControl);
                control.HudControlMouseMoveEvent += (s, e) => seen.Add(e.HudControl);
                control.HudControlMouseOutEvent += (s, e) => seen.Add(e.HudControl);
                control.HudControlMouseIntoEvent += (s, e) => seen.Add(e.HudControl);
                long hWnd = control.Handle.ToInt64();

                // The pointer is kept so the wrapper's handle can be compared with it.
                GSHudControl* pPanel = Hud(GSHudControl.HudControlType.Panel, new HudPanelState());
                Module1.ForwardHudMouseUp(hWnd, pPanel);
                Module1.ForwardHudMouseDoubleClick(hWnd, Hud(GSHudControl.HudControlType.Button, new HudSizedState()));
                Module1.ForwardHudMouseMove(hWnd, Hud(GSHudControl.HudControlType.SliderBar, new HudSliderBarState()));
                // The Globe's overview, cast to a HUD pointer, comes back from a mouse event as
                // the specialised GSOOverviewControl wrapper.
                Module1.ForwardHudMouseLeave(hWnd, (GSHudControl*)control.Globe.OverviewControl.gscHandle);
                Module1.ForwardHudMouseEnter(hWnd, (GSHudControl*)control.Globe.ControlPanel.gscHandle);

                Assert.IsType<GSOHudPanel>(seen[0]);
                // The event wrapper refers to the very pointer that was forwarded.
                Assert.True(seen[0].gscHandle == pPanel);
                Assert.IsType<GSOHudButton>(seen[1]);
                Assert.IsType<GSOHudSliderBar>(seen[2]);
                Assert.IsType<GSOOverviewControl>(seen[3]);
                // An exact type check: the control panel's pointer yields the base GSOHudControl
                // wrapper, not a subclass.
                Assert.Equal(typeof(GSOHudControl), seen[4].GetType());
            }
        }

        [Fact]
        public void APanelTakesAButtonAndASliderBarAndIsLaidOut()
        {
            using (GSOGlobeControl control = NewControl())
            {
                // Pressed is the only way these tests get wrappers for controls they create, and
                // each cast holds only if the wrapper matches the kind.
                GSOHudPanel panel = (GSOHudPanel)Pressed(control, Hud(GSHudControl.HudControlType.Panel, new HudPanelState()));
                GSOHudButton button = (GSOHudButton)Pressed(control, Hud(GSHudControl.HudControlType.Button, new HudSizedState()));
                GSOHudSliderBar slider = (GSOHudSliderBar)Pressed(control, Hud(GSHudControl.HudControlType.SliderBar, new HudSliderBarState()));

                panel.Align = EnumAlign.BottomLeft;
                panel.SetOffset(10, 20);
                panel.OffsetFixed = true;
                panel.Width = 200;
                panel.Height = 120;
                panel.WidthFixed = true;
                panel.CloseButtonVisible = true;
                button.Width = 60;
                button.Height = 24;
                button.HeightFixed = true;
                slider.BarLength = 150;
                slider.BarLengthFixed = true;
                slider.SliderValue = 0.25f;
                // Children are recorded as native pointers in the order they are added: button
                // first, then slider.
                panel.AddControl(button);
                panel.AddControl(slider);

                Assert.Equal(new[] { (IntPtr)button.gscHandle, (IntPtr)slider.gscHandle }, NativeObjects.Get<HudPanelState>(panel.gscHandle).Children);
                // HeightFixed stays false because only WidthFixed was set, so each fixed flag is
                // stored on its own. The boxed expected values are floats and bools, so the
                // property types must match too.
                Assert.Equal(new object[] { 200f, 120f, true, false, true, true }, new object[] { panel.Width, panel.Height, panel.WidthFixed, panel.HeightFixed, panel.CloseButtonVisible, panel.OffsetFixed });
                // SetOffset(10, 20) lands in the state's OffsetX and OffsetY, which are compared
                // as the doubles 10.0 and 20.0.
                Assert.Equal((10.0, 20.0), (NativeObjects.Get<HudControlState>(panel.gscHandle).OffsetX, NativeObjects.Get<HudControlState>(panel.gscHandle).OffsetY));
                Assert.Equal(EnumAlign.BottomLeft, panel.Align);
                Assert.Equal(new object[] { 60f, 24f, false, true }, new object[] { button.Width, button.Height, button.WidthFixed, button.HeightFixed });
                Assert.Equal(new object[] { 150f, 0.25f, true }, new object[] { slider.BarLength, slider.SliderValue, slider.BarLengthFixed });
            }
        }

        [Fact]
        public void AHudControlTakesItsHighlightStyleOpacityAndFrame()
        {
            using (GSOGlobeControl control = NewControl())
            {
                // A Button kind is used through the base GSOHudControl, since highlight style,
                // text alignment, opacity and frame are base members.
                GSOHudControl hud = Pressed(control, Hud(GSHudControl.HudControlType.Button, new HudSizedState()));
                GSOTextStyle highlight = TextStyle();

                hud.HighlightTextStyle = highlight;
                hud.TextAlign = EnumAlign.BottomLeft;
                hud.MinOpaque = 0.2f;
                hud.MaxOpaque = 0.9f;
                hud.FadeOut = true;
                hud.IsRectVisible = true;

                // Native handles are compared, so the check holds whether or not the getter
                // returns the same wrapper object.
                Assert.True(hud.HighlightTextStyle.gscHandle == highlight.gscHandle);
                Assert.Equal(EnumAlign.BottomLeft, hud.TextAlign);
                Assert.Equal(new object[] { 0.2f, 0.9f, true, true }, new object[] { hud.MinOpaque, hud.MaxOpaque, hud.FadeOut, hud.IsRectVisible });
            }
        }

        [Fact]
        public void TheStatusBarShowsTheTextsAndSpacingItIsGiven()
        {
            using (GSOGlobeControl control = NewControl())
            {
                // The status bar is set through one fetched wrapper and read through a second
                // fetch, which shows the values live in the native object.
                GSOStatusBar bar = control.Globe.StatusBar;
                bar.LonLatShowMode = 2;
                bar.PixelsBetweenTextItem = 8;
                bar.TextToStartPixels = 4;
                bar.TextToEndPixels = 6;
                bar.SetTextVisible((EnumStatusBarText)1, true);
                bar.SetTextVisible((EnumStatusBarText)2, true);
                // A later false overrides the earlier true for item 2, while item 1 keeps its own
                // setting.
                bar.SetTextVisible((EnumStatusBarText)2, false);

                GSOStatusBar again = control.Globe.StatusBar;
                Assert.Equal(new[] { 2, 8, 4, 6 }, new[] { again.LonLatShowMode, again.PixelsBetweenTextItem, again.TextToStartPixels, again.TextToEndPixels });
                Assert.True(again.GetTextVisible((EnumStatusBarText)1));
                Assert.False(again.GetTextVisible((EnumStatusBarText)2));
            }
        }

        [Fact]
        public void TheOverviewIsSizedAndTracksTheEagleEyeBounds()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOOverviewControl overview = control.Globe.OverviewControl;
                overview.Width = 180;
                overview.Height = 90;
                overview.WidthFixed = true;
                overview.HeightFixed = true;
                // The arguments map to left, right, top and bottom in that order. The state stores
                // floats, and these values are exact in binary, so the float comparison is exact.
                overview.SetEagleEyeBounds(100.5, 120.25, 40.75, 30.125);

                GSOOverviewControl again = control.Globe.OverviewControl;
                Assert.Equal(new object[] { 180f, 90f, true, true }, new object[] { again.Width, again.Height, again.WidthFixed, again.HeightFixed });
                OverviewControlState state = NativeObjects.Get<OverviewControlState>(again.gscHandle);
                Assert.Equal(new[] { 100.5f, 120.25f, 40.75f, 30.125f }, new[] { state.EagleEyeLeft, state.EagleEyeRight, state.EagleEyeTop, state.EagleEyeBottom });
            }
        }

        [Fact]
        public void TheControlPanelFadesBetweenOpacitiesGivenInPercentClampedAndTruncated()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOControlPanel panel = control.Globe.ControlPanel;
                panel.FadeOut = true;
                // The wrapper takes whole percentages, which the state stores as fractions: 30
                // becomes 0.3f and 80 becomes 0.8f.
                panel.MinOpaque = 30;
                panel.MaxOpaque = 80;

                GSOControlPanel again = control.Globe.ControlPanel;
                Assert.True(again.FadeOut);
                Assert.Equal((30, 80), (again.MinOpaque, again.MaxOpaque));
                HudControlState state = NativeObjects.Get<HudControlState>(again.gscHandle);
                Assert.Equal((0.3f, 0.8f), (state.MinOpaque, state.MaxOpaque));

                // Out-of-range percentages are clamped: 150 reads back as 100 and -5 as 0.
                panel.MaxOpaque = 150;
                panel.MinOpaque = -5;
                Assert.Equal((100, 0), (panel.MaxOpaque, panel.MinOpaque));
                // A percentage inside 0 to 100 that is not a multiple of ten must still read back
                // unchanged through the stored fraction.
                panel.MaxOpaque = 29;
                Assert.Equal(29, panel.MaxOpaque);
            }
        }

        [Fact]
        public void TheGridShowsItsLinesAndTexts()
        {
            using (GSOGlobeControl control = NewControl())
            {
                GSOLatLonGrid grid = control.Globe.LatLonGrid;
                grid.LineVisible = true;
                grid.TextVisible = true;
                // The last write wins, and clearing TextVisible leaves LineVisible set.
                grid.TextVisible = false;

                Assert.True(control.Globe.LatLonGrid.LineVisible);
                Assert.False(control.Globe.LatLonGrid.TextVisible);
            }
        }

        [Fact]
        public void HudControlsWithoutAnEngineControlGiveDefaultsAndIgnoreWrites()
        {
            using (GSOGlobeControl control = NewControl())
            {
                // The native panel is given Width 5 up front, so a fresh wrapper can later show
                // that the native object outlived the dispose.
                GSHudControl* pPanel = Hud(GSHudControl.HudControlType.Panel, new HudPanelState { Width = 5, CloseButtonVisible = true });
                GSOHudPanel disposed = (GSOHudPanel)Pressed(control, pPanel);
                // Dispose on an event wrapper clears only that wrapper's handle. The second call
                // does nothing, and the native panel stays readable through a new wrapper.
                disposed.Dispose();
                disposed.Dispose();
                Assert.True(disposed.gscHandle == null);
                Assert.Equal(5f, ((GSOHudPanel)Pressed(control, pPanel)).Width);

                // Wrappers made with new have no engine control behind them.
                GSOHudPanel panel = new GSOHudPanel();
                GSOHudButton button = new GSOHudButton();
                GSOHudSliderBar slider = new GSOHudSliderBar();
                GSOOverviewControl overview = new GSOOverviewControl();
                panel.Width = panel.Height = 7;
                panel.WidthFixed = panel.HeightFixed = panel.CloseButtonVisible = panel.FadeOut = panel.OffsetFixed = panel.IsRectVisible = true;
                panel.Align = panel.TextAlign = EnumAlign.BottomLeft;
                panel.MaxOpaque = panel.MinOpaque = 1;
                panel.TextStyle = panel.HighlightTextStyle = TextStyle();
                panel.SetOffset(1, 1);
                // With no native object, every getter returns its default, whatever was just
                // written: zero sizes and opacities, false flags, TopLeft alignments and null
                // styles.
                Assert.Equal(new object[] { 0f, 0f, false, false, false, false, false, false, EnumAlign.TopLeft, EnumAlign.TopLeft, 0f, 0f, null, null },
                    new object[] { panel.Width, panel.Height, panel.WidthFixed, panel.HeightFixed, panel.CloseButtonVisible, panel.FadeOut, panel.OffsetFixed,
                        panel.IsRectVisible, panel.Align, panel.TextAlign, panel.MaxOpaque, panel.MinOpaque, panel.TextStyle, panel.HighlightTextStyle });
                button.Width = button.Height = 7;
                button.WidthFixed = button.HeightFixed = true;
                slider.BarLength = slider.SliderValue = 7;
                slider.BarLengthFixed = true;
                overview.Width = overview.Height = 7;
                overview.WidthFixed = overview.HeightFixed = true;
                overview.SetEagleEyeBounds(1, 2, 3, 4);
                Assert.Equal(new object[] { 0f, 0f, false, false, 0f, 0f, false, 0f, 0f, false, false },
                    new object[] { button.Width, button.Height, button.WidthFixed, button.HeightFixed, slider.BarLength, slider.SliderValue,
                        slider.BarLengthFixed, overview.Width, overview.Height, overview.WidthFixed, overview.HeightFixed });

                // None of these calls adds a child: a null control, a button with no native
                // object, and a live button handed to a panel with no native object.
                GSOHudPanel live = (GSOHudPanel)Pressed(control, pPanel);
                live.AddControl(null);
                live.AddControl(button);
                panel.AddControl(Pressed(control, Hud(GSHudControl.HudControlType.Button, new HudSizedState())));
                Assert.Empty(NativeObjects.Get<HudPanelState>(pPanel).Children);
            }
        }

        [Fact]
        public void TextStyleSettersSkipOrClearAsEachSays()
        {
            using (GSOGlobeControl control = NewControl())
            {
                // The Control kind gives a base wrapper that carries both text style properties.
                GSOHudControl hud = Pressed(control, Hud(GSHudControl.HudControlType.Control, new HudControlState()));
                GSOTextStyle style = TextStyle(), unbound = new GSOTextStyle(null, 0);
                hud.TextStyle = style;
                // TextStyle skips both a null and an unbound style, so the first bound style
                // remains.
                hud.TextStyle = null;
                hud.TextStyle = unbound;
                Assert.True(hud.TextStyle.gscHandle == style.gscHandle);
                hud.HighlightTextStyle = style;
                // HighlightTextStyle differs from TextStyle: null clears it, and so does an
                // unbound style.
                hud.HighlightTextStyle = null;
                Assert.Null(hud.HighlightTextStyle);
                hud.HighlightTextStyle = style;
                hud.HighlightTextStyle = unbound;
                Assert.Null(hud.HighlightTextStyle);

                GSOStatusBar bar = control.Globe.StatusBar;
                // Before anything is set, the status bar hands out a style wrapper with a null
                // handle rather than null.
                Assert.True(bar.TextStyle.gscHandle == null);
                bar.TextStyle = style;
                // On the status bar an unbound style is skipped, but null throws
                // NullReferenceException.
                bar.TextStyle = unbound;
                Assert.True(bar.TextStyle.gscHandle == style.gscHandle);
                Assert.Throws<NullReferenceException>(() => bar.TextStyle = null);
            }
        }

        [Fact]
        public void TheGlobesHudObjectsAreBorrowedAndGoWithTheScene()
        {
            // These are declared outside the using block so they can be touched after the control
            // is disposed.
            GSOStatusBar bar;
            GSOControlPanel panel;
            GSOLatLonGrid grid;
            using (GSOGlobeControl control = NewControl())
            {
                bar = control.Globe.StatusBar;
                panel = control.Globe.ControlPanel;
                grid = control.Globe.LatLonGrid;
                GSOOverviewControl overview = control.Globe.OverviewControl;
                bar.LonLatShowMode = 1;
                panel.FadeOut = true;
                grid.LineVisible = true;
                overview.Width = 3;
                // Dispose on the borrowed bar, panel and grid leaves them working, as the reads
                // below show.
                bar.Dispose();
                panel.Dispose();
                grid.Dispose();
                overview.Dispose();

                Assert.Equal(1, bar.LonLatShowMode);
                Assert.True(panel.FadeOut);
                Assert.True(grid.LineVisible);
                // The overview wrapper reads 0 after Dispose, but the Globe's overview still holds
                // 3, so only the wrapper was cut loose.
                Assert.Equal(0f, overview.Width);
                Assert.Equal(3f, control.Globe.OverviewControl.Width);
                // Each fetch of the status bar wraps the same native handle.
                Assert.True(control.Globe.StatusBar.gscHandle == bar.gscHandle);
            }
            // After the control is disposed, the borrowed objects throw InvalidOperationException
            // because their native objects went with the scene.
            Assert.Throws<InvalidOperationException>(() => bar.LonLatShowMode);
            Assert.Throws<InvalidOperationException>(() => panel.FadeOut);
            Assert.Throws<InvalidOperationException>(() => grid.LineVisible);
        }

        [Fact]
        public void ANewCameraStateAndLookAtAreOwnedAndFreedOnDispose()
        {
            // A camera state made with new owns its native object. Dispose clears the handle and
            // frees the object, and NativeObjects.Get on the freed pointer then throws.
            GSOCameraState state = new GSOCameraState();
            GSCameraState* pState = state.gscHandle;
            state.Dispose();
            Assert.True(state.gscHandle == null);
            Assert.Throws<InvalidOperationException>(() => NativeObjects.Get<object>(pState));

            GSOCameraLookAt lookAt = new GSOCameraLookAt();
            // Each setter writes its point into the matching Position, Direction or UpDir field of
            // the native CameraLookAtState.
            lookAt.Position = new GSOPoint3d(116.4, 39.9, 500);
            lookAt.Direction = new GSOPoint3d(0, 0, -1);
            lookAt.UpDir = new GSOPoint3d(0, 1, 0);
            CameraLookAtState values = NativeObjects.Get<CameraLookAtState>(lookAt.gscHandle);
            Assert.Equal(new[] { 116.4, 39.9, 500, 0, 0, -1, 0, 1, 0 }, new[] { values.Position.x, values.Position.y, values.Position.z,
                values.Direction.x, values.Direction.y, values.Direction.z, values.UpDir.x, values.UpDir.y, values.UpDir.z });
            GSCameraLookAt* pLookAt = lookAt.gscHandle;
            lookAt.Dispose();
            Assert.True(lookAt.gscHandle == null);
            Assert.Throws<InvalidOperationException>(() => NativeObjects.Get<object>(pLookAt));
            // After disposal a setter and further Dispose calls do nothing and do not throw.
            lookAt.Position = new GSOPoint3d(1, 2, 3);
            lookAt.Dispose();
            state.Dispose();
        }
    }
}
