/*
 * Wraps a sun renderer pointer handed to the internal constructor and forwards real-time
 * positioning, distance, radius and a time-based position to Module1. Disposing only drops the
 * pointer; nothing native is freed.
 */
using System;
using System.Runtime.InteropServices;
using ZalveTia;
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    public partial class GSOSun : IDisposable
    {
        private protected unsafe GSC.GSSunRenderer *m_pSunRenderer = null;
        unsafe internal GSC.GSSunRenderer *gscHandle
        {
            get
            {
                return m_pSunRenderer;
            }
        }

        private protected bool m_bDisposable;

        /// <summary>
        /// Leaves the renderer null; the globe hands out working ones.
        /// </summary>
        public GSOSun()
        {
        }

        /// <summary>
        /// Borrows the renderer that the globe owns.
        /// </summary>
        unsafe internal GSOSun(GSC.GSSunRenderer *pSunRenderer)
        {
            m_pSunRenderer = pSunRenderer;
            m_bDisposable = false;
        }

        /// <summary>
        /// The globe owns the renderer: the wrapper lets go of the pointer and frees nothing.
        /// </summary>
        unsafe private void achv()
        {
            m_pSunRenderer = null;
        }

        /// <summary>
        /// No accessor here checks the pointer, so these members should only be used while a
        /// renderer is held, not after Dispose or on a default-constructed instance.
        /// </summary>
        public unsafe bool IsRealTimePos
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            { 
                return (Module1.abhw(m_pSunRenderer) != 0); 
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set 
            { 
                // The bool crosses as a byte, 1 or 0.
                Module1.abhv(m_pSunRenderer, (byte)(value ? 1 : 0)); 
            }
        }

        public unsafe double DistanceToEarth
        {
            get 
            { 
                return Module1.abhu(m_pSunRenderer); 
            }
            set 
            { 
                Module1.abht(m_pSunRenderer, value); 
            }
        }

        public unsafe double Radius
        {
            get 
            { 
                return Module1.abhs(m_pSunRenderer); 
            }
            set 
            { 
                Module1.abhr(m_pSunRenderer, value); 
            }
        }

        /// <summary>
        /// The six parts are passed unchanged with no calendar check here; for example, month 13
        /// reaches abhp as 13.
        /// </summary>
        unsafe public void SetPositionByTime(int nYear, int nMonth, int nDate, int nHour, int nMinitus, int nSeconds)
        {
            Module1.abhp(m_pSunRenderer, nYear, nMonth, nDate, nHour, nMinitus, nSeconds);
        }

        virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Only the disposing path acts; called with false, nothing happens.
            if (A_0)
                achv();
        }

        public void Dispose()
        {
            // SuppressFinalize after releasing tells the runtime that no finalizer run is needed
            // for this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
