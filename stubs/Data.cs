// Stand-in for the native engine: data managers, data sources and their connections, datasets,
// features and their field definitions, feature arrays, field attributes and the project manager.
// The engine's stores are kept in memory: a data source is found again by the connection it was
// created with (its type, type name, server, port and database). No database server is started.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using GSC;

namespace GSC
{
    [StructLayout(LayoutKind.Sequential, Size = 312)] internal partial struct GSDataSourceCnn { }
    internal partial struct GSDataManager { }
    internal partial struct GSFeatureDataset { }
    internal partial struct GSFeatureArray { }
    internal partial struct GSProjectManager { }

    /// <summary>A connection's strings; its type stays in the object's memory at offset 0.</summary>
    internal sealed class DataSourceCnnState : ICloneable
    {
        internal string Server = "", Port = "", TypeName = "", Database = "", User = "", Password = "";

        public object Clone() { return MemberwiseClone(); }
    }

    internal sealed class DataManagerState
    {
        internal readonly List<IntPtr> DataSources = new List<IntPtr>();
    }

    internal sealed unsafe class DataSourceState
    {
        internal GSDataSourceCnn* Connection;
        internal readonly List<IntPtr> Datasets = new List<IntPtr>();
        internal bool IsCloseSaved, ReadOnly;
    }

    internal class DatasetState
    {
        internal IntPtr DataSource;
        internal bool IsOpened, IsCloseSaved;
    }

    internal sealed unsafe class FeatureDatasetState : DatasetState
    {
        internal readonly List<IntPtr> Features = new List<IntPtr>();

        /// <summary>Puts a feature into the dataset, as the engine does when it loads one.</summary>
        internal void Add(GSFeature* pFeature, GSFeatureDataset* pDataset)
        {
            Features.Add((IntPtr)pFeature);
            NativeObjects.Get<FeatureState>(pFeature).Dataset = (IntPtr)pDataset;
            pFeature->AddRef();
        }
    }

    internal sealed class FieldDefState
    {
        internal readonly EngineText Name = new EngineText();
        internal int Type, Width;
    }

    /// <summary>A feature is counted: each holder (wrapper, dataset, array) keeps one reference.</summary>
    internal sealed unsafe class FeatureState
    {
        internal int RefCount = 1;
        internal IntPtr Dataset;
        internal readonly List<IntPtr> FieldDefs = new List<IntPtr>();

        /// <summary>A new feature with the given fields, holding one reference for its creator.</summary>
        internal static GSFeature* New(params (string Name, int Type, int Width)[] fields)
        {
            FeatureState state = new FeatureState();
            foreach ((string Name, int Type, int Width) field in fields)
            {
                FieldDefState def = new FieldDefState { Type = field.Type, Width = field.Width };
                def.Name.Text = field.Name;
                state.FieldDefs.Add((IntPtr)NativeObjects.Create<GSFieldAttr.GSFieldDef>(def));
            }
            return NativeObjects.Create<GSFeature>(state);
        }
    }

    internal sealed class FeatureArrayState
    {
        internal readonly List<IntPtr> Features = new List<IntPtr>();
    }

    internal sealed class FieldAttrState
    {
        internal readonly EngineText DefaultValue = new EngineText();
    }

    internal sealed class ProjectManagerState
    {
        internal readonly List<int> Projects = new List<int>();
        internal int Current;
    }

    internal partial struct GSFieldAttr
    {
        internal partial struct GSFieldDef
        {
            internal unsafe sbyte* GetName() { return NativeObjects.Of<FieldDefState, GSFieldDef>(ref this).Name.Buffer; }

            internal int GetFieldType() { return NativeObjects.Of<FieldDefState, GSFieldDef>(ref this).Type; }

            internal int GetWidth() { return NativeObjects.Of<FieldDefState, GSFieldDef>(ref this).Width; }
        }
    }

    internal partial struct GSFeature
    {
        internal void AddRef() { NativeObjects.Of<FeatureState, GSFeature>(ref this).RefCount++; }

        /// <summary>Drops one reference; the last one frees the feature and its field definitions.</summary>
        internal unsafe void Release()
        {
            FeatureState state = NativeObjects.Of<FeatureState, GSFeature>(ref this);
            if (--state.RefCount > 0)
            {
                return;
            }
            foreach (IntPtr def in state.FieldDefs)
            {
                NativeObjects.Destroy((void*)def);
            }
            fixed (GSFeature* p = &this)
            {
                NativeObjects.Destroy(p);
            }
        }

