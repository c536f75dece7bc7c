/*
 * Wraps a native animation effect held in m_pEffect, and m_bDisposable decides whether disposal
 * destroys that native object or only drops the pointer. A wrapper comes from one of three
 * constructors: the parameterless one (no handle), the pointer one (borrowed or owned), or the
 * copy one (owns a CopyNew result). CreateInstance picks the concrete subclass from the native
 * effect type. Every property reads or writes through GSC.GSAniEffectM only while a handle exists;
 * otherwise it returns a fixed default and ignores writes. Dispose goes through _Clear to
 * ClearData, which frees owned memory and then clears the pointer.
 */
using System;
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    /// <summary>
    /// 动画风格基类
    /// </summary>
    public abstract partial class GSOAniEffect : IDisposable
    {
        #region Create&Initialize&Destory

        /// <summary>
        /// 克隆动画风格
        /// </summary>
        /// <returns>克隆的动画风格</returns>
        public abstract GSOAniEffect Clone();


        /// <summary>
        /// 内部使用的获取风格属性的指针
        /// </summary>
        internal unsafe GSC.GSAniEffect* gscHandle {
			get { return m_pEffect; }
            // Replacing the pointer leaves m_bDisposable as it was, so disposal acts on whatever
            // pointer is held then, and the old pointer is not destroyed here.
            set { m_pEffect = value; }
		}

        internal unsafe static GSOAniEffect CreateManagedInstance(GSC.GSAniEffect* pEffect)
        {
            // No copy is made and ownership stays with the caller, so disposing the result only
            // drops the pointer.
            return CreateInstance(pEffect,false);
        }


        /// <summary>
        /// AniEffect构造函数
        /// </summary>
        protected unsafe GSOAniEffect()
        {
            // With no handle, every property returns its default and ignores writes, and disposal
            // has nothing to free.
            m_pEffect = null;
            m_bDisposable = false;
        }

        /// <summary>
        /// Wraps a native effect, which this wrapper owns when bDisposable is true.
        /// </summary>
        private protected unsafe GSOAniEffect(GSC.GSAniEffect* pEffect, bool bDisposable)
        {
            m_pEffect = pEffect;
            m_bDisposable = bDisposable;
        }

        /// <summary>
        /// Owns a new native copy of the effect, or nothing when it has no handle.
        /// </summary>
        private protected unsafe GSOAniEffect(GSOAniEffect effect)
        {
            // effect must not be null, since its field is read directly; when its handle is null,
            // this wrapper stays empty and does not own anything.
            if (effect.m_pEffect != null)
            {
                // The CopyNew result is marked owned, so ClearData later destructs and deletes it.
                m_pEffect = GSC.GSAniEffectM.CopyNew(effect.m_pEffect);
                m_bDisposable = true;
            }
        }

        /// <summary>
        /// Wraps a native effect in the wrapper of its kind; bCloned wraps an owned copy.
        /// </summary>
        internal unsafe static GSOAniEffect CreateInstance(GSC.GSAniEffect* pEffect, bool bCloned)
        {
            // The type is read from p, so with bCloned true it comes from the copy. Example:
            // bCloned false with a Move effect yields a GSOAniEffectMove that wraps pEffect itself
            // and does not own it.
            GSC.GSAniEffect* p = bCloned ? GSC.GSAniEffectM.CopyNew(pEffect) : pEffect;
            switch (GSC.GSAniEffectM.GetEffectType(p))
            {
                case GSC.GSEAniEffectType.Visibility: return new GSOAniEffectVisibility(p, bCloned);
                case GSC.GSEAniEffectType.Move: return new GSOAniEffectMove(p, bCloned);
                case GSC.GSEAniEffectType.Rot: return new GSOAniEffectRot(p, bCloned);
                case GSC.GSEAniEffectType.Scale: return new GSOAniEffectScale(p, bCloned);
                case GSC.GSEAniEffectType.TimeChange: return new GSOAniEffectTimeChange(p, bCloned);
                case GSC.GSEAniEffectType.StyleChange: return new GSOAniEffectStyleChange(p, bCloned);
                case GSC.GSEAniEffectType.ExtrudeStyleChange: return new GSOAniEffectExtrudeStyleChange(p, bCloned);
                case GSC.GSEAniEffectType.LabelChange: return new GSOAniEffectLabelChange(p, bCloned);
                case GSC.GSEAniEffectType.Route: return new GSOAniEffectRoute(p, bCloned);
                case GSC.GSEAniEffectType.ValueChange: return new GSOAniEffectValueChange(p, bCloned);
                case GSC.GSEAniEffectType.LineGrow: return new GSOAniEffectLineGrow(p, bCloned);
                case GSC.GSEAniEffectType.ClipGrow: return new GSOAniEffectClipGrow(p, bCloned);
                case GSC.GSEAniEffectType.OpaqueChange: return new GSOAniEffectOpaqueChange(p, bCloned);
                case GSC.GSEAniEffectType.TerrainExtrude: return new GSOAniEffectTerrainExtrude(p, bCloned);
                case GSC.GSEAniEffectType.CameraStateChange: return new GSOAniEffectCameraStateChange(p, bCloned);
                case GSC.GSEAniEffectType.Play: return new GSOAniEffectPlay(p, bCloned);
                // Any type value not listed above lands here, so an unlisted kind is still
                // wrapped, as GSOAniEffectAudioVolumeChange.
                default: return new GSOAniEffectAudioVolumeChange(p, bCloned);
            }
        }

        /// <summary>
        /// Single cleanup entry shared by both branches of Dispose(bool).
        /// </summary>
        private void _Clear()
        {
            this.ClearData();
        }

        /// <summary>
        /// Destroys the native effect when this wrapper owns it, then forgets it, so later calls
        /// get the defaults and a second call does nothing.
        /// </summary>
        private unsafe void ClearData()
        {
            if (m_bDisposable && m_pEffect != null)
            {
                // Destruct runs before Module1.delete, mirroring the subclass constructors that
                // allocate with Module1.@new and then call Construct.
                GSC.GSAniEffectM.Destruct(m_pEffect);
                Module1.delete(m_pEffect);
            }
            m_pEffect = null;
        }

        #endregion //Create&Initialize&Destory

        #region Properties

        /// <summary>
        ///  名称
        /// </summary>
        public unsafe string Name
        {
            // The result of znh is converted with GSOConverter.ToString; without a handle the name
            // is an empty string.
            get { if (m_pEffect != null) return GSOConverter.ToString(GSC.GSAniEffectM.znh(m_pEffect)); return ""; }
        }

        /// <summary>
        /// 是否平滑
        /// </summary>
        public unsafe bool IsSmooth
        {
            // The native flag is a byte: any nonzero value reads as true, and the setter writes 1
            // or 0.
            get { if (m_pEffect != null) return GSC.GSAniEffectM.znn(m_pEffect) != 0; return false; }
            set { if (m_pEffect != null) GSC.GSAniEffectM.znm(m_pEffect,(byte)(value ? 1 : 0)); }
        }

        /// <summary>
        /// 循环次数
        /// </summary>
        public unsafe float RepeatCount
        {
            // Without a handle this reads 1; the float is passed to znk unchecked.
            get { if (m_pEffect != null) return GSC.GSAniEffectM.znl(m_pEffect); return 1; }
            set { if (m_pEffect != null) GSC.GSAniEffectM.znk(m_pEffect,value); }
        }

        /// <summary>
        /// 帧数
        /// </summary>
        public unsafe int FrameCount
        {
            // Also reads 1 without a handle; no range check is done before zni.
            get { if (m_pEffect != null) return GSC.GSAniEffectM.znj(m_pEffect); return 1; }
            set { if (m_pEffect != null) GSC.GSAniEffectM.zni(m_pEffect,value); }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// 从另外一个动画风格中复制参数
        /// </summary>
        /// <param name="effect">动画风格</param>
        public unsafe void Copy(GSOAniEffect effect)
        {
            // A null argument, or a missing handle on either side, makes Copy do nothing;
            // otherwise zno gets the source handle first and this wrapper's handle second.
            if (m_pEffect != null && effect != null)
            {
                if (effect.m_pEffect!=null)
                    GSC.GSAniEffectM.zno(effect.m_pEffect, m_pEffect);
            }
        }			

        #endregion Methods

        #region IDisposable Members
        /// <summary>
        /// 当前动画风格对象是否可以释放
        /// </summary>
        private protected bool m_bDisposable;
        /// <summary>
        /// VirtalDispose
        /// </summary>
        /// <param name="disposing">是否释放DisposeHander</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches call _Clear, so the result does not depend on disposing.
            if (disposing)
            {
                //Dispose managed resources
                _Clear();
            }
            else
            {
                //Dispose unmanaged resources
                _Clear();
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Cleanup has already run in Dispose(true), so finalization of this object is
            // suppressed.
            GC.SuppressFinalize(this);
        }
        #endregion IDisposable Members

        #region "保护属性用于传递载体类指针
        /// <summary>
        /// 内部载体指针
        /// </summary>
        private protected unsafe GSC.GSAniEffect* m_pEffect;
        #endregion 
    }
}
