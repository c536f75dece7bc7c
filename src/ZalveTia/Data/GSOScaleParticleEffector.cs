/*
 * Wraps a native GSC.GSScaleParticleEffector held in m_pParticleEffector and lets callers set a
 * two-component scale on it. The write-only Scale property and SetScale both pass their values to
 * abrn, so they are interchangeable. Each one skips the call when the pointer is null.
 * Constructors use a guarded try/finally that calls Dispose(true) on partial failure, and Clone
 * copies through the copy constructor after a null check.
 */
using System;
using System.Text;

namespace ZalveTia.Data
{
	public class GSOScaleParticleEffector : GSOParticleEffector
	{
		public unsafe GSOScaleParticleEffector(GSOScaleParticleEffector effector)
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

		public unsafe GSOScaleParticleEffector()
		{
			bool flag = false;
			try
			{
				// Module1.@new receives 80. A null block leaves m_pParticleEffector null, and an
				// exception from abrp hands the block to Module1.delete.
				GSC.GSScaleParticleEffector* ptr = (GSC.GSScaleParticleEffector*)Module1.@new(80UL);
				bool flag2 = false;
				GSC.GSScaleParticleEffector* ptr2;
				try
				{
					if (ptr != null)
					{
						ptr2 = Module1.abrp(ptr);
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
		/// bCloned true stores abru's result marked disposable; false stores pEffector itself
		/// marked not disposable.
		/// </summary>
		internal unsafe GSOScaleParticleEffector(GSC.GSScaleParticleEffector* pEffector, bool bCloned)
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
		/// There is no getter, so the scale can only be written through this class.
		/// </summary>
		public unsafe GSOPoint2d Scale
		{
			set
			{
				if (this.m_pParticleEffector != null)
				{
					// value.X and value.Y are converted to float for abrn, matching the parameters
					// of SetScale.
					Module1.abrn((GSC.GSScaleParticleEffector*)this.m_pParticleEffector, (float)value.X, (float)value.Y);
				}
			}
		}

		/// <summary>
		/// Equivalent to assigning Scale: SetScale(2f, 3f) calls abrn(p, 2, 3), as does assigning a
		/// point (2, 3).
		/// </summary>
		public unsafe void SetScale(float x, float y)
		{
			GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
			if (pParticleEffector != null)
			{
				Module1.abrn((GSC.GSScaleParticleEffector*)pParticleEffector, x, y);
			}
		}

		public unsafe override GSOParticleEffector Clone()
		{
			if (this.m_pParticleEffector == null)
			{
				throw new ObjectDisposedException("GSOScaleParticleEffector", InternationalResources.GetString(InternationalResources.InnerHandelNull));
			}
			return new GSOScaleParticleEffector(this);
		}
	}
}
