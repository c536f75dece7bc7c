/*
 * Wraps native particle and spark effects under a common effect base that allocates nothing
 * itself. The particle class works on an indexed set of emitters on its native object, adding,
 * inserting, removing and fetching them through Module1 functions. The spark class only supplies
 * construction and cloning. Every emitter method does nothing, or returns null or 0, when no
 * native object is attached.
 */
using GSC;

namespace ZalveTia.Data
{
    public partial class GSOGeoFX : GSOGeoEntity
    {
        /// <summary>
        /// Leaves the handle null.
        /// </summary>
        public GSOGeoFX()
        {
        }

        /// <summary>
        /// Forwards the source's native pointer with the clone flag set to true; Clone uses this
        /// path.
        /// </summary>
        internal unsafe GSOGeoFX(GSOGeoFX geometry)
            : this((GSC.GSGeoFX*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Upcasts to GSGeoEntity*, so the inherited placement getters work on effects.
        /// </summary>
        internal unsafe GSOGeoFX(GSC.GSGeoFX* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoFX(this);
        }
    }

    public partial class GSOGeoParticle : GSOGeoFX
    {
        /// <summary>
        /// Only the emitter's gscHandle is passed to Module1.aako. The guard checks only this
        /// object's handle, so color must be non-null.
        /// </summary>
        public void AddEmitter(GSOParticleEmitter color)
        {
            unsafe
            {

                if (m_pGeometry != null)
                {
                    GSGeoFXParticle* pParticle = (GSGeoFXParticle*)(m_pGeometry);

                    Module1.aako(pParticle, color.gscHandle);
                }
            }
        }

        /// <summary>
        /// nIndex goes to Module1.aakn with no range check here. effector must be non-null so that
        /// its gscHandle can be read.
        /// </summary>
        public void InsertEmitterAt(int nIndex, GSOParticleEmitter effector)
        {
            unsafe
            {

                if (m_pGeometry != null)
                {
                    GSGeoFXParticle* pParticle = (GSGeoFXParticle*)(m_pGeometry);

                    Module1.aakn(pParticle, nIndex, effector.gscHandle);
                }
            }
        }

	    /// <summary>
	    /// Removes by position through Module1.aakm, with no managed range check.
	    /// </summary>
	    public void RemoveEmitterAt(int nIndex)
        {
            unsafe
            {

                if (m_pGeometry != null)
                {
                    GSGeoFXParticle* pParticle = (GSGeoFXParticle*)(m_pGeometry);

                    Module1.aakm(pParticle, nIndex);
                }
            }
        }

        /// <summary>
        /// Goes through Module1.aakk, and does nothing without a native particle object.
        /// </summary>
        public void RemoveAllEmitters()
        {
            unsafe
            {

                if (m_pGeometry != null)
                {
                    GSGeoFXParticle* pParticle = (GSGeoFXParticle*)(m_pGeometry);

                    Module1.aakk(pParticle);
                }
            }
        }

        /// <summary>
        /// Wraps the native emitter through GSOParticleEmitter.CreateManagedInstance rather than a
        /// constructor. It returns null both when the particle object is missing and when the
        /// native result is null.
        /// </summary>
        public GSOParticleEmitter GetEmitterAt(int nIndex)
        {
            unsafe
            {
                if (m_pGeometry != null)
                {
                    GSGeoFXParticle* pParticle = (GSGeoFXParticle*)(m_pGeometry);

                    GSParticleEmitter* pEmitter = Module1.aakj(pParticle, nIndex);
                    if (pEmitter != null)
                    {
                        return GSOParticleEmitter.CreateManagedInstance(pEmitter);
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Returns the count from Module1.aakh, or 0 when no native object exists. So a loop from 0
        /// to GetEmitterCount() - 1 runs no iterations on an empty wrapper.
        /// </summary>
        public int GetEmitterCount()
        {
            unsafe
            {
                if (m_pGeometry != null)
                {
                    GSGeoFXParticle* pParticle = (GSGeoFXParticle*)(m_pGeometry);

                    return Module1.aakh(pParticle);
                }
                return 0;
            }
        }

        /// <summary>
        /// Allocates and constructs a native GSGeoFXParticle and sets m_bDisposable on this
        /// wrapper.
        /// </summary>
        public unsafe GSOGeoParticle()
            : this(((GSC.GSGeoFXParticle*)Module1.@new((ulong)sizeof(GSC.GSGeoFXParticle)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoParticle(GSOGeoParticle geometry)
            : this((GSC.GSGeoFXParticle*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Upcasts to GSGeoFX* for the effect base, while the emitter methods cast m_pGeometry back
        /// to GSGeoFXParticle*.
        /// </summary>
        internal unsafe GSOGeoParticle(GSC.GSGeoFXParticle* pGeometry, bool bClone)
            : base((GSC.GSGeoFX*)pGeometry, bClone)
        {
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoParticle(this);
        }

    }

    public partial class GSOGeoSpark : GSOGeoFX
    {
        /// <summary>
        /// Allocates and constructs a native GSGeoFXSpark and sets m_bDisposable.
        /// </summary>
        public unsafe GSOGeoSpark()
            : this(((GSC.GSGeoFXSpark*)Module1.@new((ulong)sizeof(GSC.GSGeoFXSpark)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoSpark(GSOGeoSpark geometry)
            : this((GSC.GSGeoFXSpark*)geometry.m_pGeometry, true)
        {
        }

        internal unsafe GSOGeoSpark(GSC.GSGeoFXSpark* pGeometry, bool bClone)
            : base((GSC.GSGeoFX*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// Returns a GSOGeoSpark built with the clone flag set to true.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoSpark(this);
        }
    }
}
