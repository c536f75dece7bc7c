/*
 * Tests the style and parameter wrappers on both sides of ownership. Wrappers over engine-side
 * objects, made through CreateManagedInstance or a constructor given a pointer with 0 or false,
 * borrow their object. Wrappers a caller constructs, or builds with flag 1, own their object and
 * free it on Dispose. A borrowed wrapper either refuses Dispose with InvalidOperationException or
 * lets go of its pointer, and a disposed or detached wrapper reads fixed defaults and ignores
 * writes. Clone and Copy are checked to carry the settings across and to leave the two objects
 * independent. EngineStyle and EngineTextStyle build the engine side through NativeObjects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GSC;
using ZalveTia.Data;
using Xunit;

namespace ZalveTia.Tests
{
    public unsafe class StyleTests
    {
        /// <summary>A style as the engine hands it on (a layer's or a geometry's): borrowed.</summary>
        private static GSOStyle EngineStyle(StyleState state)
        {
            // Creates an engine-side style record from the given state, so the state's class
            // decides which wrapper class comes back; a plain StyleState gives null, as the first
            // test shows.
            return GSOStyle.CreateManagedInstance((GSStyle*)NativeObjects.Create<GSStyle>(state));
        }

        private static GSTextStyle* EngineTextStyle()
        {
            // A one-byte block is enough here: the tests only compare its address and never read
            // through it.
            return (GSTextStyle*)NativeObjects.Allocate(1);
        }

        [Fact]
        public void EngineStylesComeWrappedInTheClassOfTheirKind()
        {
            // Each state kind maps to its own wrapper class.
            Assert.IsType<GSOSimpleLineStyle3D>(EngineStyle(new SimpleLineStyle3DState()));
            Assert.IsType<GSOLineStyle3D>(EngineStyle(new LineStyle3DState()));
            Assert.IsType<GSOSimplePointStyle3D>(EngineStyle(new SimplePointStyle3DState()));
            Assert.IsType<GSOIconPointStyle3D>(EngineStyle(new IconPointStyle3DState()));
            Assert.IsType<GSOMarkerStyle3D>(EngineStyle(new MarkerStyle3DState()));
            Assert.IsType<GSOModelPointStyle3D>(EngineStyle(new ModelPointStyle3DState()));
            Assert.IsType<GSOGeometryPointStyle3D>(EngineStyle(new GeometryPointStyle3DState()));
            Assert.Null(EngineStyle(new StyleState()));
        }

        [Fact]
        public void ObjectsACallerMakesAreHandedOnAndReadBackThroughTheirOwners()
        {
            // The scene gives back the caller's features in the order they were added, as the same
            // inner objects.
            using (ZalveTia.Globe.GSOPlane3DControl control = new ZalveTia.Globe.GSOPlane3DControl(true))
            using (GSOFeature first = new GSOFeature())
            using (GSOFeature second = new GSOFeature())
            {
                control.Plane3DScene.AddFeature(first);
                control.Plane3DScene.AddFeature(second);
                Assert.True(control.Plane3DScene.GetFeatureByIndex(0).IsSameInnerObject(first));
                Assert.True(control.Plane3DScene.GetFeatureByIndex(1).IsSameInnerObject(second));
            }
            // The initialisers set each value before the owner takes the object, and each value is
            // then read back through the owner's property.
            using (GSOLabelStyle labelStyle = new GSOLabelStyle { MaxVisibleDistance = 5000 })
            using (GSOExtrudeStyle extrude = new GSOExtrudeStyle { ExtrudeValue = 30 })
            using (GSOElecLineStyle3D elec = new GSOElecLineStyle3D { CurveFactor = 0.5 })
            {
                GSOLabel label = new GSOLabel { Style = labelStyle };
                GSOGeoPolyline3D line = new GSOGeoPolyline3D { ExtrudeStyle = extrude };
                GSOGeoPowerLine power = new GSOGeoPowerLine { LinkLineStyle = elec };
                Assert.Equal(new[] { 5000, 30, 0.5 }, new[] { label.Style.MaxVisibleDistance, line.ExtrudeStyle.ExtrudeValue, power.LinkLineStyle.CurveFactor });
            }
        }

        [Fact]
        public void ObjectsACallerMakesAreFreedOnDispose()
        {
            GSOLabelStyle labelStyle = new GSOLabelStyle();
            GSOExtrudeStyle extrude = new GSOExtrudeStyle();
            GSOTextureParam texture = new GSOTextureParam();
            GSOFeature feature = new GSOFeature();
            // Handles are captured before Dispose so each one can still be looked up after its
            // owner is disposed.
            List<(IDisposable Owner, IntPtr Handle)> made = new List<(IDisposable, IntPtr)>
            {
                (labelStyle, (IntPtr)labelStyle.gscHandle), (extrude, (IntPtr)extrude.gscHandle),
                (texture, (IntPtr)texture.gscHandle), (feature, (IntPtr)feature.gscHandle),
            };
            // The caller-made styles of eight classes are added to the same check.
            foreach (GSOStyle style in new GSOStyle[] { new GSOSimplePointStyle3D(), new GSOModelPointStyle3D(), new GSOGeometryPointStyle3D(),
                new GSOIconPointStyle3D(), new GSOEntityStyle3D(), new GSOLineStyle3D(), new GSOPolygonStyle3D(), new GSOElecLineStyle3D() })
            {
                made.Add((style, (IntPtr)style.gscHandle));
            }
            // After each Dispose the handle must be gone: NativeObjects.Get throws
            // InvalidOperationException for a freed object.
            foreach ((IDisposable owner, IntPtr handle) in made)
            {
                owner.Dispose();
                Assert.Throws<InvalidOperationException>(() => NativeObjects.Get<object>((void*)handle));
            }
            GSOMeshUVMoveParam param = new GSOMeshUVMoveParam { MeshID = 3 };
            Assert.Equal(3, param.MeshID);
            param.Dispose();
            // Once disposed, the parameter reads -1 for MeshID.
            Assert.Equal(-1, param.MeshID);
        }

        [Fact]
        public void ClonedLineStyleKeepsTheSettingsAndStandsAlone()
        {
            GSOSimpleLineStyle3D style = (GSOSimpleLineStyle3D)EngineStyle(new SimpleLineStyle3DState());
            style.LineWidth = 2.5;
            style.LineType = (EnumLineType)2;
            style.VertexVisible = true;
            style.UsingBlur = true;

            // Clone gives a separate object. Changing the clone's width leaves the source at 2.5,
            // and the source stays readable after the clone is disposed.
            GSOSimpleLineStyle3D clone = (GSOSimpleLineStyle3D)style.Clone();
            clone.LineWidth = 4;

            Assert.Equal(2.5, style.LineWidth);
            Assert.Equal(4, clone.LineWidth);
            Assert.Equal((EnumLineType)2, clone.LineType);
            Assert.True(clone.VertexVisible && clone.UsingBlur);
            clone.Dispose();
            Assert.Equal(2.5, style.LineWidth);
        }

        [Fact]
        public void CopyTakesTheSettingsOfAnotherStyle()
        {
            GSOSimplePointStyle3D from = (GSOSimplePointStyle3D)EngineStyle(new SimplePointStyle3DState());
            GSOSimplePointStyle3D to = (GSOSimplePointStyle3D)EngineStyle(new SimplePointStyle3DState());
            from.PointSize = 6;
            from.UsingLight = true;

            // Copy writes from's point size and light flag into to's existing object.
            to.Copy(from);

            Assert.Equal(6, to.PointSize);
            Assert.True(to.UsingLight);
        }

        [Fact]
        public void MarkerStyleHoldsItsTextStyleAndSwitches()
        {
            GSOMarkerStyle3D marker = (GSOMarkerStyle3D)EngineStyle(new MarkerStyle3DState());
            GSTextStyle* text = EngineTextStyle();
            // The text style is a borrowed one (flag 0). The clone holds that same pointer instead
            // of a copy of it.
            marker.TextStyle = new GSOTextStyle(text, 0);
            marker.IconScale = 0.1;
            marker.TextVisible = true;
            marker.IconAvoidance = true;

            GSOMarkerStyle3D clone = (GSOMarkerStyle3D)marker.Clone();

            Assert.True(clone.TextStyle.gscHandle == text);
            // IconScale is held as a float, so 0.1 comes back as 0.1f widened to double.
            Assert.Equal((double)0.1f, clone.IconScale);
            Assert.True(clone.TextVisible && clone.IconAvoidance);
            // Icon settings that were never set read their defaults: hidden, with an empty path.
            Assert.False(clone.IconVisible);
            Assert.Equal("", clone.IconPath);
            // Assigning null clears the marker's text style.
            marker.TextStyle = null;
            Assert.Null(marker.TextStyle);
        }

        [Fact]
        public void DetachedOrDisposedStylesReadDefaultsAndRefuseToClone()
        {
            // A style made with new GSOStyle3D has no engine object behind it. Writes are dropped,
            // every flag checked reads its default (true except UsingDepthTest), and Clone returns
            // null.
            GSOStyle3D detached = new GSOStyle3D();
            detached.UsingDepthTest = true;
            detached.UsingTexture = false;
            Assert.False(detached.UsingDepthTest);
            Assert.True(detached.UsingTexture && detached.UsingLight && detached.UsingSingleColor);
            Assert.True(detached.UsingBothFace && detached.UsingBlur);
            Assert.Null(detached.Clone());

            GSOSimpleLineStyle3D line = (GSOSimpleLineStyle3D)EngineStyle(new SimpleLineStyle3DState());
            line.Dispose();
            // Once disposed, the borrowed line style ignores the write and reads width 1, a solid
            // line and no arrow. Unlike the detached style, its Clone throws
            // ObjectDisposedException.
            line.LineWidth = 3;
            Assert.Equal(1, line.LineWidth);
            Assert.Equal(EnumLineType.Solid, line.LineType);
            Assert.False(line.ArrowVisible);
            Assert.Throws<ObjectDisposedException>(() => line.Clone());

            GSOMarkerStyle3D marker = (GSOMarkerStyle3D)EngineStyle(new MarkerStyle3DState());
            marker.Dispose();
            // A disposed marker reads scale 1.0, an empty icon path, no text style and hidden
            // text.
            Assert.Equal(1.0, marker.IconScale);
            Assert.Equal("", marker.IconPath);
            Assert.Null(marker.TextStyle);
            Assert.False(marker.TextVisible);
        }

        [Fact]
        public void DisposingABorrowedStyleLeavesTheEngineStyleAndCopyIgnoresNull()
        {
            // The native pointer is kept in a variable so that new wrappers can be made over it
            // after the first one is disposed.
            GSStyle* native = (GSStyle*)NativeObjects.Create<GSStyle>(new SimplePointStyle3DState());
            GSOSimplePointStyle3D borrowed = (GSOSimplePointStyle3D)GSOStyle.CreateManagedInstance(native);
            borrowed.PointSize = 3;
            // Dispose makes the borrowed wrapper let go: it then reads the default size of 1,
            // while a new wrapper on the same pointer still reads 3.
            borrowed.Dispose();
            Assert.Equal(1, borrowed.PointSize);
            Assert.Equal(3, ((GSOSimplePointStyle3D)GSOStyle.CreateManagedInstance(native)).PointSize);

            GSOSimplePointStyle3D style = (GSOSimplePointStyle3D)GSOStyle.CreateManagedInstance(native);
            // Copying from null, or from a disposed wrapper, changes nothing, and the size stays
            // 3.
            style.Copy(null);
            style.Copy(borrowed);
            Assert.Equal(3, style.PointSize);
        }
    
        [Fact]
        public void LabelShowsAStyleAndCopiesIntoANewLabel()
        {
            // With flag 0 the label style borrows its native record.
            GSOLabelStyle style = new GSOLabelStyle(NativeObjects.Create<GSLabelStyle>(new LabelStyleState()), 0);
            style.HasTracktionLine = true;
            style.MaxVisibleDistance = 5000;
            style.BackGranularity = 300;
            GSTextStyle* text = EngineTextStyle();
            style.TextStyle = new GSOTextStyle(text, 0);

            using (GSOLabel label = new GSOLabel())
            {
                label.Visible = true;
                label.Style = style;
                // The copy constructor gives the new label the source's visibility, its style
                // settings and the same text style pointer.
                using (GSOLabel copy = new GSOLabel(label))
                {
                    Assert.True(copy.Visible);
                    GSOLabelStyle shown = copy.Style;
                    Assert.True(shown.HasTracktionLine);
                    Assert.Equal(5000, shown.MaxVisibleDistance);
                    Assert.Equal(44, shown.BackGranularity);
                    Assert.True(shown.TextStyle.gscHandle == text);
                }
                // Assigning null clears the label's style.
                label.Style = null;
                Assert.Null(label.Style);
            }
        }

        [Fact]
        public void LabelsAndLabelStylesKeepTheirRules()
        {
            // A label built over null has nothing behind it: Visible stays false, Style is null,
            // and Dispose does not throw.
            GSOLabel empty = new GSOLabel(null);
            empty.Visible = true;
            Assert.False(empty.Visible);
            Assert.Null(empty.Style);
            empty.Dispose();

            GSOLabelStyle style = new GSOLabelStyle(NativeObjects.Create<GSLabelStyle>(new LabelStyleState()), 0);
            GSTextStyle* text = EngineTextStyle();
            style.TextStyle = new GSOTextStyle(text, 0);
            // On a label style, a null assignment keeps the text style pointer that was set
            // before.
            style.TextStyle = null;
            Assert.True(style.TextStyle.gscHandle == text);
            // This label style was made with flag 0 and refuses Dispose.
            Assert.Throws<InvalidOperationException>(() => style.Dispose());

            // A label style over null reads these defaults: a dotted traction line, a solid back
            // fill, a minimum distance of -1 and no text style.
            GSOLabelStyle detached = new GSOLabelStyle(null, 0);
            Assert.Equal(EnumTracktionLineType.Dot, detached.TracktionLineType);
            Assert.Equal(EnumLabelBackEffect.EFFECT_SOLID, detached.BackFillEffect);
            Assert.Equal(-1, detached.MinVisibleDistance);
            Assert.Null(detached.TextStyle);
        }

        [Fact]
        public void ExtrudeStyleHandsOnItsBodyAndTailStyles()
        {
            GSOExtrudeStyle extrude = new GSOExtrudeStyle(NativeObjects.Create<GSExtrudeStyle>(new ExtrudeStyleState()), 0);
            GSOStyle body = EngineStyle(new SimpleLineStyle3DState());
            extrude.ExtrudeType = (EnumExtrudeType)1;
            extrude.ExtrudeValue = 12.5;
            extrude.BodyPartVisible = true;
            // The body style is taken as a copy: the getter returns a wrapper of the same class on
            // a different handle.
            extrude.BodyStyle = body;

            Assert.Equal((EnumExtrudeType)1, extrude.ExtrudeType);
            Assert.Equal(12.5, extrude.ExtrudeValue);
            Assert.True(extrude.BodyPartVisible);
            // Parts that were never set read their defaults: head hidden, empty field, no tail
            // style.
            Assert.False(extrude.HeadPartVisible);
            Assert.Equal("", extrude.ExtrudeField);
            Assert.IsType<GSOSimpleLineStyle3D>(extrude.BodyStyle);
            Assert.True(extrude.BodyStyle.gscHandle != body.gscHandle);
            Assert.Null(extrude.TailStyle);
            extrude.BodyStyle = null;
            Assert.Null(extrude.BodyStyle);
        }

        [Fact]
        public void BorrowedExtrudeStylesRefuseDisposeAndOwnedOnesFreeTheirCopy()
        {
            GSExtrudeStyle* native = NativeObjects.Create<GSExtrudeStyle>(new ExtrudeStyleState());
            // With flag 0 the wrapper borrows native and refuses Dispose.
            GSOExtrudeStyle borrowed = new GSOExtrudeStyle(native, 0);
            Assert.Throws<InvalidOperationException>(() => borrowed.Dispose());

            // With flag 1 the wrapper works on its own copy, so its write of 3 never reaches
            // native and the borrowed wrapper still reads 0. After Dispose the owned wrapper reads
            // 0, ExtrudeNone, an empty field and no body style.
            GSOExtrudeStyle owned = new GSOExtrudeStyle(native, 1);
            owned.ExtrudeValue = 3;
            owned.Dispose();
            Assert.Equal(0, owned.ExtrudeValue);
            Assert.Equal(EnumExtrudeType.ExtrudeNone, owned.ExtrudeType);
            Assert.Equal("", owned.ExtrudeField);
            Assert.Null(owned.BodyStyle);
            Assert.Equal(0, borrowed.ExtrudeValue);
        }

        [Fact]
        public void TextureParamClonesAndCopiesItsPlacement()
        {
            GSOTextureParam texture = new GSOTextureParam(NativeObjects.Create<GSTextureParam>(new TextureParamState()), false);
            texture.USize = 2;
            texture.Rotation = 45;
            texture.VSizeType = (EnumTexSizeType)1;
            texture.IsMipMapUsed = true;

            // The clone is separate: setting its USize to 8 leaves the source at 2. Copy then
            // carries all the clone's settings into other.
            GSOTextureParam clone = texture.Clone();
            clone.USize = 8;
            GSOTextureParam other = new GSOTextureParam(NativeObjects.Create<GSTextureParam>(new TextureParamState()), false);
            other.Copy(clone);

            Assert.Equal(2, texture.USize);
            Assert.Equal(8, other.USize);
            Assert.Equal(45, other.Rotation);
            Assert.Equal((EnumTexSizeType)1, other.VSizeType);
            Assert.True(other.IsMipMapUsed);
            // The clone owns its object, so it can be disposed, unlike the borrowed wrappers.
            clone.Dispose();
        }

        [Fact]
        public void TextureParamsKeepTheirRules()
        {
            GSOTextureParam borrowed = new GSOTextureParam(NativeObjects.Create<GSTextureParam>(new TextureParamState()), false);
            // A texture param made with false borrows its record and refuses Dispose.
            Assert.Throws<InvalidOperationException>(() => borrowed.Dispose());

            GSOTextureParam owned = borrowed.Clone();
            owned.Dispose();
            // Once disposed, the owned clone ignores the write and reads -1 for StartU,
            // RepeatCount for USizeType and false for async loading.
            owned.StartU = 5;
            Assert.Equal(-1f, owned.StartU);
            Assert.Equal(EnumTexSizeType.RepeatCount, owned.USizeType);
            Assert.False(owned.IsDataAsynLoaded);
            // Copying from a disposed source or from null leaves borrowed at its fresh StartU of
            // 0.
            borrowed.Copy(owned);
            borrowed.Copy(null);
            Assert.Equal(0f, borrowed.StartU);

            // Cloning the disposed param still returns a wrapper; it reads -1 for VSize and can be
            // disposed.
            GSOTextureParam empty = owned.Clone();
            Assert.Equal(-1f, empty.VSize);
            empty.Dispose();
        }

        [Fact]
        public void MaterialClonesIntoAnIndependentMaterial()
        {
            using (GSOMaterial material = new GSOMaterial())
            {
                material.isTextureChange = true;
                // The clone is independent: clearing its flag leaves the source's flag true.
                using (GSOMaterial clone = material.Clone())
                {
                    clone.isTextureChange = false;
                    Assert.True(material.isTextureChange);
                    Assert.Equal("", clone.TexturePath);
                }
            }
        }

        [Fact]
        public void DisposedMaterialReadsDefaultsAndClonesIntoADefaultOne()
        {
            // Dispose can be called twice. Afterwards the flag reads false and the path is empty,
            // and Clone still gives a material with those defaults.
            GSOMaterial material = new GSOMaterial();
            material.isTextureChange = true;
            material.Dispose();
            material.Dispose();
            Assert.False(material.isTextureChange);
            Assert.Equal("", material.TexturePath);
            using (GSOMaterial clone = material.Clone())
            {
                Assert.False(clone.isTextureChange);
            }
        }

        [Fact]
        public void MeshUVMoveParamReadsTheMeshIdFromTheBlock()
        {
            // The block is sized for exactly one GSSMeshUVMoveParam, and with flag 0 the wrapper
            // writes straight into it, so MeshID 7 shows up in block->MeshID.
            GSSMeshUVMoveParam* block = (GSSMeshUVMoveParam*)NativeObjects.Allocate((ulong)sizeof(GSSMeshUVMoveParam));
            GSOMeshUVMoveParam param = new GSOMeshUVMoveParam(block, 0);
            param.MeshID = 7;
            Assert.Equal(7, block->MeshID);

            // With flag 1 the wrapper copies the block when it is made, so changing the block to 9
            // afterwards leaves the copy at 7.
            GSOMeshUVMoveParam copy = new GSOMeshUVMoveParam(block, 1);
            block->MeshID = 9;
            Assert.Equal(7, copy.MeshID);

            // The borrowing wrapper refuses Dispose. The copy frees its own object and then
            // ignores the write of 3, reading -1.
            Assert.Throws<InvalidOperationException>(() => param.Dispose());
            copy.Dispose();
            copy.MeshID = 3;
            Assert.Equal(-1, copy.MeshID);
        }

        [Fact]
        public void ElectricLineCloneKeepsItsPipeAndCurveSettings()
        {
            GSOElecLineStyle3D line = (GSOElecLineStyle3D)EngineStyle(new ElecLineStyle3DState());
            line.Radius = 0.5;
            line.CornerSliceAngle = 30;
            line.Slice = 12;
            line.CurveFactor = 0.25;
            line.Segments = 20;

            GSOElecLineStyle3D clone = (GSOElecLineStyle3D)line.Clone();
            // Segments is changed on the source after cloning, and the clone keeps 20, so Clone
            // took the values at that moment.
            line.Segments = 4;

            Assert.Equal(0.5, clone.Radius);
            Assert.Equal(30, clone.CornerSliceAngle);
            Assert.Equal(12, clone.Slice);
            Assert.Equal(0.25, clone.CurveFactor);
            Assert.Equal(20, clone.Segments);
            clone.Dispose();
        }

        [Fact]
        public void PolygonStylesFillWithATextureAndEntitiesKeepTheirMode()
        {
            GSOSimplePolygonStyle3D polygon = (GSOSimplePolygonStyle3D)EngineStyle(new SimplePolygonStyle3DState());
            GSTextureParam* native = NativeObjects.Create<GSTextureParam>(new TextureParamState());
            polygon.Fill = true;
            // A borrowed texture param (false) is assigned. The clone's texture param is also
            // borrowed, so disposing it throws.
            polygon.TextureParam = new GSOTextureParam(native, false);
            polygon.TextureParam.USize = 3;

            GSOSimplePolygonStyle3D clone = (GSOSimplePolygonStyle3D)polygon.Clone();
            Assert.True(clone.Fill);
            Assert.False(clone.OutLineVisible);
            Assert.Equal(3, clone.TextureParam.USize);
            Assert.Throws<InvalidOperationException>(() => clone.TextureParam.Dispose());
            // Assigning null clears the polygon's texture param.
            polygon.TextureParam = null;
            Assert.Null(polygon.TextureParam);

            GSOEntityStyle3D entity = (GSOEntityStyle3D)EngineStyle(new EntityStyle3DState());
            entity.PolygonMode = (EnumPolygonMode)1;
            // PolygonMode survives Clone.
            Assert.Equal((EnumPolygonMode)1, ((GSOEntityStyle3D)entity.Clone()).PolygonMode);
        }

        [Fact]
        public void PipeAndPolygonStylesReadDefaultsOnceDisposed()
        {
            GSOPipeLineStyle3D pipe = (GSOPipeLineStyle3D)EngineStyle(new PipeLineStyle3DState());
            // A disposed pipe style ignores the write and reads 0 for radius and slice.
            pipe.Dispose();
            pipe.Radius = 2;
            Assert.Equal(0, pipe.Radius);
            Assert.Equal(0, pipe.Slice);

            GSOElecLineStyle3D elec = (GSOElecLineStyle3D)EngineStyle(new ElecLineStyle3DState());
            elec.Dispose();
            Assert.Equal(0, elec.Segments);

            // A disposed polygon style ignores Fill, reads no texture param and throws
            // ObjectDisposedException on Clone.
            GSOSimplePolygonStyle3D polygon = (GSOSimplePolygonStyle3D)EngineStyle(new SimplePolygonStyle3DState());
            polygon.Dispose();
            polygon.Fill = true;
            Assert.False(polygon.Fill);
            Assert.Null(polygon.TextureParam);
            Assert.Throws<ObjectDisposedException>(() => polygon.Clone());

            GSOEntityStyle3D entity = (GSOEntityStyle3D)EngineStyle(new EntityStyle3DState());
            entity.Dispose();
            // A disposed entity style reads Solid.
            Assert.Equal(EnumPolygonMode.Solid, entity.PolygonMode);
        }

        /// <summary>
        /// Reads the raw point list behind a GSOPoint3ds handle so the tests can check x and y
        /// directly.
        /// </summary>
        private static List<GSPoint3d> Points(GSOPoint3ds points)
        {
            return NativeObjects.Get<List<GSPoint3d>>(points.gscHandle);
        }

        [Fact]
        public void SectionIsAnEllipseThatTurnsOrTakesAGeometrysShape()
        {
            GSOExtendSectionLineStyle3D style = (GSOExtendSectionLineStyle3D)EngineStyle(new ExtendSectionLineStyle3DState());
            // After the 90-degree turn the four section points lie at x 0, -1, 0, 1 and y 2, 0,
            // -2, 0. The values are rounded to nine places to drop floating error.
            style.CreateSectionPoints(2, 1, 4.9);
            style.RotateSectionPoints(90);

            GSOPoint3ds points = style.GetSectionPoints();
            Assert.Equal(new[] { 0.0, -1, 0, 1 }, Points(points).Select(p => Math.Round(p.x, 9)).ToArray());
            Assert.Equal(new[] { 2.0, 0, -2, 0 }, Points(points).Select(p => Math.Round(p.y, 9)).ToArray());
            // GetSectionPoints hands out a separate list: clearing it leaves the style's four
            // points in place.
            points.Clear();
            Assert.Equal(4, Points(style.GetSectionPoints()).Count);

            PartsState polygon = new PartsState(GSGeometry.GeometryType.Polygon3D);
            polygon.Parts.Add(new List<GSPoint3d> { new GSPoint3d(0, 0, 0), new GSPoint3d(1, 0, 0), new GSPoint3d(1, 1, 0) });
            // A triangle polygon replaces the section points with its three vertices, whose x
            // values are 0, 1 and 1.
            style.SetSectionPointsByGeometry(GSOGeometry.CreateManagedInstance(NativeObjects.Create<GSGeometry>(polygon)));
            style.IsClosed = false;
            style.Thickness = 0.2;

            // The clone keeps the triangle, IsClosed false and thickness 0.2. The style's later
            // eight-point section does not reach the clone.
            GSOExtendSectionLineStyle3D clone = (GSOExtendSectionLineStyle3D)style.Clone();
            style.CreateSectionPoints(1, 8);
            Assert.Equal(new[] { 0.0, 1, 1 }, Points(clone.GetSectionPoints()).Select(p => p.x).ToArray());
            Assert.False(clone.IsClosed);
            Assert.Equal(0.2, clone.Thickness);
            Assert.Equal(8, Points(style.GetSectionPoints()).Count);
        }

        [Fact]
        public void DetachedSectionStyleReadsDefaultsAndIgnoresCalls()
        {
            GSOExtendSectionLineStyle3D style = (GSOExtendSectionLineStyle3D)EngineStyle(new ExtendSectionLineStyle3DState());
            style.CreateSectionPoints(1, 6);
            // A null geometry is ignored, and the six points stay.
            style.SetSectionPointsByGeometry(null);
            Assert.Equal(6, Points(style.GetSectionPoints()).Count);

            // Once disposed, writes and calls are ignored. The flags read true, the offset reads 0
            // and GetSectionPoints returns null.
            style.Dispose();
            style.IsNormalSmooth = false;
            style.CreateSectionPoints(1, 3);
            style.SetAnchorByAlign(EnumAlign.TopLeft);
            Assert.True(style.IsClosed && style.IsNormalSmooth && style.IsConerSmooth);
            Assert.Equal(0, style.CornerAxisOffset);
            Assert.Null(style.GetSectionPoints());
        }

        [Fact]
        public void ArrowStylePlaysAndClonesIntoAnIndependentStyle()
        {
            using (GSOArrowStyle arrow = new GSOArrowStyle())
            {
                arrow.ArrowShape = (EnumArrowShape)1;
                arrow.HeadWidth = 2;
                arrow.OutlineType = (EnumLineType)1;
                arrow.IsAlongCenter = true;
                arrow.MaxVisibleDistance = 900;
                // Play sets IsPlaying on the source.
                arrow.Play();
                Assert.True(arrow.IsPlaying);

                // The clone keeps playing and keeps every setting even after the source stops and
                // changes HeadWidth. Copy then brings over the source's stopped state.
                using (GSOArrowStyle clone = arrow.Clone())
                {
                    arrow.Stop();
                    arrow.HeadWidth = 5;
                    Assert.True(clone.IsPlaying);
                    Assert.Equal(2, clone.HeadWidth);
                    Assert.Equal((EnumArrowShape)1, clone.ArrowShape);
                    Assert.Equal((EnumLineType)1, clone.OutlineType);
                    Assert.True(clone.IsAlongCenter);
                    Assert.Equal(900, clone.MaxVisibleDistance);
                    Assert.Equal("", clone.DirField);
                    clone.Copy(arrow);
                    Assert.False(clone.IsPlaying);
                }
            }
        }

        [Fact]
        public void PipeJointParamKeepsItsJointSize()
        {
            using (GSOPipeJointParam joint = new GSOPipeJointParam())
            {
                joint.IsDiffRadius = true;
                joint.JointRadius = 0.3f;
                joint.Extent = 1.5f;
                Assert.True(joint.IsDiffRadius);
                Assert.Equal(0.3f, joint.JointRadius);
                Assert.Equal(1.5f, joint.Extent);
                // A field name that was never set reads as an empty string.
                Assert.Equal("", joint.JointPointField);
            }
        }

        [Fact]
        public void DisposedArrowStyleAndJointParamReadDefaults()
        {
            // Dispose can be called twice. Afterwards Play and writes are ignored and the arrow
            // reads the defaults checked below; Clone still gives an arrow whose body length is 0.
            GSOArrowStyle arrow = new GSOArrowStyle();
            arrow.Dispose();
            arrow.Dispose();
            arrow.Play();
            arrow.BodyLen = 4;
            Assert.False(arrow.IsPlaying);
            Assert.Equal(0f, arrow.BodyLen);
            Assert.Equal(EnumArrowShape.Shape3D, arrow.ArrowShape);
            Assert.Equal(EnumLineType.Solid, arrow.OutlineType);
            Assert.Equal(-1f, arrow.MinVisibleDistance);
            Assert.Equal("", arrow.DirField);
            using (GSOArrowStyle clone = arrow.Clone())
            {
                Assert.Equal(0f, clone.BodyLen);
            }

            GSOPipeJointParam joint = new GSOPipeJointParam();
            // A disposed joint param ignores the Extent write and reads 0, false and an empty
            // field.
            joint.Dispose();
            joint.Extent = 2;
            Assert.Equal(0f, joint.Extent);
            Assert.False(joint.IsDiffRadius);
            Assert.Equal("", joint.ExtentField);
        }
}
}
