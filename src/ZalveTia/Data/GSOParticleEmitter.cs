/*
 * Holds the state every emitter wrapper shares: a raw pointer to a native particle emitter and a
 * flag that says whether this wrapper owns it. Shape subclasses fill both in their constructors.
 * CreateInstance picks the subclass by asking the native emitter for its type. ReleaseEmitter is
 * where the native object is freed, reached from Dispose() and from the finalizer. Members that
 * touch the native emitter check the pointer first: with no handle, getters return a fixed value
 * and setters and methods do nothing. Values are read from or written to the native emitter on
 * each call and are not cached.
 */
namespace ZalveTia.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using GSC;

    public abstract unsafe partial class GSOParticleEmitter : IDisposable
    {
        /// <summary>
        /// Lets internal code and other wrappers read or replace the raw pointer. Setting it leaves
        /// m_bDisposable unchanged, so the caller must keep pointer and ownership consistent.
        /// </summary>
        internal unsafe GSC.GSParticleEmitter* gscHandle
        {
            get => 
                this.m_pParticleEmitter;
            set => 
                this.m_pParticleEmitter = value;
        }

        /// <summary>
        /// Wraps without copying. The result borrows the native emitter, and disposing it leaves
        /// that object alone.
        /// </summary>
        internal static unsafe GSOParticleEmitter CreateManagedInstance(GSC.GSParticleEmitter* pGSParticleEmitter) => 
            CreateInstance(pGSParticleEmitter, false);

        /// <summary>
        /// Wraps a native emitter in the wrapper of its shape; bCloned as in the shapes' constructors.
        /// </summary>
        internal static unsafe GSOParticleEmitter CreateInstance(GSC.GSParticleEmitter* pGSParticleEmitter, bool bCloned)
        {
            // Dispatches on the type the native object reports and casts the pointer to the
            // matching native struct. Any value other than the four listed goes to the sphere
            // wrapper. Example: a native ring becomes a GSORingParticleEmitter, whose Clone then
            // also returns a ring.
            switch (GSPEmitter.GSPEmitterGetType(pGSParticleEmitter))
            {
                case GSEParticleEmitterType.Point:
                    return new GSOPointParticleEmitter((GSC.GSPointParticleEmitter*) pGSParticleEmitter, bCloned);
                case GSEParticleEmitterType.Rect:
                    return new GSORectParticleEmitter((GSC.GSRectParticleEmitter*) pGSParticleEmitter, bCloned);
                case GSEParticleEmitterType.Box:
                    return new GSOBoxParticleEmitter((GSC.GSBoxParticleEmitter*) pGSParticleEmitter, bCloned);
                case GSEParticleEmitterType.Ring:
                    return new GSORingParticleEmitter((GSC.GSRingParticleEmitter*) pGSParticleEmitter, bCloned);
                default:
                    return new GSOSphereParticleEmitter((GSC.GSSphereParticleEmitter*) pGSParticleEmitter, bCloned);
            }
        }

        /// <summary>
        /// Starts with no handle and no ownership. A subclass constructor must assign both,
        /// otherwise the object behaves as released from the start.
        /// </summary>
        protected unsafe GSOParticleEmitter()
        {
            this.m_pParticleEmitter = null;
            this.m_bDisposable = false;
        }

        /// <summary>
        /// Each shape returns a wrapper of its own type that owns a fresh native copy.
        /// </summary>
        public abstract GSOParticleEmitter Clone();
        /// <summary>
        /// Another route into ReleaseEmitter, with the same ownership and null checks.
        /// </summary>
        private void Destroy() => 
            this.ReleaseEmitter();

        /// <summary>
        /// Runs only when Dispose() was never called. It takes the same release path, so an owned
        /// native emitter is still freed.
        /// </summary>
        ~GSOParticleEmitter()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Destroys the native emitter only when this wrapper owns it, then forgets the pointer, so
        /// later calls take the null-handle path and a second release does nothing.
        /// </summary>
        private unsafe void ReleaseEmitter()
        {
            // Read into a local so the checks and both native calls use one value.
            GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
            if (this.m_bDisposable && (m_pParticleEmitter != null))
            {
                // The native dispose runs before the memory is deleted, so the emitter's own
                // teardown still works on valid memory.
                GSPEmitter.GSPEmitterDispose(m_pParticleEmitter);
                Module1.delete(m_pParticleEmitter);
            }
            // Cleared for borrowed handles too, so this wrapper never uses a borrowed pointer
            // again, and a second release finds null and does nothing.
            this.m_pParticleEmitter = null;
        }

        public unsafe void AddEffector(GSOParticleEffector color)
        {
            if (this.m_pParticleEmitter != null)
            {
                // The effector goes in by its raw handle. Once this emitter has a handle, a null
                // color throws NullReferenceException when gscHandle is read.
                GSPEmitter.GSPEmitterAddEffector(this.m_pParticleEmitter, color.gscHandle);
            }
        }

        public unsafe void ClearRndColorTable()
        {
            GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
            if (m_pParticleEmitter != null)
            {
                // Works only on the native random color list. This wrapper does not change
                // IsUseRndColorTable here.
                GSPEmitter.GSPEmitterClearColorValRndList(m_pParticleEmitter);
            }
        }

        public unsafe void Copy(GSOParticleEmitter particleEmitter)
        {
            GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
            // Copies the source's native settings into this emitter's existing native object. No
            // new wrapper is made and neither ownership flag changes. If particleEmitter is null
            // or either side has no handle, nothing happens.
            if ((m_pParticleEmitter != null) && (particleEmitter != null))
            {
                GSC.GSParticleEmitter* gSParticleEmitter = particleEmitter.m_pParticleEmitter;
                if (gSParticleEmitter != null)
                {
                    // The two-argument form of the copy call writes into the target, unlike the
                    // one-argument form the copy constructors use to make a new emitter.
                    GSPEmitter.GSPEmitterCreateCopy(gSParticleEmitter, m_pParticleEmitter);
                }
            }
        }

        /// <summary>
        /// disposing is not consulted. The finalizer and Dispose() run the same release, which
        /// touches only the native pointer and no managed objects.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseEmitter();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The finalizer is suppressed after the release because it would only repeat a release
            // that now finds a null pointer.
            GC.SuppressFinalize(this);
        }

        public unsafe GSOParticleEffector GetEffectorAt(int nIndex)
        {
            GSC.GSParticleEffector* gSParticleEffector;
            GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
            // Returns null when this emitter has no handle or the native lookup yields null.
            // nIndex is passed unchecked, so range handling is left to the native side.
            if ((m_pParticleEmitter != null) && ((gSParticleEffector = GSPEmitter.GSPEmitterGetEffectorAt(m_pParticleEmitter, nIndex)) != null))
            {
                return GSOParticleEffector.CreateManagedInstance(gSParticleEffector);
            }
            return null;
        }

        public unsafe int GetEffectorCount()
        {
            GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
            if (m_pParticleEmitter != null)
            {
                // Gives 0 for a released emitter, so a loop up to this count over GetEffectorAt
                // runs zero times.
                return GSPEmitter.GSPEmitterGetEffectorCount(m_pParticleEmitter);
            }
            return 0;
        }

        public unsafe void InsertEffectorAt(int nIndex, GSOParticleEffector effector)
        {
            if (this.m_pParticleEmitter != null)
            {
                // As in AddEffector, a null effector throws once this emitter has a handle. nIndex
                // goes to the native side unchecked.
                GSPEmitter.GSPEmitterInsertEffectorAt(this.m_pParticleEmitter, nIndex, effector.gscHandle);
            }
        }

        public unsafe void RemoveAllEffectors()
        {
            GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
            if (m_pParticleEmitter != null)
            {
                // Detaches the effectors from the native emitter only. No managed effector wrapper
                // is disposed here.
                GSPEmitter.GSPEmitterRemoveAllEffectors(m_pParticleEmitter);
            }
        }

        public unsafe void RemoveAtRndColorTable(int nIndex)
        {
            GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
            if (m_pParticleEmitter != null)
            {
                // nIndex is not range-checked in the wrapper.
                GSPEmitter.GSPEmitterRemoveColorValRndAt(m_pParticleEmitter, nIndex);
            }
        }

        public unsafe void RemoveEffectorAt(int nIndex)
        {
            GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
            if (m_pParticleEmitter != null)
            {
                // nIndex is passed as given. Any index checking happens on the native side.
                GSPEmitter.GSPEmitterRemoveEffectorAt(m_pParticleEmitter, nIndex);
            }
        }

        public unsafe void SetSizeFix(float fWidth, float fHeight)
        {
            GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
            if (m_pParticleEmitter != null)
            {
                // Same native call as the SizeFix setter, but takes floats directly instead of a
                // point.
                GSPEmitter.GSPEmitterSetSizeFix(m_pParticleEmitter, fWidth, fHeight);
            }
        }

        public unsafe void SetSizeRnd(float fWidthRnd, float fHeightRnd)
        {
            GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
            if (m_pParticleEmitter != null)
            {
                // Same native call as the SizeRnd setter, without the narrowing from a point's
                // coordinates.
                GSPEmitter.GSPEmitterSetSizeRnd(m_pParticleEmitter, fWidthRnd, fHeightRnd);
            }
        }

        /// <summary>
        /// After release the numeric getters return 0, which looks the same as a stored 0.
        /// </summary>
        public float AccFix
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetAccFix(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    // Values go to the native side without range checks, here and in the other
                    // setters.
                    GSPEmitter.GSPEmitterSetAccFix(m_pParticleEmitter, value);
                }
            }
        }

        public float AccRnd
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetAccRnd(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetAccRnd(m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Angles pass through as floats. The wrapper does no unit conversion or wrapping.
        /// </summary>
        public float AngleXYFix
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetAngleXYFix(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetAngleXYFix(m_pParticleEmitter, value);
                }
            }
        }

        public float AngleXYRnd
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetAngleXYRnd(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetAngleXYRnd(m_pParticleEmitter, value);
                }
            }
        }

        public float AngleXZFix
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetAngleXZFix(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetAngleXZFix(m_pParticleEmitter, value);
                }
            }
        }

        public float AngleXZRnd
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetAngleXZRnd(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetAngleXZRnd(m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Converted between the managed and native enums by underlying number, so both enums must
        /// keep the same numbering. Reads None when there is no handle.
        /// </summary>
        public EnumBillboardType BillboardType
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return (EnumBillboardType) GSPEmitter.GSPEmitterGetBillboardType(m_pParticleEmitter);
                }
                return EnumBillboardType.None;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetBillboardType(m_pParticleEmitter, (GSC.GSEBillboardType) value);
                }
            }
        }

        /// <summary>
        /// A rate of 0 or a negative rate is not rejected here.
        /// </summary>
        public float EmitPerSec
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetEmitPerSec(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetEmitPerSec(m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// The wrapper does not require EndEmitTime to be later than StartEmitTime. The two are set
        /// independently.
        /// </summary>
        public float EndEmitTime
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetEndEmitTime(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetEndEmitTime(m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Stored apart from AccFix and AccRnd. The wrapper does not combine them.
        /// </summary>
        public float GravityAcc
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetGravityAcc(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetGravityAcc(m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Not checked against MaxCount by this wrapper.
        /// </summary>
        public int InitCount
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetInitCount(m_pParticleEmitter);
                }
                return 0;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetInitCount(m_pParticleEmitter, value);
                }
            }
        }

        public bool IsLumAdded
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                // Unlike the numeric getters, the flag getters return true when there is no
                // handle. Otherwise any nonzero native byte counts as true.
                return ((m_pParticleEmitter == null) || (GSPEmitter.GSPEmitterIsLumAdded(m_pParticleEmitter) != 0));
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    // The flag is marshalled to the native side as 1 or 0.
                    GSPEmitter.GSPEmitterSetIsLumAdded(m_pParticleEmitter, value ? ((byte) 1) : ((byte) 0));
                }
            }
        }

        public bool IsParticleIndepend
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                // Follows the same rule as IsLumAdded: true without a handle, otherwise true for
                // any nonzero byte.
                return ((m_pParticleEmitter == null) || (GSPEmitter.GSPEmitterIsParticleIndepend(m_pParticleEmitter) != 0));
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetIsParticleIndepend(m_pParticleEmitter, value ? ((byte) 1) : ((byte) 0));
                }
            }
        }

        public bool IsRndColorPart
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                // Also reads true on a released emitter.
                return ((m_pParticleEmitter == null) || (GSPEmitter.GSPEmitterIsRndColorPart(m_pParticleEmitter) != 0));
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetIsRndColorPart(m_pParticleEmitter, value ? ((byte) 1) : ((byte) 0));
                }
            }
        }

        public bool IsUseRndColorTable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                // Reads true without a handle, while ClearRndColorTable and RemoveAtRndColorTable
                // do nothing then.
                return ((m_pParticleEmitter == null) || (GSPEmitter.GSPEmitterIsUseRndColorTable(m_pParticleEmitter) != 0));
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetIsUseRndColorTable(m_pParticleEmitter, value ? ((byte) 1) : ((byte) 0));
                }
            }
        }

        /// <summary>
        /// Passed to and from the native side unchanged, with no lower bound applied here.
        /// </summary>
        public float LifeFix
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetLifeFix(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetLifeFix(m_pParticleEmitter, value);
                }
            }
        }

        public float LifeRnd
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetLifeRnd(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetLifeRnd(m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Lowering MaxCount below InitCount is not prevented here.
        /// </summary>
        public int MaxCount
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetMaxCount(m_pParticleEmitter);
                }
                return 0;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetMaxCount(m_pParticleEmitter, value);
                }
            }
        }

        public string Name
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    // Read-only. The native name is converted to a managed string on every read,
                    // and a released emitter gives an empty string rather than null.
                    return GSOConverter.ToString(GSPEmitter.GSPEmitterGetName(m_pParticleEmitter));
                }
                return "";
            }
        }

        /// <summary>
        /// Like the other Fix and Rnd pairs, each half is set on its own.
        /// </summary>
        public float RotFix
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetRotFix(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetRotFix(m_pParticleEmitter, value);
                }
            }
        }

        public float RotRnd
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetRotRnd(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetRotRnd(m_pParticleEmitter, value);
                }
            }
        }

        public float RotVelFix
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetRotVelFix(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetRotVelFix(m_pParticleEmitter, value);
                }
            }
        }

        public float RotVelRnd
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetRotVelRnd(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetRotVelRnd(m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// Write-only. X and Y are narrowed to float, so precision beyond float is rounded away,
        /// and the size cannot be read back through this class.
        /// </summary>
        public unsafe GSOPoint2d SizeFix
        {
            set
            {
                if (this.m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetSizeFix(this.m_pParticleEmitter, (float) value.X, (float) value.Y);
                }
            }
        }

        /// <summary>
        /// Write-only. X and Y are narrowed to float the same way as in SizeFix.
        /// </summary>
        public unsafe GSOPoint2d SizeRnd
        {
            set
            {
                if (this.m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetSizeRnd(this.m_pParticleEmitter, (float) value.X, (float) value.Y);
                }
            }
        }

        /// <summary>
        /// Counterpart of EndEmitTime. No ordering between the two is enforced.
        /// </summary>
        public float StartEmitTime
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetStartEmitTime(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetStartEmitTime(m_pParticleEmitter, value);
                }
            }
        }

        public string TexturePath
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    // The native getter returns a string object whose buffer is taken before
                    // conversion. There is no setter in this class.
                    return GSOConverter.ToString(GSPEmitter.GSPStringGetBuffer(GSPEmitter.GSPEmitterGetTexturePath(m_pParticleEmitter)));
                }
                return "";
            }
        }

        public float VelFix
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetVelFix(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetVelFix(m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// With VelFix, read back from the native side on every access.
        /// </summary>
        public float VelRnd
        {
            get
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    return GSPEmitter.GSPEmitterGetVelRnd(m_pParticleEmitter);
                }
                return 0f;
            }
            set
            {
                GSC.GSParticleEmitter* m_pParticleEmitter = this.m_pParticleEmitter;
                if (m_pParticleEmitter != null)
                {
                    GSPEmitter.GSPEmitterSetVelRnd(m_pParticleEmitter, value);
                }
            }
        }

        /// <summary>
        /// The native emitter behind every member. It is null until a subclass constructor assigns
        /// it and again after ReleaseEmitter.
        /// </summary>
        private protected unsafe GSC.GSParticleEmitter* m_pParticleEmitter;
        /// <summary>
        /// True only when this wrapper built or copied the native emitter and must dispose and
        /// delete it. False for borrowed pointers.
        /// </summary>
        private protected bool m_bDisposable;
    }
}
