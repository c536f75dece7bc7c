/*
 * Exercises the managed animation wrappers against native state that the test helpers build
 * directly: object groups, the layer, feature, terrain and audio objects, break points, time lines
 * and the effect classes. The three helpers at the top make a native feature, a feature dataset
 * and bare key frames, so the tests can fill objects without a running animation. Most tests
 * create wrappers in using blocks and assert what they read back after writes, copies and clones.
 * Others dispose a wrapper first and check the defaults it then reports, or wrap another object's
 * handle and check that the owner survives.
 */
using System;
using System.Windows.Forms;
using GSC;
using ZalveTia.Data;
using ZalveTia.Engine;
using ZalveTia.Globe;
using Xunit;

namespace ZalveTia.Tests
{
    /// <summary>
    /// Animation objects, groups, break points and time lines, and the animation effects.
    /// </summary>
    public unsafe class AnimationTests
    {
        /// <summary>
        /// Builds a native feature whose one field definition is given as a name, type and width
        /// tuple, then wraps it.
        /// </summary>
        private static GSOFeature NewFeature()
        {
            GSFeature* p = FeatureState.New(("NAME", 0, 20));
            GSOFeature feature = new GSOFeature(p, 0);
            // The local reference is released once the wrapper exists. Later tests still read
            // field 0 through the wrapper, so they expect the wrapper's own hold to keep the
            // feature alive.
            p->Release();
            return feature;
        }

        /// <summary>
        /// Wraps a native feature dataset built from a fresh FeatureDatasetState; the globe test
        /// adds it as a layer.
        /// </summary>
        private static GSODataset FeatureDataset()
        {
            return GSODataset.CreateManagedInstance((GSDataset*)NativeObjects.Create<GSFeatureDataset>(new FeatureDatasetState()));
        }

        /// <summary>Gives a time line a key frame, as the engine does when an animation is recorded.</summary>
        private static void AddKeyFrame(GSOAniObjTimeLine line)
        {
            // Appends to the list in the time line's native state that KeyFrameCount reads, so
            // three calls give a count of 3.
            NativeObjects.Get<AniObjTimeLineState>(line.gscHandle).KeyFrames.Add((IntPtr)NativeObjects.Create<GSAniKeyFrame>(new AniKeyFrameState()));
        }

        [Fact]
        public void AGroupHoldsCopiesOfTheObjectsItIsGivenInOrder()
        {
            // Traced: Add(sun) gives [sun], AddHead gives [camera, sun], AddTail gives [camera,
            // sun, scene], and InsertAt(1) puts audio at index 1 to give four entries. The
            // removals below then leave [audio].
            using (GSOAniObjGroup group = new GSOAniObjGroup())
            using (GSOAniSun sun = new GSOAniSun())
            using (GSOAniCamera camera = new GSOAniCamera())
            using (GSOAniScene scene = new GSOAniScene())
            {
                GSOAniObject added = group.Add(sun);
                group.AddHead(camera);
                group.AddTail(scene);
                group.InsertAt(1, new GSOAniAudio());

                Assert.Equal(4, group.Length);
                Assert.IsType<GSOAniSun>(added);
                Assert.IsType<GSOAniCamera>(group.GetHead());
                Assert.IsType<GSOAniAudio>(group[1]);
                Assert.IsType<GSOAniSun>(group[2]);
                Assert.IsType<GSOAniScene>(group.GetTail());

                // RemoveHead leaves [audio, sun, scene], RemoveTail leaves [audio, sun], and
                // RemoveAt(1) leaves [audio].
                Assert.True(group.RemoveHead());
                Assert.True(group.RemoveTail());
                Assert.True(group.RemoveAt(1));
                Assert.IsType<GSOAniAudio>(group[0]);
                group.RemoveAll();
                Assert.Equal(0, group.Length);
            }
        }

