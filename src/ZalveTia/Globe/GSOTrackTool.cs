/*
 * Abstract base for track tools, holding a native pointer in m_pTrackTool. Both disposal paths
 * only set that pointer to null and never destroy the native tool. The pointer constructor stores
 * the given pointer unchanged, while the parameterless one leaves it null, so subclass properties
 * fall back to defaults. TrackMode converts between the managed EnumTrackMode and the native
 * GSC.GSTrackTool.TrackMode by numeric cast.
 */
using System;

namespace ZalveTia.Globe
{
    /// <summary>
    /// 用于地球的跟踪工具
    /// </summary>
    public abstract class GSOTrackTool : IDisposable
    {
        #region "构造/析构"

        /// <summary>
        /// 根据内部指针创建对象
        /// </summary>
        /// <param name="pTrackTool">GSTrackTool指针</param>
        /// <returns></returns>
        internal static unsafe GSOTrackTool CreateManagedInstance(GSC.GSTrackTool* pTrackTool)
        {
            return null;
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public unsafe GSOTrackTool()
        {
            m_pTrackTool = null;
        }

        /// <summary>
        /// 根据内部指针构造,工具属于地球
        /// </summary>
        internal unsafe GSOTrackTool(GSC.GSTrackTool* pTrackTool)
        {
            // The pointer is stored as given, with no null check and no copy.
            m_pTrackTool = pTrackTool;
        }

        private unsafe void _Clear()
        {           
            // Only forgets the pointer; the native tool itself is left alone.
            m_pTrackTool = null;
        }

        private unsafe void _Dispose()
        {
            m_pTrackTool = null;
        }

        #endregion

        #region "属性/方法"
        /// <summary>
        /// 内部指针
        /// </summary>
        internal unsafe GSC.GSTrackTool* gscHandle
        {
            get
            {
                return m_pTrackTool;
            }
        }
        /// <summary>
        /// 内部成员
        /// </summary>
        private protected unsafe GSC.GSTrackTool* m_pTrackTool;

        /// <summary>
        /// 跟踪模式
        /// </summary>
        public unsafe EnumTrackMode TrackMode
        {
            get
            {
                if (m_pTrackTool != null)
                {
                    // The native mode is cast by number into EnumTrackMode, so both enums must use
                    // the same numeric values.
                    return (EnumTrackMode)GSC.GSTrackToolM.acef(m_pTrackTool);
                }
                // With no pointer the mode reads GroundTrack, whatever mode was set earlier.
                return EnumTrackMode.GroundTrack;
            }
            set
            {
                if (m_pTrackTool != null)
                {
                    // Writes are dropped while no pointer is held; otherwise the mode's number is
                    // cast to the native enum.
                    GSC.GSTrackToolM.acee(m_pTrackTool,(GSC.GSTrackTool.TrackMode)value);
                }
            }
        }


        #endregion

        #region IDisposable Members

        /// <summary>
        /// 释放非托管资源
        /// </summary>
        /// <param name="disposing">释放托管资源</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose(bool disposing)
        {
            // Either branch ends with m_pTrackTool null, so calling Dispose twice is harmless.
            if (disposing)
            {
                //Dispose managed resources
                _Clear();
            }
            else
            {
                //Dispose unmanaged resources
                _Dispose();
            }
        }
        /// <summary>
        /// 释放资源
        /// </summary>
		public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because Dispose(true) has already cleared the pointer.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