        /// <summary>A new feature with copies of the field definitions, in no dataset.</summary>
        internal unsafe GSFeature* Clone()
        {
            return FeatureState.New(NativeObjects.Of<FeatureState, GSFeature>(ref this).FieldDefs
                .Select(def => NativeObjects.Get<FieldDefState>((void*)def))
                .Select(def => (def.Name.Text, def.Type, def.Width)).ToArray());
        }
    }

    internal static unsafe partial class GSCModule8
    {
        private static GSProjectManager* projectManager;

        /// <summary>The engine's one project manager.</summary>
        internal static GSProjectManager* VES_GetProjectManager()
        {
            if (projectManager == null)
            {
                projectManager = NativeObjects.Create<GSProjectManager>(new ProjectManagerState());
            }
            return projectManager;
        }
    }

    internal static unsafe partial class GSCModule9
    {
        internal static int GSProjectManager_RemoveProject(GSProjectManager* p, int nProjectID)
        {
            return NativeObjects.Get<ProjectManagerState>(p).Projects.Remove(nProjectID) ? 1 : 0;
        }

        internal static int GSProjectManager_SetCurProject(GSProjectManager* p, int nProjectID)
        {
            ProjectManagerState state = NativeObjects.Get<ProjectManagerState>(p);
            if (!state.Projects.Contains(nProjectID))
            {
                return 0;
            }
            state.Current = nProjectID;
            return 1;
        }
    }

    internal static unsafe partial class GSCNative
    {
        internal static void GSDataSourceCnn_SetDatabase(GSDataSourceCnn* cnn, string server, string port, string typeName, string database, string user, string password)
        {
            DataSourceCnnState state = NativeObjects.Get<DataSourceCnnState>(cnn);
            state.Server = server ?? "";
            state.Port = port ?? "";
            state.TypeName = typeName ?? "";
            state.Database = database ?? "";
            state.User = user ?? "";
            state.Password = password ?? "";
        }

        internal static GSDataManager* GSDataManager_Construct(GSDataManager* p)
        {
            return NativeObjects.Construct(p, new DataManagerState());
        }

        /// <summary>Puts a data source into the manager's list once.</summary>
        internal static void GSDataManager_AddDataSource(GSDataManager* p, GSDataSource* pDataSource)
        {
            List<IntPtr> sources = NativeObjects.Get<DataManagerState>(p).DataSources;
            if (!sources.Contains((IntPtr)pDataSource))
            {
                sources.Add((IntPtr)pDataSource);
            }
        }

        internal static void GSDataManager_Destruct(GSDataManager* p)
        {
            NativeObjects.Drop(p);
        }

        internal static int GSDataset_IsFeatureDataset(GSDataset* p)
        {
            return NativeObjects.Get<DatasetState>(p) is FeatureDatasetState ? 1 : 0;
        }

        internal static GSDataset* GSFeature_GetDataset(GSFeature* p)
        {
            return (GSDataset*)NativeObjects.Get<FeatureState>(p).Dataset;
        }

        /// <summary>The in-place constructor: a new feature in no dataset, with one reference for its creator.</summary>
        internal static GSFeature* GSFeature_Construct(GSFeature* p) { return NativeObjects.Construct(p, new FeatureState()); }

        internal static void GSFeature_AddRef(GSFeature* p) { p->AddRef(); }

        internal static void GSFeature_Release(GSFeature* p) { p->Release(); }

        internal static GSFeature* GSFeature_Clone(GSFeature* p) { return p->Clone(); }

        internal static int GSFeature_GetFieldIndex(GSFeature* p, string fieldName)
        {
            List<IntPtr> defs = NativeObjects.Get<FeatureState>(p).FieldDefs;
            return defs.FindIndex(def => NativeObjects.Get<FieldDefState>((void*)def).Name.Text == fieldName);
        }

        /// <summary>The definition of the field at the index, or null outside [0, count-1].</summary>
        internal static GSFieldAttr.GSFieldDef* GSFeature_GetFieldDef(GSFeature* p, int nIndex)
        {
            return (GSFieldAttr.GSFieldDef*)global::Module1.ItemAt(NativeObjects.Get<FeatureState>(p).FieldDefs, nIndex);
        }

