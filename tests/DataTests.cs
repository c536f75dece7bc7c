/*
 * Tests for the data-access wrappers: the data manager, data sources and their connection info,
 * datasets, features and their fields, the project manager and the pipeline toolkit. Each test
 * builds native objects through NativeObjects from managed state objects, wraps them, and checks
 * counts, native handle identity and which wrappers may be disposed. Several tests give null,
 * disposed or out-of-range input and expect default results with no change. NewName gives each
 * test its own database name, so sources created in one test never match lookups in another.
 */
using System;
using System.Collections.Generic;
using GSC;
using ZalveTia.Data;
using ZalveTia.Engine;
using Xunit;

namespace ZalveTia.Tests
{
    public unsafe class DataTests
    {
        /// <summary>
        /// The "N" format is 32 hex digits with no hyphens, so every call yields a fresh database
        /// name.
        /// </summary>
        private static string NewName() { return Guid.NewGuid().ToString("N"); }

        // Datasets and features come from the engine (a layer's data, a loaded store).
        private static GSFeatureDataset* NewFeatureDataset(params (string, int, int)[][] features)
        {
            // Each params entry is one feature's field list of (name, type, width) tuples; ("H",
            // 0, 8) later prints as Type=None, Width=8, and an empty array gives a feature with no
            // fields.
            FeatureDatasetState state = new FeatureDatasetState();
            GSFeatureDataset* p = NativeObjects.Create<GSFeatureDataset>(state);
            foreach ((string, int, int)[] fields in features)
            {
                GSFeature* f = FeatureState.New(fields);
                state.Add(f, p);
                // The reference from FeatureState.New is dropped once the dataset holds the
                // feature; later tests still read Features[0], so the dataset's hold is what keeps
                // each feature alive.
                f->Release();
            }
            return p;
        }

        private static GSODataset NewDataset()
        {
            // The state starts empty, so the dataset belongs to no source until AddDataset.
            return GSODataset.CreateManagedInstance(NativeObjects.Create<GSDataset>(new DatasetState()));
        }

        /// <summary>
        /// Values are read as x,y pairs with z fixed at 0, so an odd count throws on the last xy[i
        /// + 1]; Line(type, 0, 0) gives a one-point part.
        /// </summary>
        private static GSOGeometry Line(GSGeometry.GeometryType type, params double[] xy)
        {
            List<GSPoint3d> points = new List<GSPoint3d>();
            for (int i = 0; i < xy.Length; i += 2)
            {
                points.Add(new GSPoint3d(xy[i], xy[i + 1], 0));
            }
            PartsState state = new PartsState(type) { Parts = new List<List<GSPoint3d>> { points } };
            return GSOGeometry.CreateManagedInstance(NativeObjects.Create<GSGeometry>(state));
        }

        [Fact]
        public void PipelinesAreDecomposedAndButtJointed()
        {
            GSOGeoPolyline3D line = (GSOGeoPolyline3D)Line(GSGeometry.GeometryType.Polyline3D, 0, 0, 1, 0, 3, 0);
            Assert.True(GSOFeatureToolkit.CancelPipelineJoint(line, true, false));
            // The line has three points, (0,0), (1,0) and (3,0); after decjointing it must hold
            // two parts.
            Assert.True(GSOFeatureToolkit.DecjointPipeline(line, 0.5, 0.5));
            Assert.Equal(2, line.PartCount);

            // The end (3.05, 0) lies 0.05 from the line's end (3, 0): a tolerance of 0.01 joins
            // nothing, 0.1 joins once, and the join moves near's end onto x = 3.
            GSOGeometry near = Line(GSGeometry.GeometryType.Polyline3D, 9, 9, 3.05, 0);
            Assert.Equal(0, GSOFeatureToolkit.ButtjointPipeline(line, near, false, true, 0.01));
            Assert.Equal(1, GSOFeatureToolkit.ButtjointPipeline(line, near, false, true, 0.1));
            Assert.Equal(3, NativeObjects.Get<PartsState>(near.gscHandle).Parts[0][1].x);

            // In lat/lon the nearest ends lie 11 m apart, though only 0.0001 in plain units.
            GSOGeometry north = Line(GSGeometry.GeometryType.Polyline3D, 0, 0, 0, 1), east = Line(GSGeometry.GeometryType.Polyline3D, 0.0001, 0, 1, 0);
            // With lat/lon on, the 11 m gap is refused at tolerance 10 and joined at 12.
            Assert.Equal(0, GSOFeatureToolkit.ButtjointPipeline(north, east, true, true, 10));
            Assert.Equal(1, GSOFeatureToolkit.ButtjointPipeline(north, east, true, true, 12));
        }

