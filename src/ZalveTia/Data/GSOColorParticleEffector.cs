/*
 * Wraps a native GSC.GSColorParticleEffector behind the inherited m_pParticleEffector pointer and
 * lets callers set a four-component colour on it. Every constructor uses a guarded try/finally:
 * flag turns true only after the pointer and m_bDisposable are set, so a failure part-way through
 * runs Dispose(true). Clone throws ObjectDisposedException when the pointer is null and otherwise
 * builds a new wrapper with the copy constructor.
 */
using System;
using System.Text;

namespace ZalveTia.Data
{
	public class GSOColorParticleEffector : GSOParticleEffector
	{
		public unsafe GSOColorParticleEffector(GSOColorParticleEffector effector)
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

		public unsafe GSOColorParticleEffector()
		{
			bool flag = false;
			try
			{
				// Module1.@new is called with 80 and the result goes to abrt only when non-null.
				// If abrt throws, flag2 stays false and the raw block is deleted.
				GSC.GSColorParticleEffector* ptr = (GSC.GSColorParticleEffector*)Module1.@new(80UL);
				bool flag2 = false;
				GSC.GSColorParticleEffector* ptr2;
				try
				{
					if (ptr != null)
					{
						ptr2 = Module1.abrt(ptr);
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
		/// When bCloned is true, the wrapper stores abru's result and is marked disposable. When it
		/// is false, pEffector itself is stored with m_bDisposable false.
		/// </summary>
		internal unsafe GSOColorParticleEffector(GSC.GSColorParticleEffector* pEffector, bool bCloned)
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
		/// Passes r, g, b and a unchanged to abrq, with the stored pointer cast to
		/// GSC.GSColorParticleEffector*.
		/// </summary>
		public unsafe void SetColorChanged(float r, float g, float b, float a)
		{
			Module1.abrq((GSC.GSColorParticleEffector*)this.m_pParticleEffector, r, g, b, a);
		}

		public unsafe override GSOParticleEffector Clone()
		{
			if (this.m_pParticleEffector == null)
			{
				throw new ObjectDisposedException("GSOColorParticleEffector", InternationalResources.GetString(InternationalResources.InnerHandelNull));
			}
			return new GSOColorParticleEffector(this);
		}
	}
}