        /// <summary>Deletes the field at the index; an index outside [0, count-1] deletes nothing.</summary>
        internal static void GSFeature_DeleteField(GSFeature* p, int nIndex)
        {
            List<IntPtr> defs = NativeObjects.Get<FeatureState>(p).FieldDefs;
            if (nIndex >= 0 && nIndex < defs.Count)
            {
                NativeObjects.Destroy((void*)defs[nIndex]);
                defs.RemoveAt(nIndex);
            }
        }

        /// <summary>A new array of the dataset's features: shared ones, or copies when bClone is set.</summary>
        internal static GSFeatureArray* GSFeatureDataset_GetAllFeatures(GSFeatureDataset* p, byte bClone)
        {
            FeatureArrayState array = new FeatureArrayState();
            foreach (IntPtr feature in NativeObjects.Get<FeatureDatasetState>(p).Features)
            {
                GSFeature* pFeature = (GSFeature*)feature;
                if (bClone != 0)
                {
                    pFeature = pFeature->Clone();
                }
                else
                {
                    pFeature->AddRef();
                }
                array.Features.Add((IntPtr)pFeature);
            }
            return NativeObjects.Create<GSFeatureArray>(array);
        }

        internal static void GSFeatureArray_Destruct(GSFeatureArray* p)
        {
            global::Module1.aaak(p);
            NativeObjects.Drop(p);
        }

        internal static GSFieldAttr* GSFieldAttr_Construct(GSFieldAttr* p)
        {
            return NativeObjects.Construct(p, new FieldAttrState());
        }

        internal static void GSFieldAttr_Destruct(GSFieldAttr* p)
        {
            NativeObjects.Drop(p);
        }
    }
}

internal partial class Module1
{
    /// <summary>The data sources that were created, under the key of their connection.</summary>
    private static readonly Dictionary<string, IntPtr> dataSources = new Dictionary<string, IntPtr>();

    private static unsafe string StoreKey(GSDataSourceCnn* cnn)
    {
        DataSourceCnnState state = NativeObjects.Get<DataSourceCnnState>(cnn);
        return string.Join("\0", (*(int*)cnn).ToString(), state.TypeName, state.Server, state.Port, state.Database);
    }

    // GSDataSourceCnn: in-place constructor, copy, destructor.
    internal static unsafe GSDataSourceCnn* zxf(GSDataSourceCnn* p)
    {
        return NativeObjects.Construct(p, new DataSourceCnnState());
    }

    internal static unsafe void zxe(GSDataSourceCnn* to, GSDataSourceCnn* from)
    {
        *(int*)to = *(int*)from;
        NativeObjects.CopyState(to, from);
    }

    internal static unsafe void zxd(GSDataSourceCnn* p) { NativeObjects.Drop(p); }

    // GSDataManager: count, create and open a data source by its connection.
    internal static unsafe int zvn(GSDataManager* p) { return NativeObjects.Get<DataManagerState>(p).DataSources.Count; }

    /// <summary>Creates a data source in the store; null when one was already created with that connection.</summary>
    internal static unsafe GSDataSource* zvm(GSDataManager* p, GSDataSourceCnn* cnn)
    {
        string key = StoreKey(cnn);
        if (dataSources.ContainsKey(key))
        {
            return null;
        }
        GSDataSourceCnn* copy = zxf((GSDataSourceCnn*)@new((ulong)sizeof(GSDataSourceCnn)));
        zxe(copy, cnn);
        GSDataSource* pDataSource = NativeObjects.Create<GSDataSource>(new DataSourceState { Connection = copy });
        dataSources[key] = (IntPtr)pDataSource;
        NativeObjects.Get<DataManagerState>(p).DataSources.Add((IntPtr)pDataSource);
        return pDataSource;
    }

    /// <summary>Opens the data source created with that connection; null when there is none.</summary>
    internal static unsafe GSDataSource* zvl(GSDataManager* p, GSDataSourceCnn* cnn)
    {
        IntPtr pDataSource;
        if (!dataSources.TryGetValue(StoreKey(cnn), out pDataSource))
        {
            return null;
        }
        GSCNative.GSDataManager_AddDataSource(p, (GSDataSource*)pDataSource);
        return (GSDataSource*)pDataSource;
    }