        [Fact]
        public void PipelineToolsRefuseWhatIsNoPipeline()
        {
            GSOGeometry polygon = Line(GSGeometry.GeometryType.Polygon3D, 0, 0, 1, 0, 1, 1);
            GSOGeometry line = Line(GSGeometry.GeometryType.Polyline3D, 0, 0, 1, 0);
            // A polyline with a single point is too short to decjoint.
            GSOGeometry point = Line(GSGeometry.GeometryType.Polyline3D, 0, 0);
            Assert.False(GSOFeatureToolkit.CancelPipelineJoint(polygon, true, true));
            Assert.False(GSOFeatureToolkit.CancelPipelineJoint(null, true, true));
            Assert.False(GSOFeatureToolkit.DecjointPipeline(point, 1, 1));
            Assert.False(GSOFeatureToolkit.DecjointPipeline(null, 1, 1));
            Assert.Equal(0, GSOFeatureToolkit.ButtjointPipeline(line, polygon, false, false, 100));
            Assert.Equal(0, GSOFeatureToolkit.ButtjointPipeline(line, null, false, false, 100));
            GSOGeoPolyline3D disposed = new GSOGeoPolyline3D();
            disposed.Dispose();
            // A disposed wrapper as the first pipeline counts as no pipeline, the same as null.
            Assert.Equal(0, GSOFeatureToolkit.ButtjointPipeline(disposed, line, false, false, 100));
            // None of the refused calls may change the line, which still has its one part.
            Assert.Equal(1, ((GSOGeoPolyline3D)line).PartCount);
        }

        [Fact]
        public void CreatedSqlServerSourceIsOpenedAgainByItsConnection()
        {
            string db = NewName();
            GSODataManager manager = new GSODataManager();
            GSODataSource created = manager.CreateSqlServerDataSource("host", "1433", db, "sa", "pw");
            Assert.NotNull(created);
            // Creating the same SQL Server source twice gives null the second time, and opening it
            // as Oracle gives null because the type differs.
            Assert.Null(manager.CreateSqlServerDataSource("host", "1433", db, "sa", "pw"));
            Assert.Null(manager.OpenOracleDataSource("host", "1433", db, "sa", "pw"));

            GSODataManager other = new GSODataManager();
            // The password "other" differs from the one used to create, yet the same native source
            // comes back, so this lookup does not reject a changed password.
            GSODataSource opened = other.OpenSqlServerDataSource("host", "1433", db, "sa", "other");
            Assert.True(created.gscHandle == opened.gscHandle);
            Assert.Equal(EnumDataSourceType.SqlServer, opened.GetConnectionInfo().Type);
            // Opening adds the found source to the second manager, which then counts one.
            Assert.Equal(1, other.DataSourceCount);
            manager.Dispose();
            other.Dispose();
        }

        [Fact]
        public void ConnectionCopyCreatesAndOpensTheSameSource()
        {
            using (GSODataSourceCnn cnn = new GSODataSourceCnn())
            using (GSODataManager manager = new GSODataManager())
            {
                cnn.Type = EnumDataSourceType.Oracle;
                // The store of created sources lasts the process: a database name of its own keeps this source apart.
                NativeObjects.Get<DataSourceCnnState>(cnn.gscHandle).Database = NewName();
                // Nothing has been created with this connection yet, so opening fails before
                // CreateDataSource.
                Assert.Null(manager.OpenDataSource(cnn));
                GSODataSource source = manager.CreateDataSource(cnn);
                // The copy must carry the type and the database name set on the original, or
                // opening through it would miss the source.
                using (GSODataSourceCnn copy = new GSODataSourceCnn(cnn))
                {
                    Assert.Equal(EnumDataSourceType.Oracle, copy.Type);
                    Assert.True(manager.OpenDataSource(copy).gscHandle == source.gscHandle);
                }
                // Create, then open of the same source, still counts one.
                Assert.Equal(1, manager.DataSourceCount);
            }
        }

