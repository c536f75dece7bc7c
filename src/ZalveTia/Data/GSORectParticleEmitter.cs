/*
 * Wraps a native rect emitter, adds Length and Width to the point wrapper's members, and serves as
 * the base of the box wrapper. Constructors follow the shared scheme of owning a new emitter,
 * owning a copy, or borrowing a pointer according to bCloned. The pointer is stored as the common
 * emitter type and cast back to the rect type in each accessor.
 */
namespace ZalveTia.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using GSC;

    public unsafe partial class GSORectParticleEmitter : GSOPointParticleEmitter
    {
        /// <summary>
        /// Makes and owns a new native rect emitter; as the base of a derived shape it makes nothing,
        /// since the derived constructor assigns the pointer itself.
        /// </summary>
        public unsafe GSORectParticleEmitter() : base()
        {
            // Skips allocation when building a box, whose constructor stores its own native
            // object. Example: new GSOBoxParticleEmitter() passes here and through the point
            // constructor without allocating, then allocates once in its own body.
            if (!(this is GSOBoxParticleEmitter))
            {
                // Allocates raw native memory of the rect struct's size, then constructs the
                // emitter in place. Both steps are needed before any accessor can use the pointer.
                GSC.GSRectParticleEmitter* ptr = (GSC.GSRectParticleEmitter*) Module1.@new((ulong) sizeof(GSC.GSRectParticleEmitter));
                this.m_pParticleEmitter = (GSC.GSParticleEmitter*) GSPEmitter.GSPEmitterRectEmitterConstruct(ptr);
                this.m_bDisposable = true;
            }
        }

        public unsafe GSORectParticleEmitter(GSORectParticleEmitter emitter) : base()
        {
            bool flag = false;
            try
            {
                GSC.GSParticleEmitter* pSourceEmitter = emitter.m_pParticleEmitter;
                // The copy is owned. If this throws, finally disposes, and a missing pointer makes
                // that release do nothing.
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

        internal unsafe GSORectParticleEmitter(GSC.GSRectParticleEmitter* pEmitter, [MarshalAs(UnmanagedType.U1)] bool bCloned) : base()
        {
            bool flag = false;
            try
            {
                // true means this wrapper owns a native copy. false borrows pEmitter and only
                // forgets it on dispose.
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
                throw new ObjectDisposedException("GSORectParticleEmitter", ZalveTia.Data.InternationalResources.GetString(ZalveTia.Data.InternationalResources.InnerHandelNull));
            }
            return new GSORectParticleEmitter(this);
        }

        public float Length
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    // The pointer is cast to the rect type. A box wrapper uses these accessors
                    // too, on its own native object.
                    return GSPEmitter.GSPEmitterRectEmitterGetLength((GSC.GSRectParticleEmitter*) m_pParticleEmitter);
                }
                // 0 after release, and the setter below is then ignored.
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterRectEmitterSetLength((GSC.GSRectParticleEmitter*) m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Set independently of Length. No minimum or ratio is enforced here.
        /// </summary>
        public float Width
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterRectEmitterGetWidth((GSC.GSRectParticleEmitter*) m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterRectEmitterSetWidth((GSC.GSRectParticleEmitter*) m_pParticleEmitter, value);
                }
            }
        }
    }
}