        [Fact]
        public void ObjectsAnimateALayerAFeatureAndATerrainOfTheGlobe()
        {
            using (Form form = new Form())
            using (GSOGlobeControl control = new GSOGlobeControl(true))
            using (GSOAniLayer aniLayer = new GSOAniLayer())
            using (GSOAniFeature aniFeature = new GSOAniFeature())
            using (GSOAniTerrain aniTerrain = new GSOAniTerrain())
            {
                form.Controls.Add(control);
                // Wraps the layer, the terrain and the feature from the same globe control, so
                // each has a live native object to assign.
                GSOLayer layer = control.Globe.Layers.Add(FeatureDataset());
                GSOTerrain terrain = new GSOTerrain(GSCNative.GSGlobe_AddTerrain(control.Globe.m_pGlobe, null), 0);
                GSOFeature feature = NewFeature();

                aniLayer.Layer = layer;
                aniFeature.Feature = feature;
                aniTerrain.Terrain = terrain;
                // The feature wrapper is disposed before the reads below. Reading field 0 through
                // aniFeature.Feature therefore expects the animation object to hold its own
                // reference to the feature.
                feature.Dispose();

                Assert.True(aniLayer.Layer.IsSameInnerObject(layer));
                Assert.NotNull(aniFeature.Feature.GetFieldDefn(0));
                Assert.True(aniTerrain.Terrain.IsSameInnerObject(terrain));

                // Assigning null clears the link, and the getter then returns null rather than an
                // empty wrapper.
                aniLayer.Layer = null;
                Assert.Null(aniLayer.Layer);
            }
        }

        [Fact]
        public void AnAudioObjectReportsThePathItPlays()
        {
            using (GSOAniAudio audio = new GSOAniAudio())
            {
                // An unset path reads as an empty string, not null.
                Assert.Equal("", audio.AudioPath);
                // Writes straight into the native state; the property reflects the change, so it
                // reads the native text at each call.
                AniObjectState.Of(audio.gscHandle).AudioPath.Text = "wind.wav";
                Assert.Equal("wind.wav", audio.AudioPath);
            }
        }

        [Fact]
        public void CopyAndCloneCopyAnObjectWithWhatItAnimates()
        {
            using (GSOAniFeature source = new GSOAniFeature())
            using (GSOAniFeature target = new GSOAniFeature())
            using (GSOAniObjGroup group = new GSOAniObjGroup())
            {
                source.Feature = NewFeature();
                // Copy and Clone are expected to share the animated feature: both handles below
                // must equal the source's handle.
                target.Copy(source);
                GSOAniFeature clone = (GSOAniFeature)source.Clone();
                group.Add(source);
                GSOAniObjGroup groupClone = (GSOAniObjGroup)group.Clone();
                // The original group is emptied before groupClone is read, so the clone must keep
                // a list of its own.
                group.RemoveAll();

                Assert.True(target.Feature.gscHandle == source.Feature.gscHandle);
                Assert.True(clone.Feature.gscHandle == source.Feature.gscHandle);
                Assert.IsType<GSOAniFeature>(groupClone[0]);
                // The clones were made outside the using blocks, so they are disposed here by
                // hand.
                clone.Dispose();
                groupClone.Dispose();
            }
        }

        [Fact]
        public void ABreakPointKeepsItsFrameAndDuration()
        {
            using (GSOAniBreakPoint breakPoint = new GSOAniBreakPoint())
            {
                breakPoint.Frame = 120;
                breakPoint.Duration = 2.5f;
                Assert.Equal(120, breakPoint.Frame);
                Assert.Equal(2.5f, breakPoint.Duration);
            }
        }

        [Fact]
        public void ATimeLineAnimatesAnObjectThroughItsKeyFrames()
        {
            using (GSOAniObjTimeLine line = new GSOAniObjTimeLine())
            using (GSOAniSun sun = new GSOAniSun())
            {
                // Three key frames are added, so the removals below go from 3 to 2 to 1 before
                // RemoveAllKeyFrames empties the list.
                line.AniObject = sun;
                line.IsActive = true;
                AddKeyFrame(line);
                AddKeyFrame(line);
                AddKeyFrame(line);

                Assert.IsType<GSOAniSun>(line.AniObject);
                Assert.True(line.IsActive);
                Assert.Equal(3, line.KeyFrameCount);
                Assert.NotNull(line.GetKeyFrameAt(2));
                Assert.NotNull(line.GetTailKeyFrame());

                Assert.True(line.RemoveKeyFrameAt(0));
                Assert.True(line.RemoveTailKeyFrame());
                // GetKeyFrameCount() and the KeyFrameCount property must report the same list.
                Assert.Equal(1, line.GetKeyFrameCount());
                line.RemoveAllKeyFrames();
                Assert.Equal(0, line.KeyFrameCount);

                line.AniObject = null;
                Assert.Null(line.AniObject);
            }
        }

