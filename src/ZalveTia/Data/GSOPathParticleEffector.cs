/*
 * Wraps a native GSC.GSPathParticleEffector in the inherited m_pParticleEffector pointer, adding
 * no settings of its own. Each constructor assigns the pointer and m_bDisposable inside a try and
 * sets flag last, so any failure calls Dispose(true). Clone throws ObjectDisposedException for a
 * null pointer and otherwise returns a copy-constructed wrapper.
 */
using System;
using System.Text;

namespace ZalveTia.Data
{
	public class GSOPathParticleEffector : GSOParticleEffector
	{
		public unsafe GSOPathParticleEffector(GSOPathParticleEffector effector)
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

		public unsafe GSOPathParticleEffector()
		{
			bool flag = false;
			try
			{
				// Module1.@new receives 64. Only a non-null block reaches abqx, and an exception
				// there sends the block to Module1.delete because flag2 is still false.
				GSC.GSPathParticleEffector* ptr = (GSC.GSPathParticleEffector*)Module1.@new(64UL);
				bool flag2 = false;
				GSC.GSPathParticleEffector* ptr2;
				try
				{
					if (ptr != null)
					{
						ptr2 = Module1.abqx(ptr);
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
		/// A pointer adopted with bCloned false is marked not disposable. With true, abru's result
		/// is stored and marked disposable instead.
		/// </summary>
		internal unsafe GSOPathParticleEffector(GSC.GSPathParticleEffector* pEffector, bool bCloned)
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

		public unsafe override GSOParticleEffector Clone()
		{
			if (this.m_pParticleEffector == null)
			{
				throw new ObjectDisposedException("GSOPathParticleEffector", InternationalResources.GetString(InternationalResources.InnerHandelNull));
			}
			return new GSOPathParticleEffector(this);
		}
	}
}