    // GSDataSource: its datasets, flags and connection.
    private static unsafe DataSourceState Source(GSDataSource* p) { return NativeObjects.Get<DataSourceState>(p); }

    /// <summary>The dataset at the index, or null outside [0, count-1].</summary>
    internal static unsafe GSDataset* zwy(GSDataSource* p, int nIndex) { return (GSDataset*)ItemAt(Source(p).Datasets, nIndex); }

    internal static unsafe int zwx(GSDataSource* p) { return Source(p).Datasets.Count; }

    internal static unsafe byte zwu(GSDataSource* p) { return (byte)(Source(p).IsCloseSaved ? 1 : 0); }

    internal static unsafe void zwt(GSDataSource* p, byte value) { Source(p).IsCloseSaved = value != 0; }

    internal static unsafe byte zws(GSDataSource* p) { return (byte)(Source(p).ReadOnly ? 1 : 0); }

    internal static unsafe void zwr(GSDataSource* p, byte value) { Source(p).ReadOnly = value != 0; }

    internal static unsafe GSDataSourceCnn* zwl(GSDataSource* p) { return Source(p).Connection; }

    /// <summary>Adds a dataset once and makes this its data source.</summary>
    internal static unsafe void zwk(GSDataSource* p, GSDataset* pDataset)
    {
        List<IntPtr> datasets = Source(p).Datasets;
        if (pDataset != null && !datasets.Contains((IntPtr)pDataset))
        {
            datasets.Add((IntPtr)pDataset);
            NativeObjects.Get<DatasetState>(pDataset).DataSource = (IntPtr)p;
        }
    }

    internal static unsafe void zwj(GSDataSource* p, GSDataset* pDataset)
    {
        zwi(p, Source(p).Datasets.IndexOf((IntPtr)pDataset));
    }

    /// <summary>Removes the dataset at the index; an index outside [0, count-1] removes nothing.</summary>
    internal static unsafe void zwi(GSDataSource* p, int nIndex)
    {
        List<IntPtr> datasets = Source(p).Datasets;
        if (nIndex >= 0 && nIndex < datasets.Count)
        {
            NativeObjects.Get<DatasetState>((void*)datasets[nIndex]).DataSource = IntPtr.Zero;
            datasets.RemoveAt(nIndex);
        }
    }

    internal static unsafe void zwf(GSDataSource* p)
    {
        while (zwx(p) > 0)
        {
            zwi(p, 0);
        }
    }

    // GSDataset: its data source and flags.
    internal static unsafe GSDataSource* zwe(GSDataset* p) { return (GSDataSource*)NativeObjects.Get<DatasetState>(p).DataSource; }

    internal static unsafe byte zvx(GSDataset* p) { return (byte)(NativeObjects.Get<DatasetState>(p).IsOpened ? 1 : 0); }

    internal static unsafe byte zvw(GSDataset* p) { return (byte)(NativeObjects.Get<DatasetState>(p).IsCloseSaved ? 1 : 0); }

    internal static unsafe void zvv(GSDataset* p, byte value) { NativeObjects.Get<DatasetState>(p).IsCloseSaved = value != 0; }

    // GSFeatureArray: each feature in it holds one reference for the array.
    internal static unsafe int aaau(GSFeatureArray* p) { return NativeObjects.Get<FeatureArrayState>(p).Features.Count; }

    internal static unsafe void aaam(GSFeatureArray* p, GSFeature* pFeature)
    {
        pFeature->AddRef();
        NativeObjects.Get<FeatureArrayState>(p).Features.Add((IntPtr)pFeature);
    }

    internal static unsafe void aaal(GSFeatureArray* p, int nIndex)
    {
        List<IntPtr> features = NativeObjects.Get<FeatureArrayState>(p).Features;
        GSFeature* pFeature = (GSFeature*)features[nIndex];
        features.RemoveAt(nIndex);
        pFeature->Release();
    }

    internal static unsafe void aaak(GSFeatureArray* p)
    {
        while (aaau(p) > 0)
        {
            aaal(p, aaau(p) - 1);
        }
    }

    // Pipelines: polylines whose parts are drawn as pipes. Joints are drawn fittings, so cancelling
    // one keeps its flags; decomposing and butt-jointing edit the points.
    private static unsafe PartsState Pipeline(GSGeometry* p)
    {
        PartsState state = NativeObjects.Get<GeometryState>(p) as PartsState;
        return state != null && state.Type == GSGeometry.GeometryType.Polyline3D && state.Parts.Count > 0 ? state : null;
    }

