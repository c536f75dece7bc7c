namespace ZalveTia.Data
{
    using System;

    /// <summary> 粒子效果发射器的父类 </summary>
    public abstract partial class GSOParticleEffector : IDisposable
    {
        #region Protected Properties

        /// <summary> 物理平台对象的句柄 </summary>
        private protected unsafe GSC.GSParticleEffector* m_pParticleEffector = (GSC.GSParticleEffector*)0;

        /// <summary>用户是否需要析构由本类使用构造函数构造的对象。</summary>
        private protected Boolean m_bDisposable = false;

        #endregion

        /// <summary> Creates a copy of the particle effector </summary>
        public abstract GSOParticleEffector Clone();

        /// <summary> Handle of the native particle effector </summary>
        internal unsafe GSC.GSParticleEffector* gscHandle
        {
            // Exposes the raw pointer so other wrappers in this assembly can pass it to the
            // engine. The setter replaces it without freeing the old one.
            get
            {
                return m_pParticleEffector;
            }
            set
            {
                m_pParticleEffector = value;
            }
        }

        /// <summary> Copy construction function, create managed particle effect transmitter object </summary>
        /// <param name="pGSParticleEffector">Hosting the handle of the code </param>
        internal static unsafe GSOParticleEffector CreateManagedInstance(GSC.GSParticleEffector* pGSParticleEffector)
        {
            // Always passes false, so the instance wraps an existing engine effector rather than a
            // copy.
            return GSOParticleEffector.CreateInstance(pGSParticleEffector, false);
        }

        /// <summary> Wraps a native effector in the wrapper of its kind </summary>
        /// <param name="pGSParticleEffector">Hosting the handle of the code </param>
        /// <param name="bCloned">Whether to wrap an owned copy instead of the handle itself</param>
        internal static unsafe GSOParticleEffector CreateInstance(GSC.GSParticleEffector* pGSParticleEffector, Boolean bCloned)
        {
            switch (Module1.GSParticleEffector_GetType(pGSParticleEffector))
            {
                case GSC.GSEParticleEffectorType.Centrip:
                    return new GSOCentripParticleEffector((GSC.GSCentripParticleEffector*)pGSParticleEffector, bCloned);
                case GSC.GSEParticleEffectorType.Color:
                    return new GSOColorParticleEffector((GSC.GSColorParticleEffector*)pGSParticleEffector, bCloned);
                case GSC.GSEParticleEffectorType.DeflectorPlane:
                    return new GSODeflectorPlaneParticleEffector((GSC.GSDeflectorPlaneParticleEffector*)pGSParticleEffector, bCloned);
                case GSC.GSEParticleEffectorType.IncreseSize:
                    return new GSOIncreaseSizeParticleEffector((GSC.GSIncreseSizeParticleEffector*)pGSParticleEffector, bCloned);
                case GSC.GSEParticleEffectorType.Move:
                    return new GSOMoveParticleEffector((GSC.GSMoveParticleEffector*)pGSParticleEffector, bCloned);
                case GSC.GSEParticleEffectorType.Path:
                    return new GSOPathParticleEffector((GSC.GSPathParticleEffector*)pGSParticleEffector, bCloned);
                case GSC.GSEParticleEffectorType.Rot:
                    return new GSORotParticleEffector((GSC.GSRotParticleEffector*)pGSParticleEffector, bCloned);
                default:
                    return new GSOScaleParticleEffector((GSC.GSScaleParticleEffector*)pGSParticleEffector, bCloned);
            }
        }

        #region Constructor

        /// <summary> Default construction function </summary>
        protected unsafe GSOParticleEffector()
        {
            // Starts empty and not owning anything. Derived constructors must set both the handle
            // and the ownership flag.
            m_pParticleEffector = (GSC.GSParticleEffector*)0;
            m_bDisposable = false;
        }

        #endregion

        #region Dispose Function
        /// <summary> The destructor </summary>
        ~GSOParticleEffector()
        {
            // The finalizer runs the same release as explicit Dispose. Owned native memory is
            // freed even if the caller never disposed.
            this.Dispose(false);
        }
        /// <summary> Releases the inner handle </summary>
        private void parDisposeMethodInvoker()
        {
            release_ParDisposeMethodInvoker();
        }

        /// <summary> Release theinner handle particle effect transmitter object </summary>
        private unsafe void release_ParDisposeMethodInvoker()
        {
            // Only owned effectors are destroyed: first the engine-side Dispose, then delete.
            // Borrowed ones are left for the engine.
            if (m_bDisposable)
            {
                GSC.GSParticleEffector* pParticleEffector = m_pParticleEffector;
                if(pParticleEffector!=null)
                {
                    // Dispose runs before delete, so the engine cleans up internal state before
                    // the memory goes.
                    Module1.GSParticleEffector_Dispose( pParticleEffector );
                    Module1.delete(pParticleEffector);
                }
            }
            // The handle is cleared whether or not it was owned. Any later call then takes the
            // null-handle path and gets defaults, and a second Dispose does nothing.
            m_pParticleEffector= (GSC.GSParticleEffector*)0;
        }

        /// <summary> Releases the inner handle </summary>
        /// <param name="disposing">Whether called from Dispose</param>
        protected virtual void Dispose(Boolean disposing)
        {
            // The disposing flag is not used, so release is identical from Dispose and from the
            // finalizer.
            release_ParDisposeMethodInvoker();
        }

        /// <summary> Releases the object </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // The native handle is already released, so the finalizer would have nothing left to
            // do.
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Instance Methods

        /// <summary> Name of the effector </summary>
        public String Name
        {
            get
            {
                unsafe
                {
                    // Returns an empty string after dispose or when no handle was ever set.
                    if (m_pParticleEffector != null) return GSOConverter.ToString(Module1.GSParticleEffector_GetName(m_pParticleEffector));
                    return "";
                }
            }
        }

        /// <summary> Start time </summary>
        public Single StartTime
        {
            get
            {
                unsafe
                {
                    // The engine stores times as Single, and a missing handle reads as 0.
                    if (m_pParticleEffector != null) return Module1.GSParticleEffector_GetStartTime(m_pParticleEffector);
                    return 0f;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pParticleEffector != null) Module1.GSParticleEffector_SetStartTime(m_pParticleEffector, value);
                }
            }
        }

        /// <summary> End time </summary>
        public Single EndTime
        {
            get
            {
                unsafe
                {
                    if (m_pParticleEffector != null) return Module1.GSParticleEffector_GetEndTime(m_pParticleEffector);
                    return 0f;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pParticleEffector != null) Module1.GSParticleEffector_SetEndTime(m_pParticleEffector, value);
                }
            }
        }

        /// <summary> Type of the start time </summary>
        public EnumEffectorTimeType StartTimeType
        {
            get
            {
                unsafe
                {
                    if (m_pParticleEffector != null) return (EnumEffectorTimeType)Module1.GSParticleEffector_GetStartTimeType(m_pParticleEffector);
                    // FromBornSeconds is the fixed fallback when there is no handle, not a value
                    // read from the engine.
                    return EnumEffectorTimeType.FromBornSeconds;
                }
            }
            set
            {
                unsafe
                {
                    // The managed and engine time-type enums are cast into each other, so their
                    // numeric values must match.
                    if (m_pParticleEffector != null) Module1.GSParticleEffector_SetStartTimeType(m_pParticleEffector, (GSC.GSParticleEffector.TimeType)value);
                }
            }
        }

        /// <summary> Type of the end time </summary>
        public EnumEffectorTimeType EndTimeType
        {
            get
            {
                unsafe
                {
                    if (m_pParticleEffector != null) return (EnumEffectorTimeType)Module1.GSParticleEffector_GetEndTimeType(m_pParticleEffector);
                    return EnumEffectorTimeType.FromBornSeconds;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pParticleEffector != null) Module1.GSParticleEffector_SetEndTimeType(m_pParticleEffector, (GSC.GSParticleEffector.TimeType)value);
                }
            }
        }

        /// <summary> Copies between this effector and the given one </summary>
        /// <param name="particleEffector">The other effector</param>
        public void Copy(GSOParticleEffector particleEffector)
        {
            unsafe
            {
                GSC.GSParticleEffector* pThis = m_pParticleEffector;
                // This does nothing if either side is null or has been disposed. No error is
                // raised.
                if (pThis != null && particleEffector != null)
                {
                    GSC.GSParticleEffector* pOther = particleEffector.m_pParticleEffector;
                    // The argument's handle is passed first and this object's handle second;
                    // neither wrapper's ownership changes.
                    if (pOther != null) Module1.GSParticleEffector_Copy(pOther, pThis);
                }
            }
        }

        #endregion
    }
}
