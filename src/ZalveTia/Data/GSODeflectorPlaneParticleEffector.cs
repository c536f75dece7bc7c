/*
 * Wraps a native GSC.GSDeflectorPlaneParticleEffector through the inherited m_pParticleEffector
 * pointer and exposes its Bounce value as a float property. The constructors either create a new
 * native object, take abru's result for an existing one, or adopt a raw pointer without marking it
 * disposable. Each constructor is guarded so that an exception before completion calls
 * Dispose(true). Bounce is read with abqq and written with abqp, and both accessors do nothing
 * useful when the pointer is null.
 */
using System;
using System.Text;

namespace ZalveTia.Data
{
	public class GSODeflectorPlaneParticleEffector : GSOParticleEffector
	{
		public unsafe GSODeflectorPlaneParticleEffector(GSODeflectorPlaneParticleEffector effector)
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

		public unsafe GSODeflectorPlaneParticleEffector()
		{
			bool flag = false;
			try
			{
				// The value 96 is passed to Module1.@new. A null result skips abqw and leaves
				// m_pParticleEffector null while m_bDisposable is still set true.
				GSC.GSDeflectorPlaneParticleEffector* ptr = (GSC.GSDeflectorPlaneParticleEffector*)Module1.@new(96UL);
				bool flag2 = false;
				GSC.GSDeflectorPlaneParticleEffector* ptr2;
				try
				{
					if (ptr != null)
					{
						ptr2 = Module1.abqw(ptr);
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
		/// bCloned selects between keeping abru's result, marked disposable, and keeping pEffector
		/// as given, marked not disposable.
		/// </summary>
		internal unsafe GSODeflectorPlaneParticleEffector(GSC.GSDeflectorPlaneParticleEffector* pEffector, bool bCloned)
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

		public unsafe float Bounce
		{
			// With a null pointer the getter returns 0f instead of throwing, so 0f can mean either
			// a stored zero or no native object.
			get
			{
				GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
				if (pParticleEffector != null)
				{
					return Module1.abqq((GSC.GSDeflectorPlaneParticleEffector*)pParticleEffector);
				}
				return 0f;
			}
			// A write on a null pointer is silently dropped: setting Bounce = 0.5f and reading it
			// back then gives 0f.
			set
			{
				GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
				if (pParticleEffector != null)
				{
					Module1.abqp((GSC.GSDeflectorPlaneParticleEffector*)pParticleEffector, value);
				}
			}
		}

		public unsafe override GSOParticleEffector Clone()
		{
			if (this.m_pParticleEffector == null)
			{
				throw new ObjectDisposedException("GSODeflectorPlaneParticleEffector", InternationalResources.GetString(InternationalResources.InnerHandelNull));
			}
			return new GSODeflectorPlaneParticleEffector(this);
		}
	}
}
