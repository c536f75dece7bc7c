/*
 * Wraps a native point emitter, adds a settable position, and serves as the base of the rect and
 * ring wrappers. Its constructors follow the shared scheme: allocate and own, copy another wrapper
 * and own the copy, or take a given pointer with ownership chosen by bCloned. The default
 * constructor allocates only when the object is not a rect or a ring.
 */
namespace ZalveTia.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using GSC;

    public partial class GSOPointParticleEmitter : GSOParticleEmitter
    {
        /// <summary>
        /// Makes and owns a new native point emitter; as the base of a derived shape it makes nothing,
        /// since the derived constructor assigns the pointer itself.
        /// </summary>
        public unsafe GSOPointParticleEmitter() : base()
        {
            // Every derived shape passes through here, even through its copy and wrapping
            // constructors, because each calls base(). The type test prevents a point emitter from
            // being allocated and then overwritten. Example: new GSOSphereParticleEmitter()
            // arrives here as a ring, so nothing is allocated.
            if (!(this is GSORectParticleEmitter || this is GSORingParticleEmitter))
            {
                GSC.GSPointParticleEmitter* ptr = (GSC.GSPointParticleEmitter*) Module1.@new((ulong) sizeof(GSC.GSPointParticleEmitter));
                this.m_pParticleEmitter = (GSC.GSParticleEmitter*) GSPEmitter.GSPEmitterPointEmitterConstruct(ptr);
                this.m_bDisposable = true;
            }
        }

        public unsafe GSOPointParticleEmitter(GSOPointParticleEmitter emitter) : base()
        {
            bool flag = false;
            try
            {
                GSC.GSParticleEmitter* pSourceEmitter = emitter.m_pParticleEmitter;
                // A null emitter throws inside try. finally then disposes, which finds no pointer
                // and releases nothing.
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

        internal unsafe GSOPointParticleEmitter(GSC.GSPointParticleEmitter* pEmitter, [MarshalAs(UnmanagedType.U1)] bool bCloned) : base()
        {
            bool flag = false;
            try
            {
                // true gives an owned native copy. false borrows pEmitter, which ReleaseEmitter
                // will not delete.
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
            // With no handle there is nothing to copy, so this throws ObjectDisposedException.
            if (this.m_pParticleEmitter == null)
            {
                throw new ObjectDisposedException("GSOPointParticleEmitter", ZalveTia.Data.InternationalResources.GetString(ZalveTia.Data.InternationalResources.InnerHandelNull));
            }
            return new GSOPointParticleEmitter(this);
        }

        public unsafe void SetPosition(double x, double y, double z)
        {
            GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
            if (m_pParticleEmitter != null)
            {
                // Coordinates stay doubles, unlike the float sizes and angles elsewhere.
                GSPEmitter.GSPOintEmitterSetPosition((GSC.GSPointParticleEmitter*) m_pParticleEmitter, x, y, z);
            }
        }

        public unsafe GSOPoint3d Position
        {
            set
            {
                if (this.m_pParticleEmitter != null)
                {
                    // Write-only. Uses the same native call as SetPosition, with X, Y and Z taken
                    // from the point.
                    GSPEmitter.GSPOintEmitterSetPosition((GSC.GSPointParticleEmitter*) this.m_pParticleEmitter, value.X, value.Y, value.Z);
                }
            }
        }
    }
}
