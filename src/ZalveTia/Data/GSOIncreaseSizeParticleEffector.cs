/*
 * Wraps a native GSC.GSIncreseSizeParticleEffector held in m_pParticleEffector and lets callers
 * set a two-component increase-per-second value on it. Both the write-only IncreasePerSecond
 * property and SetIncreasePerSecond call abrk, so they have the same effect. Each one ignores the
 * call when the pointer is null. Constructors follow the guarded pattern that calls Dispose(true)
 * if assignment does not complete, and Clone uses the copy constructor after a null check.
 */
using System;
using System.Text;

namespace ZalveTia.Data
{
	public class GSOIncreaseSizeParticleEffector : GSOParticleEffector
	{
		public unsafe GSOIncreaseSizeParticleEffector(GSOIncreaseSizeParticleEffector effector)
		{
			bool flag = false;
			try
			{
				GSC.GSParticleEffector* pEffector = effector.m_pParticleEffector;
				this.m_pParticleEffector = Module1.abru(pEffector);
				this.m_bDisposable = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.Dispose(true);
				}
			}
		}

		public unsafe GSOIncreaseSizeParticleEffector()
		{
			bool flag = false;
			try
			{
				// Module1.@new receives 72. If abrm throws, flag2 stays false and the block goes
				// back through Module1.delete before the outer finally disposes this wrapper.
				GSC.GSIncreseSizeParticleEffector* ptr = (GSC.GSIncreseSizeParticleEffector*)Module1.@new(72UL);
				bool flag2 = false;
				GSC.GSIncreseSizeParticleEffector* ptr2;
				try
				{
					if (ptr != null)
					{
						ptr2 = Module1.abrm(ptr);
						flag2 = true;
					}
					else
					{
						ptr2 = null;
						flag2 = true;
					}
				}
				finally
				{
					if (!flag2)
					{
						Module1.delete(ptr);
					}
				}
				this.m_pParticleEffector = (GSC.GSParticleEffector*)ptr2;
				this.m_bDisposable = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Non-cloned construction stores pEffector directly with m_bDisposable false, so this
		/// wrapper is not marked to dispose that pointer.
		/// </summary>
		internal unsafe GSOIncreaseSizeParticleEffector(GSC.GSIncreseSizeParticleEffector* pEffector, bool bCloned)
		{
			bool flag = false;
			try
			{
				if (bCloned)
				{
					this.m_pParticleEffector = Module1.abru((GSC.GSParticleEffector*)pEffector);
					this.m_bDisposable = true;
					flag = true;
				}
				else
				{
					this.m_pParticleEffector = (GSC.GSParticleEffector*)pEffector;
					this.m_bDisposable = false;
					flag = true;
				}
			}
			finally
			{
				if (!flag)
				{
					this.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The property has no getter, so the value cannot be read back through this class.
		/// </summary>
		public unsafe GSOPoint2d IncreasePerSecond
		{
			set
			{
				if (this.m_pParticleEffector != null)
				{
					// value.X and value.Y are converted to float before being passed, the same
					// form SetIncreasePerSecond takes.
					Module1.abrk((GSC.GSIncreseSizeParticleEffector*)this.m_pParticleEffector, (float)value.X, (float)value.Y);
				}
			}
		}

		/// <summary>
		/// Same call as the IncreasePerSecond setter, but takes floats directly. For example,
		/// SetIncreasePerSecond(1f, 2f) and IncreasePerSecond = a point (1, 2) both reach abrk(p,
		/// 1, 2).
		/// </summary>
		public unsafe void SetIncreasePerSecond(float x, float y)
		{
			GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
			if (pParticleEffector != null)
			{
				Module1.abrk((GSC.GSIncreseSizeParticleEffector*)pParticleEffector, x, y);
			}
		}

		public unsafe override GSOParticleEffector Clone()
		{
			if (this.m_pParticleEffector == null)
			{
				throw new ObjectDisposedException("GSOIncreaseSizeParticleEffector", InternationalResources.GetString(InternationalResources.InnerHandelNull));
			}
			return new GSOIncreaseSizeParticleEffector(this);
		}
	}
}