        [Fact]
        public void ObjectsWithoutAHandleGiveTheirDefaultsAndIgnoreWrites()
        {
            // Each wrapper is disposed before use; dispose twice, or a write after dispose, must
            // not throw.
            GSOAniLayer layer = new GSOAniLayer();
            layer.Dispose();
            layer.Layer = null;
            layer.Dispose();
            GSOAniAudio audio = new GSOAniAudio();
            audio.Dispose();
            GSOAniObjGroup group = new GSOAniObjGroup();
            group.Dispose();
            GSOAniBreakPoint breakPoint = new GSOAniBreakPoint();
            breakPoint.Dispose();
            breakPoint.Frame = 3;
            GSOAniObjTimeLine line = new GSOAniObjTimeLine();
            line.Dispose();
            line.IsActive = false;

            using (GSOAniSun sun = new GSOAniSun())
            {
                // Copy from a live object into a disposed one, and Copy(null) on a live one, are
                // both expected to pass without error.
                layer.Copy(sun);
                sun.Copy(null);
                Assert.Null(layer.Layer);
                Assert.Equal("", audio.AudioPath);
                Assert.Equal(0, group.Length);
                // With no handle, the indexer, Add and GetHead all return null instead of
                // throwing.
                Assert.Null(group[0]);
                Assert.Null(group.Add(sun));
                Assert.Null(group.GetHead());
                Assert.False(group.RemoveAt(0));
                Assert.Equal(0, breakPoint.Frame);
                Assert.Equal(0f, breakPoint.Duration);
                // The disposed line was set to false, yet true is expected: a line without a
                // handle reports active and drops the write.
                Assert.True(line.IsActive);
                Assert.Equal(0, line.KeyFrameCount);
                Assert.Null(line.GetKeyFrameAt(0));
                Assert.Null(line.GetTailKeyFrame());
                Assert.False(line.RemoveTailKeyFrame());
            }
        }

        [Fact]
        public void BorrowedObjectsStayWithTheirOwners()
        {
            using (GSOAniObjGroup group = new GSOAniObjGroup())
            using (GSOAniSun sun = new GSOAniSun())
            using (GSOAniObjTimeLine owned = new GSOAniObjTimeLine())
            {
                // The wrapper Add returns is disposed at once, yet the group still holds the sun,
                // so that wrapper does not own the entry.
                group.Add(sun).Dispose();
                Assert.IsType<GSOAniSun>(group[0]);

                // Wraps the handle of a line owned by another wrapper. Disposing the borrowed
                // wrapper throws, and the owner stays readable afterwards.
                GSOAniObjTimeLine borrowed = new GSOAniObjTimeLine(owned.gscHandle);
                Assert.Throws<InvalidOperationException>(() => borrowed.Dispose());
                Assert.Equal(0, owned.KeyFrameCount);
                // Keeps the finalizer from running later on the borrowed wrapper, whose Dispose
                // throws.
                GC.SuppressFinalize(borrowed);
            }
        }

        [Fact]
        public void IndexesOutsideTheListsAreRefused()
        {
            using (GSOAniObjGroup group = new GSOAniObjGroup())
            using (GSOAniSun sun = new GSOAniSun())
            using (GSOAniObjTimeLine line = new GSOAniObjTimeLine())
            {
                Assert.Null(group.GetHead());
                Assert.Null(group.GetTail());
                group.Add(sun);
                // On a group of length 1, index 3 is past the end, so the insert is dropped and
                // Length stays 1.
                group.InsertAt(3, sun);
                Assert.Equal(1, group.Length);
                Assert.Null(group[1]);
                Assert.Null(group[-1]);
                Assert.False(group.RemoveAt(1));
                // On a live group, a null object is not skipped but fails with
                // NullReferenceException.
                Assert.Throws<NullReferenceException>(() => group.Add(null));

                // On an empty time line, each key frame lookup gives null and each removal gives
                // false. The final length check shows these calls leave the group alone.
                Assert.Null(line.GetKeyFrameAt(0));
                Assert.Null(line.GetTailKeyFrame());
                Assert.False(line.RemoveKeyFrameAt(0));
                Assert.False(line.RemoveTailKeyFrame());
                Assert.Equal(1, group.Length);
            }
        }

