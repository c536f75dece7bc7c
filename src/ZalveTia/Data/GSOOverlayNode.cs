/*
 * Wraps two native structures, an arrow style and pipe-joint parameters, in disposable classes
 * that each hold one raw pointer plus an ownership flag. Every property and method calls a Module1
 * accessor only while the pointer is set. Otherwise it does nothing or returns a fixed fallback,
 * so an unbound or disposed instance never reaches native code. The public constructors allocate
 * with Module1.@new and mark the pointer as owned, while gscHandle reads or replaces the pointer
 * without touching that flag. Disposal destroys and deletes the native object only when it is
 * owned, then clears the pointer either way.
 */
#pragma warning disable CS1591

namespace ZalveTia.Data
{
    using GSC;
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    public partial class GSOArrowStyle : IDisposable
    {
        /// <summary>
        /// Native style that all members forward to; once it is null after disposal, every member
        /// falls back to a no-op or a default.
        /// </summary>
        private protected unsafe GSArrowStyle* m_pArrowStyle;
        /// <summary>
        /// Set true only by the public constructors; it decides whether acfl deletes the style and
        /// whether Dispose() throws.
        /// </summary>
        private protected bool m_bDisposable;

        /// <summary>
        /// The setter replaces the pointer without freeing the previous one or changing
        /// m_bDisposable, so an owned instance later deletes whatever pointer was set here.
        /// </summary>
        internal unsafe GSArrowStyle* gscHandle
        {
            get
            {
                return m_pArrowStyle;
            }
            set
            {
                m_pArrowStyle = value;
            }
        }

        /// <summary>
        /// Makes and owns a new native arrow style.
        /// </summary>
        public unsafe GSOArrowStyle()
        {
            // Raw memory sized to the native struct comes from Module1.@new, and Construct
            // initializes it in place and returns the pointer kept here.
            m_pArrowStyle = ((GSArrowStyle*)Module1.@new((ulong)sizeof(GSArrowStyle)))->Construct();
            m_bDisposable = true;
        }

        /// <summary>
        /// Deep copy into a new native arrow style that this instance owns; an unbound source
        /// gives a new style with the native starting values.
        /// </summary>
        public unsafe GSOArrowStyle(GSOArrowStyle style) : this()
        {
            // this() runs first, so Copy always has an allocated target.
            Copy(style);
        }

        /// <summary>
        /// Frees the native style only when owned, and forgets the pointer in either case.
        /// </summary>
        private unsafe void acfl()
        {
            GSArrowStyle* ptr = m_pArrowStyle;
            if (m_bDisposable && ptr != null)
            {
                ptr->Destruct();
                Module1.delete(ptr);
            }
            m_pArrowStyle = null;
        }

        /// <summary>
        /// A non-owning wrapper throws InvalidOperationException with the localized CannotDispose
        /// text and keeps its pointer.
        /// </summary>
        private void DisposeManaged()
        {
            if (!m_bDisposable)
            {
                throw new InvalidOperationException(InternationalResources.GetString(InternationalResources.CannotDispose));
            }
            acfl();
        }

        /// <summary>
        /// An unbound read returns Shape3D. The value is cast between EnumArrowShape and
        /// GSArrowStyle.Shape in both directions, so the two enums must keep matching numbers.
        /// </summary>
        public unsafe EnumArrowShape ArrowShape
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return (EnumArrowShape)Module1.ztm(ptr);
                }
                return EnumArrowShape.Shape3D;
            }
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.ztl(ptr, (GSArrowStyle.Shape)value);
                }
            }
        }

        /// <summary>
        /// Like the other float properties, reads and writes go to a Module1 getter and setter
        /// pair; an unbound read gives 0 and an unbound write is dropped.
        /// </summary>
        public unsafe float BodyLen
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.ztk(ptr);
                }
                return 0f;
            }
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.ztj(ptr, value);
                }
            }
        }

        public unsafe float BodyWidth
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.zti(ptr);
                }
                return 0f;
            }
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.zth(ptr, value);
                }
            }
        }

        public unsafe float HeadLen
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.ztg(ptr);
                }
                return 0f;
            }
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.ztf(ptr, value);
                }
            }
        }

        public unsafe float HeadWidth
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.zte(ptr);
                }
                return 0f;
            }
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.ztd(ptr, value);
                }
            }
        }

        public unsafe float ArrowGap
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.ztc(ptr);
                }
                return 0f;
            }
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.ztb(ptr, value);
                }
            }
        }

        /// <summary>
        /// Read-only; any nonzero byte from the native getter reads as true.
        /// </summary>
        public unsafe bool IsPlaying
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.ztn(ptr) != 0;
                }
                return false;
            }
        }

        public unsafe float OutlineWidth
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.zsg(ptr);
                }
                return 0f;
            }
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.zsf(ptr, value);
                }
            }
        }

        /// <summary>
        /// An unbound read returns Solid, and the casts to and from GSELineType rely on both enums
        /// sharing numeric values.
        /// </summary>
        public unsafe EnumLineType OutlineType
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return (EnumLineType)Module1.zsi(ptr);
                }
                return EnumLineType.Solid;
            }
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.zsh(ptr, (GSELineType)value);
                }
            }
        }

        /// <summary>
        /// Bool setters pass 1 or 0 as a byte, and MarshalAs U1 keeps the bool one byte across
        /// interop; unbound reads give false.
        /// </summary>
        public unsafe bool UsingDepthTest
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.zsu(ptr) != 0;
                }
                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.zst(ptr, (byte)(value ? 1 : 0));
                }
            }
        }

        public unsafe bool UsingPixelLen
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.zss(ptr) != 0;
                }
                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.zsr(ptr, (byte)(value ? 1 : 0));
                }
            }
        }

        public unsafe bool IsNegtiveDir
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.zsq(ptr) != 0;
                }
                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.zsp(ptr, (byte)(value ? 1 : 0));
                }
            }
        }

        public unsafe bool OutlineVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.zso(ptr) != 0;
                }
                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.zsn(ptr, (byte)(value ? 1 : 0));
                }
            }
        }

        public unsafe bool IsAlongCenter
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.zsm(ptr) != 0;
                }
                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.zsl(ptr, (byte)(value ? 1 : 0));
                }
            }
        }

        /// <summary>
        /// The native string is converted by GSOConverter.ToString; an unbound read gives the empty
        /// string, not null.
        /// </summary>
        public unsafe string DirField
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return GSOConverter.ToString(Module1.zsk(ptr));
                }
                return "";
            }
        }

        /// <summary>
        /// Integer counterpart of the float properties: an unbound read returns 0 and an unbound
        /// write is ignored.
        /// </summary>
        public unsafe int TimerInterval
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.zse(ptr);
                }
                return 0;
            }
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.zsb(ptr, value);
                }
            }
        }

        public unsafe float Speed
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.zta(ptr);
                }
                return 0f;
            }
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.zsz(ptr, value);
                }
            }
        }

        /// <summary>
        /// An unbound read returns -1, not 0, here and in MaxVisibleDistance.
        /// </summary>
        public unsafe float MinVisibleDistance
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.zsy(ptr);
                }
                return -1f;
            }
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.zsx(ptr, value);
                }
            }
        }

        public unsafe float MaxVisibleDistance
        {
            get
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    return Module1.zsw(ptr);
                }
                return -1f;
            }
            set
            {
                GSArrowStyle* ptr = m_pArrowStyle;
                if (ptr != null)
                {
                    Module1.zsv(ptr, value);
                }
            }
        }

        /// <summary>
        /// Play and Stop forward to native code when bound and silently do nothing otherwise.
        /// </summary>
        public unsafe void Play()
        {
            GSArrowStyle* ptr = m_pArrowStyle;
            if (ptr != null)
            {
                Module1.zsd(ptr);
            }
        }

        public unsafe void Stop()
        {
            GSArrowStyle* ptr = m_pArrowStyle;
            if (ptr != null)
            {
                Module1.zsc(ptr);
            }
        }

        /// <summary>
        /// Overwrites this style's native values from style through ztu. If either wrapper is
        /// unbound or style is null, nothing happens and no error reports it.
        /// </summary>
        public unsafe void Copy(GSOArrowStyle style)
        {
            GSArrowStyle* ptr = m_pArrowStyle;
            if (ptr != null && style != null)
            {
                GSArrowStyle* ptr2 = style.m_pArrowStyle;
                if (ptr2 != null)
                {
                    Module1.ztu(ptr, ptr2);
                }
            }
        }

        /// <summary>
        /// The copy has its own allocation and ownership, so disposing either instance frees only
        /// its own native style.
        /// </summary>
        public GSOArrowStyle Clone()
        {
            return new GSOArrowStyle(this);
        }

        /// <summary>
        /// The false path calls acfl directly, skipping the ownership check, so a non-owning
        /// wrapper just drops its pointer.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
                return;
            }
            acfl();
        }

        /// <summary>
        /// SuppressFinalize is reached only if Dispose(true) did not throw.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class GSOPipeJointParam : IDisposable
    {
        /// <summary>
        /// Native parameters behind this wrapper, with the same null-pointer fallbacks as the arrow
        /// style.
        /// </summary>
        private protected unsafe GSPipeJointParam* m_pJointParam;
        private protected bool m_bDisposable;

        internal unsafe GSPipeJointParam* gscHandle
        {
            get
            {
                return m_pJointParam;
            }
            set
            {
                m_pJointParam = value;
            }
        }

        /// <summary>
        /// Makes and owns new native joint parameters.
        /// </summary>
        public unsafe GSOPipeJointParam()
        {
            m_pJointParam = ((GSPipeJointParam*)Module1.@new((ulong)sizeof(GSPipeJointParam)))->Construct();
            m_bDisposable = true;
        }

        /// <summary>
        /// Frees the native parameters when owned, and forgets the pointer in either case.
        /// </summary>
        private unsafe void acfn()
        {
            GSPipeJointParam* ptr = m_pJointParam;
            if (m_bDisposable && ptr != null)
            {
                ptr->Destruct();
                Module1.delete(ptr);
            }
            m_pJointParam = null;
        }

        /// <summary>
        /// A non-owning wrapper is disposed without an exception; its pointer is simply cleared.
        /// </summary>
        private void DisposeManaged()
        {
            acfn();
        }

        /// <summary>
        /// A nonzero native byte reads as true; unbound reads give false and unbound writes are
        /// dropped.
        /// </summary>
        public unsafe bool IsDiffRadius
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSPipeJointParam* ptr = m_pJointParam;
                if (ptr != null)
                {
                    return Module1.abwl(ptr) != 0;
                }
                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSPipeJointParam* ptr = m_pJointParam;
                if (ptr != null)
                {
                    Module1.abwk(ptr, (byte)(value ? 1 : 0));
                }
            }
        }

        /// <summary>
        /// Unbound reads of this property and JointRadius give 0.
        /// </summary>
        public unsafe float Extent
        {
            get
            {
                GSPipeJointParam* ptr = m_pJointParam;
                if (ptr != null)
                {
                    return Module1.abwj(ptr);
                }
                return 0f;
            }
            set
            {
                GSPipeJointParam* ptr = m_pJointParam;
                if (ptr != null)
                {
                    Module1.abwi(ptr, value);
                }
            }
        }

        public unsafe float JointRadius
        {
            get
            {
                GSPipeJointParam* ptr = m_pJointParam;
                if (ptr != null)
                {
                    return Module1.abwh(ptr);
                }
                return 0f;
            }
            set
            {
                GSPipeJointParam* ptr = m_pJointParam;
                if (ptr != null)
                {
                    Module1.abwg(ptr, value);
                }
            }
        }

        /// <summary>
        /// Converted with GSOConverter.ToString; an unbound read gives the empty string.
        /// </summary>
        public unsafe string JointRadiusField
        {
            get
            {
                GSPipeJointParam* ptr = m_pJointParam;
                if (ptr != null)
                {
                    return GSOConverter.ToString(Module1.abwc(ptr));
                }
                return "";
            }
        }

        public unsafe string ExtentField
        {
            get
            {
                GSPipeJointParam* ptr = m_pJointParam;
                if (ptr != null)
                {
                    return GSOConverter.ToString(Module1.abwc(ptr));
                }
                return "";
            }
        }

        public unsafe string JointPointField
        {
            get
            {
                GSPipeJointParam* ptr = m_pJointParam;
                if (ptr != null)
                {
                    return GSOConverter.ToString(Module1.abwc(ptr));
                }
                return "";
            }
        }

        /// <summary>
        /// Both branches end in acfn, so the disposing flag only changes behavior in an override.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
                return;
            }
            acfn();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }


}