        [Fact]
        public void SourceAddedToAnotherManagerIsCountedOnce()
        {
            string db = NewName();
            using (GSODataManager manager = new GSODataManager())
            using (GSODataManager other = new GSODataManager())
            {
                GSODataSource source = manager.CreateOracleDataSource("h", "1521", db, "u", "p");
                other.AddDataSource(source);
                // Adding a source the manager already holds is ignored.
                other.AddDataSource(source);
                Assert.Equal(1, other.DataSourceCount);
                Assert.True(other.OpenOracleDataSource("h", "1521", db, "u", "p").gscHandle == source.gscHandle);
                // Opening a source already in the list neither duplicates nor re-adds it.
                Assert.Equal(1, other.DataSourceCount);
            }
        }

        [Fact]
        public void DataSourceHoldsDatasets()
        {
            using (GSODataManager manager = new GSODataManager())
            {
                GSODataSource source = manager.CreateOracleDataSource("h", "1521", NewName(), "u", "p");
                GSODataset a = NewDataset(), b = NewDataset(), c = NewDataset();
                source.AddDataset(a);
                source.AddDataset(b);
                source.AddDataset(c);
                // Adding a again is ignored, so the order stays a, b, c and index 1 is b.
                source.AddDataset(a);
                Assert.Equal(3, source.DatasetCount);
                Assert.True(source[1].gscHandle == b.gscHandle);
                Assert.True(a.DataSource.gscHandle == source.gscHandle);

                // Removing a also clears its DataSource back-link; the list becomes b, c, so
                // RemoveDatasetAt(1) takes c and leaves b at index 0.
                source.RemoveDataset(a);
                Assert.Null(a.DataSource);
                source.RemoveDatasetAt(1);
                Assert.True(source.GetDatasetAt(0).gscHandle == b.gscHandle);
                source.RemoveAllDatasets();
                Assert.Equal(0, source.DatasetCount);
            }
        }

        [Fact]
        public void FeatureDatasetGivesItsFeaturesSharedOrCopied()
        {
            // Two features: the first with fields NAME and H, the second with none.
            GSFeatureDataset* p = NewFeatureDataset(new[] { ("NAME", 0, 20), ("H", 0, 8) }, new (string, int, int)[0]);
            GSOFeatureDataset dataset = Assert.IsType<GSOFeatureDataset>(GSODataset.CreateManagedInstance((GSDataset*)p));
            // A second wrapper over the first feature's native pointer, with 0 as the
            // constructor's second argument.
            GSOFeature first = new GSOFeature((GSFeature*)NativeObjects.Get<FeatureDatasetState>(p).Features[0], 0);

            using (GSOFeatures shared = dataset.GetAllFeatures())
            using (GSOFeatures copies = dataset.GetAllFeatures(true))
            {
                Assert.Equal(2, shared.Length);
                Assert.Equal(2, copies.Length);
                // Adding then removing index 0 leaves the length at 2 again.
                Assert.True(shared.Add(first));
                Assert.True(shared.Remove(0));
                Assert.Equal(2, shared.Length);
                // Clearing the shared list must not detach the features from their dataset, as the
                // checks after the using block show.
                shared.RemoveAll();
                Assert.Equal(0, shared.Length);
            }
            Assert.True(first.Dataset.gscHandle == (GSDataset*)p);
            // H is the second field, so its index is 1.
            Assert.Equal(1, first.GetFieldIndex("H"));
        }