        [Fact]
        public void AnEffectKeepsItsSettingsAndCopiesAndClonesThem()
        {
            using (GSOAniEffectMove move = new GSOAniEffectMove())
            using (GSOAniEffectRot rot = new GSOAniEffectRot())
            using (GSOAniEffectVisibility visibility = new GSOAniEffectVisibility())
            using (GSOAniEffectTimeChange time = new GSOAniEffectTimeChange())
            using (GSOAniEffectTimeChange timeCopy = new GSOAniEffectTimeChange())
            {
                move.IsSmooth = true;
                move.RepeatCount = 2;
                move.FrameCount = 30;
                // Copy works across effect types: a rotation effect takes the move effect's
                // smoothing, repeat and frame settings.
                rot.Copy(move);
                GSOAniEffect clone = move.Clone();
                visibility.Visible = true;
                time.RealTimeUsed = true;
                timeCopy.Copy(time);

                // Name was never set, so it reads as an empty string.
                Assert.Equal("", move.Name);
                Assert.True(rot.IsSmooth);
                Assert.Equal(2f, rot.RepeatCount);
                Assert.IsType<GSOAniEffectMove>(clone);
                Assert.Equal(30, clone.FrameCount);
                // A clone keeps the concrete effect type even for a fresh effect with no settings
                // changed.
                Assert.IsType<GSOAniEffectScale>(new GSOAniEffectScale().Clone());
                Assert.True(((GSOAniEffectVisibility)visibility.Clone()).Visible);
                Assert.True(timeCopy.RealTimeUsed);
                clone.Dispose();
            }
        }

        [Fact]
        public void StyleLabelAndRouteEffectsHoldWhatTheyChange()
        {
            using (GSOAniEffectStyleChange styleChange = new GSOAniEffectStyleChange())
            using (GSOAniEffectExtrudeStyleChange extrudeChange = new GSOAniEffectExtrudeStyleChange())
            using (GSOAniEffectLabelChange labelChange = new GSOAniEffectLabelChange())
            using (GSOAniEffectRoute routeEffect = new GSOAniEffectRoute())
            using (GSOLabel label = new GSOLabel())
            {
                // The style is built from a line style state. The getter below returns a
                // GSOSimpleLineStyle3D, so the wrapper is chosen by the native kind, not by the
                // declared property type.
                GSOStyle start = GSOStyle.CreateManagedInstance(NativeObjects.Create<GSStyle>(new SimpleLineStyle3DState()));
                GSOExtrudeStyle extrude = new GSOExtrudeStyle { ExtrudeValue = 7 };
                GSOGeoDynamicRoute dynamicRoute = new GSOGeoDynamicRoute();
                // Adds one point with three coordinates, so the route count read below is 1.
                dynamicRoute.Route.Add(1, 2, 3);
                label.Visible = true;
                styleChange.StartStyle = start;
                extrudeChange.EndExtrudeStyle = extrude;
                labelChange.Label = label;
                routeEffect.Route = dynamicRoute.Route;

                Assert.IsType<GSOSimpleLineStyle3D>(styleChange.StartStyle);
                // Only one end of each change was set, so the other end reads as null.
                Assert.Null(styleChange.EndStyle);
                Assert.Equal(7, extrudeChange.EndExtrudeStyle.ExtrudeValue);
                Assert.Null(extrudeChange.StartExtrudeStyle);
                Assert.True(labelChange.Label.Visible);
                Assert.Equal(1, routeEffect.Route.Count);

                styleChange.StartStyle = null;
                Assert.Null(styleChange.StartStyle);
                // Keeps dynamicRoute reachable up to here, since only its Route was handed to the
                // effect.
                GC.KeepAlive(dynamicRoute);
            }
        }

