/*
 * Wraps a native sphere emitter. It adds no accessors beyond those inherited from the ring wrapper
 * and overrides Clone so copies stay spheres. It follows the shared scheme of owning a new
 * emitter, owning a copy, or borrowing a pointer according to bCloned.
 */
namespace ZalveTia.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using GSC;

    public class GSOSphereParticleEmitter : GSORingParticleEmitter
    {
        /// <summary>
        /// Makes and owns a new native sphere emitter.
        /// </summary>
        public unsafe GSOSphereParticleEmitter() : base()
        {
            // Allocates without a type test. The ring and point constructors have already run and
            // skipped their allocation because this is a sphere.
            GSC.GSSphereParticleEmitter* ptr = (GSC.GSSphereParticleEmitter*) Module1.@new((ulong) sizeof(GSC.GSSphereParticleEmitter));
            this.m_pParticleEmitter = (GSC.GSParticleEmitter*) GSPEmitter.GSPEmitterSphereEmitterConstruct(ptr);
            this.m_bDisposable = true;
        }

        public unsafe GSOSphereParticleEmitter(GSOSphereParticleEmitter emitter) : base()
        {
            bool flag = false;
            try
            {
                GSC.GSParticleEmitter* pSourceEmitter = emitter.m_pParticleEmitter;
                // The copy is owned and freed on dispose. If the copy throws, finally releases
                // nothing, because no pointer is held yet.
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

        internal unsafe GSOSphereParticleEmitter(GSC.GSSphereParticleEmitter* pEmitter, [MarshalAs(UnmanagedType.U1)] bool bCloned) : base()
        {
            bool flag = false;
            try
            {
                // true makes an owned copy. false borrows pEmitter, so disposing only drops the
                // pointer.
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
            // A wrapper with no handle cannot be copied, so this throws ObjectDisposedException.
            if (this.m_pParticleEmitter == null)
            {
                throw new ObjectDisposedException("GSOSphereParticleEmitter", ZalveTia.Data.InternationalResources.GetString(ZalveTia.Data.InternationalResources.InnerHandelNull));
            }
            return new GSOSphereParticleEmitter(this);
        }
    }
}
