/*
 * Wraps a native ring emitter, adds start and end angles and inner and outer radii, and serves as
 * the base of the sphere wrapper. Constructors follow the shared scheme: allocate and own, copy
 * and own, or take a pointer whose ownership bCloned decides. Each accessor casts the common
 * pointer back to the ring type and falls back to 0 or does nothing when no handle is held.
 */
namespace ZalveTia.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using GSC;

    public unsafe partial class GSORingParticleEmitter : GSOPointParticleEmitter
    {
        /// <summary>
        /// Makes and owns a new native ring emitter; as the base of a derived shape it makes nothing,
        /// since the derived constructor assigns the pointer itself.
        /// </summary>
        public unsafe GSORingParticleEmitter() : base()
        {
            // Skips allocation for a sphere, which stores its own native object. Example: new
            // GSOSphereParticleEmitter() runs this and the point constructor without allocating,
            // then allocates once in its own body.
            if (!(this is GSOSphereParticleEmitter))
            {
                // Allocates raw native memory the size of the ring struct and constructs the ring
                // emitter in place before storing it.
                GSC.GSRingParticleEmitter* ptr = (GSC.GSRingParticleEmitter*) Module1.@new((ulong) sizeof(GSC.GSRingParticleEmitter));
                this.m_pParticleEmitter = (GSC.GSParticleEmitter*) GSPEmitter.GSPEmitterRingEmitterConstruct(ptr);
                this.m_bDisposable = true;
            }
        }

        public unsafe GSORingParticleEmitter(GSORingParticleEmitter emitter) : base()
        {
            bool flag = false;
            try
            {
                // If emitter is null, reading its pointer throws inside try, and finally runs a
                // release that finds nothing to free.
                GSC.GSParticleEmitter* pSourceEmitter = emitter.m_pParticleEmitter;
                this.m_pParticleEmitter = GSPEmitter.GSPEmitterCreateCopy(pSourceEmitter);
                this.m_bDisposable = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        internal unsafe GSORingParticleEmitter(GSC.GSRingParticleEmitter* pEmitter, [MarshalAs(UnmanagedType.U1)] bool bCloned) : base()
        {
            bool flag = false;
            try
            {
                // true makes an owned native copy. false borrows pEmitter, so disposing this
                // wrapper leaves the caller's ring intact.
                if (bCloned)
                {
                    this.m_pParticleEmitter = GSPEmitter.GSPEmitterCreateCopy((GSC.GSParticleEmitter*) pEmitter);
                    this.m_bDisposable = true;
                    flag = true;
                }
                else
                {
                    this.m_pParticleEmitter = (GSC.GSParticleEmitter*) pEmitter;
                    this.m_bDisposable = false;
                    flag = true;
                }
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public override unsafe GSOParticleEmitter Clone()
        {
            // Throws instead of copying a released emitter.
            if (this.m_pParticleEmitter == null)
            {
                throw new ObjectDisposedException("GSORingParticleEmitter", ZalveTia.Data.InternationalResources.GetString(ZalveTia.Data.InternationalResources.InnerHandelNull));
            }
            return new GSORingParticleEmitter(this);
        }

        /// <summary>
        /// No ordering between StartAngle and EndAngle is enforced. Both values go straight to the
        /// native side.
        /// </summary>
        public float EndAngle
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    // The pointer is cast to the ring type. A sphere wrapper reaches these
                    // accessors with its own native object.
                    return GSPEmitter.GSPEmitterRingEmitterGetEndAngle((GSC.GSRingParticleEmitter*) m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterRingEmitterSetEndAngle((GSC.GSRingParticleEmitter*) m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Not checked against OuterRadius here, so an inner value above the outer one is passed on
        /// as given.
        /// </summary>
        public float InnerRadius
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterRingEmitterGetInnerRadius((GSC.GSRingParticleEmitter*) m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterRingEmitterSetInnerRadius((GSC.GSRingParticleEmitter*) m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Set independently of InnerRadius, with no bound applied by the wrapper.
        /// </summary>
        public float OuterRadius
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterRingEmitterGetOuterRadius((GSC.GSRingParticleEmitter*) m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterRingEmitterSetOuterRadius((GSC.GSRingParticleEmitter*) m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Counterpart of EndAngle. Reads 0 and ignores writes once released.
        /// </summary>
        public float StartAngle
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterRingEmitterGetStartAngle((GSC.GSRingParticleEmitter*) m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterRingEmitterSetStartAngle((GSC.GSRingParticleEmitter*) m_pParticleEmitter, value);
                }
            }
        }
    }
}
