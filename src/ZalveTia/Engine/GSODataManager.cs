/*
 * Owns a native data manager and uses it to create, open and register data sources. Callers either
 * pass a GSODataSourceCnn directly or use the SQL Server and Oracle helpers. Each helper builds a
 * temporary connection, fills in its type and database fields, calls the connection-based method
 * and disposes the connection on return. Data sources come back as non-owning GSODataSource
 * wrappers, so their native objects stay with this manager. Only the public constructor produces a
 * disposable instance; a wrapper made from an existing pointer throws on Dispose().
 */
using System;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Engine
{
    unsafe public partial class GSODataManager : IDisposable
    {
        /// <summary>
        /// The native manager pointer. It is null after disposal or when allocation returned null,
        /// and then every member returns 0 or null or does nothing.
        /// </summary>
        private protected GSC.GSDataManager* m_pDataManager;
        /// <summary>
        /// True only for instances that allocated their own native manager.
        /// </summary>
        private protected bool m_bDisposable;

        internal GSC.GSDataManager* gscHandle
        {
            get
            {
                return m_pDataManager;
            }
            set
            {
                m_pDataManager = value;
            }
        }

        public GSODataManager()
        {
            // Allocation and construction are separate steps, so a failure in the construct call
            // can be undone by the finally block.
            GSC.GSDataManager* pMemory = (GSC.GSDataManager*)Module1.@new((ulong)sizeof(GSC.GSDataManager));
            GSC.GSDataManager* pDataManager = null;
            bool bConstructed = false;
            try
            {
                if (pMemory != null)
                    pDataManager = GSCNative.GSDataManager_Construct(pMemory);
                bConstructed = true;
            }
            finally
            {
                // The raw block is freed only if construction threw; on success the constructed
                // object keeps it.
                if (!bConstructed)
                    Module1.delete(pMemory);
            }
            m_pDataManager = pDataManager;
            m_bDisposable = true;
        }
        /// <summary>
        /// Wraps a manager owned elsewhere. m_bDisposable is false, so Dispose(true) throws and the
        /// native object is left alone.
        /// </summary>
        internal GSODataManager(GSC.GSDataManager* pDataManager)
        {
            m_pDataManager = pDataManager;
            m_bDisposable = false;
        }
        private void DisposeObject()
        {
            if (!m_bDisposable)
                throw new InvalidOperationException(ZalveTia.Data.InternationalResources.GetString(ZalveTia.Data.InternationalResources.CannotDispose));
            this.DisposeNativeResources();
        }
        private void DisposeNativeResources()
        {
            // Destruct runs before delete. The pointer is cleared in every case, so a second
            // Dispose on an owned instance finds null and frees nothing.
            if (m_bDisposable && m_pDataManager != null)
            {
                GSCNative.GSDataManager_Destruct(m_pDataManager);
                Module1.delete(m_pDataManager);
            }
            m_pDataManager = null;
        }

        public Int32 DataSourceCount
        {
            get
            {
                if (m_pDataManager != null)
                    return Module1.zvn(m_pDataManager);
                else
                    return 0;
            }
        }

        public GSODataSource CreateDataSource(ZalveTia.Data.GSODataSourceCnn connection)
        {
            // A connection without a native handle is rejected up front and yields null, the same
            // result as a native failure.
            if (m_pDataManager != null && connection != null && connection.gscHandle != null)
            {
                GSC.GSDataSource* pDataSource = Module1.zvm(m_pDataManager, connection.gscHandle);
                // The wrapper is built with the internal GSODataSource constructor, which sets
                // m_bDisposable false, so the caller must not dispose it.
                if (pDataSource != null)
                    return new GSODataSource(pDataSource);
                else
                    return null;
            }
            else
                return null;
        }
        public GSODataSource OpenDataSource(ZalveTia.Data.GSODataSourceCnn connection)
        {
            if (m_pDataManager != null && connection != null && connection.gscHandle != null)
            {
                GSC.GSDataSource* pDataSource = Module1.zvl(m_pDataManager, connection.gscHandle);
                if (pDataSource != null)
                    return new GSODataSource(pDataSource);
                else
                    return null;
            }
            else
                return null;
        }
        public GSODataSource CreateSqlServerDataSource(string strServer,
                                                       string strPort,
                                                       string strDataBase,
                                                       string strUser,
                                                       string strPassword)
        {
            // The string "SQL Server" is passed as strType alongside the matching enum value; the
            // Oracle helpers do the same with "Oracle".
            return CreateDataSource(strServer, strPort, "SQL Server", strDataBase, strUser, strPassword, ZalveTia.Data.EnumDataSourceType.SqlServer);
        }
        public GSODataSource OpenSqlServerDataSource(string strServer,
                                                     string strPort,
                                                     string strDataBase,
                                                     string strUser,
                                                     string strPassword)
        {
            return OpenDataSource(strServer, strPort, "SQL Server", strDataBase, strUser, strPassword, ZalveTia.Data.EnumDataSourceType.SqlServer);
        }
        public GSODataSource CreateOracleDataSource(string strServer,
                                                    string strPort,
                                                    string strDataBase,
                                                    string strUser,
                                                    string strPassword)
        {
            return CreateDataSource(strServer, strPort, "Oracle", strDataBase, strUser, strPassword, ZalveTia.Data.EnumDataSourceType.Oracle);
        }
        public GSODataSource OpenOracleDataSource(string strServer,
                                                  string strPort,
                                                  string strDataBase,
                                                  string strUser,
                                                  string strPassword)
        {
            return OpenDataSource(strServer, strPort, "Oracle", strDataBase, strUser, strPassword, ZalveTia.Data.EnumDataSourceType.Oracle);
        }
        private GSODataSource CreateDataSource(string strServer, string strPort, string strType, string strDataBase,
                                               string strUser, string strPassword, ZalveTia.Data.EnumDataSourceType enType)
        {
            // Overloads are told apart by parameter count. The using block disposes the temporary
            // connection once CreateDataSource returns, freeing its native block whether or not a
            // data source was created.
            using (ZalveTia.Data.GSODataSourceCnn connection = NewConnection(strServer, strPort, strType, strDataBase, strUser, strPassword, enType))
                return CreateDataSource(connection);
        }
        private GSODataSource OpenDataSource(string strServer, string strPort, string strType, string strDataBase,
                                             string strUser, string strPassword, ZalveTia.Data.EnumDataSourceType enType)
        {
            using (ZalveTia.Data.GSODataSourceCnn connection = NewConnection(strServer, strPort, strType, strDataBase, strUser, strPassword, enType))
                return OpenDataSource(connection);
        }
        private static ZalveTia.Data.GSODataSourceCnn NewConnection(string strServer, string strPort, string strType, string strDataBase,
                                                                    string strUser, string strPassword, ZalveTia.Data.EnumDataSourceType enType)
        {
            // The parameterless constructor allocates an owned native connection, which is why the
            // callers' using blocks may dispose it.
            ZalveTia.Data.GSODataSourceCnn connection = new ZalveTia.Data.GSODataSourceCnn();
            // Type is written into the native connection before the database fields are set.
            connection.Type = enType;
            GSCNative.GSDataSourceCnn_SetDatabase(connection.gscHandle, strServer, strPort, strType, strDataBase, strUser, strPassword);
            return connection;
        }
        public void AddDataSource(GSODataSource dataspace)
        {
            // Null checks on the manager, the data source and its handle make this call a no-op
            // when any of them is missing.
            if (m_pDataManager != null && dataspace != null && dataspace.gscHandle != null)
                GSCNative.GSDataManager_AddDataSource(m_pDataManager, dataspace.gscHandle);
        }
        #region IDisposable Members



        /// <summary>
        /// 资源释放函数
        /// </summary>
        /// <param name="bDisposing">是否已经释放所有托管资源</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
                DisposeObject();
            else
            {
                DisposeNativeResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