        [Fact]
        public void FeatureFieldsAreFoundDescribedAndDeleted()
        {
            GSFeature* p = FeatureState.New(("NAME", 0, 20), ("H", 0, 8));
            using (GSOFeature feature = new GSOFeature(p, 0))
            {
                GSOFieldDefn defn = feature.GetFieldDefn("H");
                // The field prints as name, type and width; type 0 shows as None.
                Assert.Equal("{Name=H,Type=None,Width=8}", defn.ToString());
                // Deleting NAME moves H down to index 0, and looking NAME up then finds nothing.
                feature.DeleteField(0);
                Assert.Equal(0, feature.GetFieldIndex("H"));
                Assert.Null(feature.GetFieldDefn("NAME"));
            }
            // This test owns the reference from FeatureState.New, so it releases it after the
            // wrapper is disposed.
            p->Release();
        }

        [Fact]
        public void CloneIsAnotherFeatureWithTheSameFieldsAndNoDataset()
        {
            GSFeatureDataset* p = NewFeatureDataset(new[] { ("NAME", 0, 20) });
            GSOFeature feature = new GSOFeature((GSFeature*)NativeObjects.Get<FeatureDatasetState>(p).Features[0], 0);
            // A second wrapper on the same handle is the same inner object; Clone makes a new
            // native feature.
            GSOFeature borrowed = new GSOFeature(feature.gscHandle, 0);
            GSOFeature clone = feature.Clone();
            Assert.True(feature.IsSameInnerObject(borrowed));
            Assert.False(feature.IsSameInnerObject(clone));
            Assert.Equal("NAME", clone.GetFieldDefn(0).Name);
            Assert.Null(clone.Dataset);
            // Deleting the clone's only field leaves the original's NAME at index 0, so the
            // clone's fields are its own.
            clone.DeleteField(0);
            Assert.Equal(0, feature.GetFieldIndex("NAME"));
            // Copying from a null feature gives a wrapper with a null handle.
            Assert.True(new GSOFeature((GSOFeature)null).gscHandle == null);
            clone.Dispose();
            // Disposing the borrowed wrapper must not free the shared feature: the original still
            // reads its dataset.
            borrowed.Dispose();
            Assert.NotNull(feature.Dataset);
        }

        [Fact]
        public void ProjectsAreRemovedAndMadeCurrentByID()
        {
            // Project 7 is put straight into the engine's state; once removed, a second removal
            // and making it current both fail.
            NativeObjects.Get<ProjectManagerState>(GSCModule8.VES_GetProjectManager()).Projects.Add(7);
            Assert.True(GSOProjectManager.SetCurProject(7));
            Assert.True(GSOProjectManager.RemovePorject(7));
            Assert.False(GSOProjectManager.RemovePorject(7));
            Assert.False(GSOProjectManager.SetCurProject(7));
        }

        [Fact]
        public void FieldAttrStartsWithAnEmptyDefaultValue()
        {
            GSOFieldAttr attr = new GSOFieldAttr();
            Assert.Equal("", attr.DefaultValue);
            attr.Dispose();
            // The empty default still reads after Dispose.
            Assert.Equal("", attr.DefaultValue);
        }

        [Fact]
        public void BorrowedWrappersRefuseDispose()
        {
            using (GSODataManager manager = new GSODataManager())
            {
                GSODataSource source = manager.CreateSqlServerDataSource("h", "1", NewName(), "u", "p");
                GSODataset dataset = NewDataset();
                source.AddDataset(dataset);
                // Wrappers handed out by the engine or attached to a source throw on Dispose; the
                // source keeps its one dataset afterwards.
                Assert.Throws<InvalidOperationException>(() => source.Dispose());
                Assert.Throws<InvalidOperationException>(() => source.GetConnectionInfo().Dispose());
                Assert.Throws<InvalidOperationException>(() => dataset.Dispose());
                Assert.Throws<InvalidOperationException>(() => dataset.DataSource.Dispose());
                Assert.Equal(1, source.DatasetCount);
            }
        }

