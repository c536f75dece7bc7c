/*
 * Wraps a native box emitter and adds Height to the Length and Width it inherits from the rect
 * wrapper. Each constructor fills the pointer and ownership flag declared in the base class. A
 * freshly built emitter or a native copy is owned, and dispose destroys and deletes it. A borrowed
 * pointer is only forgotten on dispose. The rect and point default constructors run first, but
 * they skip their own allocation because the object is a box.
 */
namespace ZalveTia.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using GSC;

    public unsafe class GSOBoxParticleEmitter : GSORectParticleEmitter
    {
        /// <summary>
        /// Makes and owns a new native box emitter.
        /// </summary>
        public unsafe GSOBoxParticleEmitter() : base()
        {
            // Allocates raw native memory the size of the box struct, then runs the native box
            // constructor in that memory. The result is stored as the common emitter pointer so
            // every inherited member can use it.
            GSC.GSBoxParticleEmitter* ptr = (GSC.GSBoxParticleEmitter*) Module1.@new((ulong) sizeof(GSC.GSBoxParticleEmitter));
            this.m_pParticleEmitter = (GSC.GSParticleEmitter*) GSPEmitter.GSPEmitterBoxEmitterConstruct(ptr);
            this.m_bDisposable = true;
        }

        public unsafe GSOBoxParticleEmitter(GSOBoxParticleEmitter emitter) : base()
        {
            // flag records success. If the copy throws before flag is set, finally releases
            // whatever the pointer holds through the base dispose, so a half-built wrapper keeps
            // no native object.
            bool flag = false;
            try
            {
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

        internal unsafe GSOBoxParticleEmitter(GSC.GSBoxParticleEmitter* pEmitter, [MarshalAs(UnmanagedType.U1)] bool bCloned) : base()
        {
            bool flag = false;
            try
            {
                // bCloned true gives this wrapper its own native copy, which it owns. false
                // borrows pEmitter with ownership off, so disposing only drops the pointer and the
                // caller's native object survives.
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
            // A wrapper with no handle has nothing to copy, so this throws instead of returning an
            // empty box.
            if (this.m_pParticleEmitter == null)
            {
                throw new ObjectDisposedException("GSOBoxParticleEmitter", ZalveTia.Data.InternationalResources.GetString(ZalveTia.Data.InternationalResources.InnerHandelNull));
            }
            return new GSOBoxParticleEmitter(this);
        }

        public float Height
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    // The common pointer is cast back to the box type. This relies on the
                    // constructors having taken it from box-typed sources.
                    return GSPEmitter.GSPEmitterBoxEmitterGetHeight((GSC.GSBoxParticleEmitter*) m_pParticleEmitter);
                }
                // Reads 0 once the handle is gone, and the setter below then does nothing.
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterBoxEmitterSetHeight((GSC.GSBoxParticleEmitter*) m_pParticleEmitter, value);
                }
            }
        }
    }
}