        [Fact]
        public void ValueEffectsChangeAValueFromItsStartToItsEnd()
        {
            using (GSOAniEffectLineGrow grow = new GSOAniEffectLineGrow())
            using (GSOAniEffectClipGrow clip = new GSOAniEffectClipGrow())
            using (GSOAniEffectOpaqueChange opaque = new GSOAniEffectOpaqueChange())
            {
                GSOFeature actor = NewFeature();
                grow.ActorFeature = actor;
                // The actor wrapper is disposed before cloning, yet the clone still reads field 0,
                // so the effect keeps its own hold on the feature.
                actor.Dispose();
                grow.GrowByLen = false;
                grow.ActorDirAlongLine = true;
                grow.StartValue = 0.25;
                grow.EndValue = 0.75;
                clip.ClipAngle = 90;
                // Copying between value effects of different types carries the start value, 0.25,
                // across.
                opaque.Copy(grow);
                GSOAniEffectLineGrow clone = (GSOAniEffectLineGrow)grow.Clone();

                Assert.NotNull(clone.ActorFeature.GetFieldDefn(0));
                Assert.False(clone.GrowByLen);
                Assert.True(clone.ActorDirAlongLine);
                Assert.Equal(0.75, clone.EndValue);
                Assert.Equal(90, clip.ClipAngle);
                Assert.Equal(0.25, opaque.StartValue);
                // The base class and three subclasses each keep EndValue 3 through Clone.
                foreach (GSOAniEffectValueChange effect in new GSOAniEffectValueChange[] { new GSOAniEffectValueChange(), new GSOAniEffectTerrainExtrude(), new GSOAniEffectPlay(), new GSOAniEffectAudioVolumeChange() })
                {
                    effect.EndValue = 3;
                    Assert.Equal(3, ((GSOAniEffectValueChange)effect.Clone()).EndValue);
                }
                clone.Dispose();
            }
        }

        [Fact]
        public void ACameraEffectMovesTheCameraFromOneStateToAnother()
        {
            using (GSOAniEffectCameraStateChange camera = new GSOAniEffectCameraStateChange())
            using (GSOCameraState state = new GSOCameraState())
            {
                // The same state is set as both start and end. The getter returns a new wrapper,
                // not the one passed in, and it has a live handle.
                camera.StartState = state;
                camera.EndState = state;
                camera.ZoomOutTime = 1.5f;
                GSOCameraState start = camera.StartState;

                Assert.NotSame(state, start);
                Assert.True(start.gscHandle != null && camera.EndState.gscHandle != null);
                Assert.Equal(1.5f, ((GSOAniEffectCameraStateChange)camera.Clone()).ZoomOutTime);
            }
        }

        [Fact]
        public void EffectsWithoutAHandleGiveTheirDefaultsAndIgnoreWrites()
        {
            // Read after dispose, the defaults are: IsSmooth false, RepeatCount 1, FrameCount 1,
            // StartValue 0, EndValue 1, GrowByLen and ActorDirAlongLine true, and no actor.
            GSOAniEffectLineGrow grow = new GSOAniEffectLineGrow();
            grow.Dispose();
            grow.Dispose();
            grow.IsSmooth = true;
            grow.EndValue = 5;
            grow.ActorFeature = null;
            GSOAniEffectVisibility visibility = new GSOAniEffectVisibility();
            visibility.Dispose();
            GSOAniEffectStyleChange style = new GSOAniEffectStyleChange();
            style.Dispose();
            GSOAniEffectCameraStateChange camera = new GSOAniEffectCameraStateChange();
            camera.Dispose();
            // A camera state set on the disposed effect is expected to be ignored, while
            // StartState still returns a non-null wrapper.
            camera.EndState = new GSOCameraState();

            using (GSOAniEffectMove move = new GSOAniEffectMove())
            {
                move.Copy(grow);
                grow.Copy(move);
                move.Copy(null);
                Assert.Equal("", grow.Name);
                Assert.False(grow.IsSmooth);
                Assert.Equal(1f, grow.RepeatCount);
                Assert.Equal(1, grow.FrameCount);
                Assert.Equal(0, grow.StartValue);
                Assert.Equal(1, grow.EndValue);
                Assert.True(grow.GrowByLen);
                Assert.True(grow.ActorDirAlongLine);
                Assert.Null(grow.ActorFeature);
                Assert.False(visibility.Visible);
                Assert.Null(style.StartStyle);
                Assert.NotNull(camera.StartState);
                // Cloning a handle-less effect yields a wrapper with a null handle rather than
                // null.
                Assert.True(grow.Clone().gscHandle == null);
            }
        }

        [Fact]
        public void AnEffectWrappedFromTheEngineIsBorrowed()
        {
            using (GSOAniEffectClipGrow owner = new GSOAniEffectClipGrow())
            {
                owner.ClipAngle = 45;
                // The wrapper built over the owner's handle is typed by the native effect kind.
                // Disposing it does not throw, unlike the borrowed time line above, and the owner
                // keeps its clip angle of 45.
                GSOAniEffect borrowed = GSOAniEffect.CreateManagedInstance(owner.gscHandle);
                borrowed.Dispose();

                Assert.IsType<GSOAniEffectClipGrow>(borrowed);
                Assert.Equal(45, owner.ClipAngle);
            }
        }
    }
}