    internal static unsafe byte aabe(GSGeometry* p, byte bCancelHeadJoint, byte bCancelTailJoint)
    {
        PartsState pipeline = Pipeline(p);
        if (pipeline == null)
        {
            return 0;
        }
        pipeline.Set("CancelHeadJoint", bCancelHeadJoint != 0);
        pipeline.Set("CancelTailJoint", bCancelTailJoint != 0);
        return 1;
    }

    /// <summary>Makes each segment a part of its own; the head and tail lengths are kept.</summary>
    internal static unsafe byte aabd(GSGeometry* p, double dDecHead, double dDecTail)
    {
        PartsState pipeline = Pipeline(p);
        if (pipeline == null || !pipeline.Parts.Exists(part => part.Count > 1))
        {
            return 0;
        }
        List<List<GSPoint3d>> segments = new List<List<GSPoint3d>>();
        foreach (List<GSPoint3d> part in pipeline.Parts)
        {
            for (int i = 1; i < part.Count; i++)
            {
                segments.Add(new List<GSPoint3d> { part[i - 1], part[i] });
            }
        }
        pipeline.Parts = segments;
        pipeline.Set("DecHead", dDecHead);
        pipeline.Set("DecTail", dDecTail);
        return 1;
    }

    /// <summary>Distance in the coordinates' units, or in metres on the earth's sphere for longitude and latitude.</summary>
    private static double EndDistance(GSPoint3d a, GSPoint3d b, bool bLatLon, bool bIgnoreZ)
    {
        double dx = b.x - a.x, dy = b.y - a.y, dz = bIgnoreZ ? 0 : b.z - a.z;
        if (bLatLon)
        {
            const double metresPerDegree = GlobeMeasure.Radius * Math.PI / 180;
            dx *= metresPerDegree * Math.Cos((a.y + b.y) / 2 * Math.PI / 180);
            dy *= metresPerDegree;
        }
        return Math.Sqrt(dx * dx + dy * dy + dz * dz);
    }

    /// <summary>Moves the end of the second line that lies nearest to an end of the first, within the
    /// tolerance, onto that end: 1 when the lines were joined, 0 when no ends are near enough.</summary>
    internal static unsafe int aabc(GSGeometry* p1, GSGeometry* p2, byte bLatLonCoord, byte bIgnoreZ, double dTolerance, int reserved)
    {
        PartsState first = Pipeline(p1), second = Pipeline(p2);
        if (first == null || second == null)
        {
            return 0;
        }
        // A line's ends: the first point of its first part and the last point of its last part.
        List<GSPoint3d>[] parts1 = { first.Parts[0], first.Parts[first.Parts.Count - 1] };
        List<GSPoint3d>[] parts2 = { second.Parts[0], second.Parts[second.Parts.Count - 1] };
        if (parts1[0].Count == 0 || parts1[1].Count == 0 || parts2[0].Count == 0 || parts2[1].Count == 0)
        {
            return 0;
        }
        double best = double.MaxValue;
        GSPoint3d target = default(GSPoint3d);
        List<GSPoint3d> moved = null;
        int movedIndex = 0;
        for (int e1 = 0; e1 < 2; e1++)
        {
            GSPoint3d end1 = e1 == 0 ? parts1[0][0] : parts1[1][parts1[1].Count - 1];
            for (int e2 = 0; e2 < 2; e2++)
            {
                int index2 = e2 == 0 ? 0 : parts2[1].Count - 1;
                double d = EndDistance(end1, parts2[e2][index2], bLatLonCoord != 0, bIgnoreZ != 0);
                if (d < best)
                {
                    best = d;
                    target = end1;
                    moved = parts2[e2];
                    movedIndex = index2;
                }
            }
        }
        if (best > dTolerance)
        {
            return 0;
        }
        moved[movedIndex] = new GSPoint3d(target.x, target.y, bIgnoreZ != 0 ? moved[movedIndex].z : target.z);
        return 1;
    }

    // GSFieldAttr: the default value as UTF-8.
    internal static unsafe sbyte* aabg(GSFieldAttr* p) { return NativeObjects.Get<FieldAttrState>(p).DefaultValue.Buffer; }
}