        [Fact]
        public void MissingOrDisposedHandlesGiveDefaults()
        {
            GSODataManager manager = new GSODataManager();
            manager.Dispose();
            // A disposed manager reports no sources and creates none.
            Assert.Equal(0, manager.DataSourceCount);
            Assert.Null(manager.CreateSqlServerDataSource("h", "1", NewName(), "u", "p"));
            using (GSODataManager live = new GSODataManager())
            {
                Assert.Null(live.CreateDataSource(null));
                Assert.Null(live.OpenDataSource(null));
            }

            GSODataSourceCnn cnn = new GSODataSourceCnn();
            cnn.Type = EnumDataSourceType.Oracle;
            cnn.Dispose();
            // After Dispose the type reads Undefined, and copying a disposed connection gives a
            // null handle.
            Assert.Equal(EnumDataSourceType.Undefined, cnn.Type);
            Assert.True(new GSODataSourceCnn(cnn).gscHandle == null);

            GSODataSource source = new GSODataSource(null);
            Assert.Equal(0, source.DatasetCount);
            Assert.Null(source[0]);
            Assert.Null(source.GetConnectionInfo());
            // Writes to a wrapper with no handle are ignored, so ReadOnly still reads false.
            source.ReadOnly = true;
            Assert.False(source.ReadOnly);

            GSODataset dataset = new GSODataset(null);
            Assert.Null(dataset.DataSource);
            Assert.False(dataset.IsOpened);
            Assert.Null(GSODataset.CreateManagedInstance(null));

            GSOFeature feature = new GSOFeature(FeatureState.New(("A", 0, 1)), 0);
            // The native feature is released before the wrapper is disposed; reads then give -1,
            // null and false.
            feature.gscHandle->Release();
            feature.Dispose();
            Assert.Null(feature.Dataset);
            Assert.Equal(-1, feature.GetFieldIndex("A"));
            Assert.Null(feature.GetFieldDefn(0));
            Assert.False(feature.IsSameInnerObject(null));

            // A null feature dataset gives null features, and a features list with no handle has
            // length 0 and refuses Add.
            Assert.Null(new GSOFeatureDataset((GSFeatureDataset*)null).GetAllFeatures());
            GSOFeatures features = new GSOFeatures(null);
            Assert.Equal(0, features.Length);
            Assert.False(features.Add(null));
        }

        [Fact]
        public void IndexesOutsideTheRangeAreRefusedOrIgnored()
        {
            GSFeatureDataset* p = NewFeatureDataset(new[] { ("A", 0, 1) });
            GSOFeatureDataset dataset = (GSOFeatureDataset)GSODataset.CreateManagedInstance((GSDataset*)p);
            using (GSOFeatures features = dataset.GetAllFeatures())
            {
                // With one feature, indexes -1 and 1 are both out of range, so neither removes
                // anything.
                Assert.False(features.Remove(-1));
                Assert.False(features.Remove(1));
                Assert.Equal(1, features.Length);
            }
            GSOFeature feature = new GSOFeature((GSFeature*)NativeObjects.Get<FeatureDatasetState>(p).Features[0], 0);
            Assert.Null(feature.GetFieldDefn(-1));
            Assert.Null(feature.GetFieldDefn(1));
            // Field index 1 is past the only field, so the delete is ignored and A stays at index
            // 0.
            feature.DeleteField(1);
            Assert.Equal(0, feature.GetFieldIndex("A"));

            using (GSODataManager manager = new GSODataManager())
            {
                GSODataSource source = manager.CreateOracleDataSource("h", "1", NewName(), "u", "p");
                source.AddDataset(dataset);
                Assert.Null(source.GetDatasetAt(1));
                Assert.Null(source[-1]);
                // Index 1 is past the one dataset, so the count stays 1.
                source.RemoveDatasetAt(1);
                Assert.Equal(1, source.DatasetCount);
                // Unlike the index cases, a null dataset is not ignored but throws
                // NullReferenceException.
                Assert.Throws<NullReferenceException>(() => source.AddDataset(null));
            }
        }
    }
}
