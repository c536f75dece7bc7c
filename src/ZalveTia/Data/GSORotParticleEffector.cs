/*
 * Wraps a native GSC.GSRotParticleEffector through m_pParticleEffector and exposes one float,
 * Rotation, read with abri and written with abrh. Both accessors check the pointer first: reads
 * give 0f and writes are dropped when it is null. Constructors use the shared guarded pattern, in
 * which flag is set last and Dispose(true) runs on any earlier exception. Clone requires a
 * non-null pointer and copies through the copy constructor.
 */
using System;
using System.Text;

namespace ZalveTia.Data
{
	public class GSORotParticleEffector : GSOParticleEffector
	{
		public unsafe GSORotParticleEffector(GSORotParticleEffector effector)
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

		public unsafe GSORotParticleEffector()
		{
			bool flag = false;
			try
			{
				// Module1.@new receives 72. If abrj throws, flag2 is still false, so the block
				// from @new is freed with Module1.delete before the exception reaches the outer
				// finally.
				GSC.GSRotParticleEffector* ptr = (GSC.GSRotParticleEffector*)Module1.@new(72UL);
				bool flag2 = false;
				GSC.GSRotParticleEffector* ptr2;
				try
				{
					if (ptr != null)
					{
						ptr2 = Module1.abrj(ptr);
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
		/// The bCloned false path stores the given pointer and sets m_bDisposable false. The true
		/// path stores abru's result with m_bDisposable true.
		/// </summary>
		internal unsafe GSORotParticleEffector(GSC.GSRotParticleEffector* pEffector, bool bCloned)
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

		public unsafe float Rotation
		{
			// A null pointer returns 0f, the same value as a stored rotation of zero.
			get
			{
				GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
				if (pParticleEffector != null)
				{
					return Module1.abri((GSC.GSRotParticleEffector*)pParticleEffector);
				}
				return 0f;
			}
			// Writing to a wrapper with a null pointer has no effect, so a later read returns 0f
			// rather than the assigned value.
			set
			{
				GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
				if (pParticleEffector != null)
				{
					Module1.abrh((GSC.GSRotParticleEffector*)pParticleEffector, value);
				}
			}
		}

		public unsafe override GSOParticleEffector Clone()
		{
			if (this.m_pParticleEffector == null)
			{
				throw new ObjectDisposedException("GSORotParticleEffector", InternationalResources.GetString(InternationalResources.InnerHandelNull));
			}
			return new GSORotParticleEffector(this);
		}
	}
}
