/*
 * Wraps a native GSC.GSMoveParticleEffector held in m_pParticleEffector. It exposes a start and
 * end acceleration and two angles, AngleXZ and AngleXY. Start and end are written together through
 * abqz, so each single-value setter first reads the other value back from the native object and
 * passes it along unchanged. Every accessor checks the pointer: getters return 0f and setters do
 * nothing when it is null. Constructors dispose on partial failure, and Clone copies through the
 * copy constructor after a null check.
 */
using System;
using System.Text;

namespace ZalveTia.Data
{
	public class GSOMoveParticleEffector : GSOParticleEffector
	{
		public unsafe GSOMoveParticleEffector(GSOMoveParticleEffector effector)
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

		public unsafe GSOMoveParticleEffector()
		{
			bool flag = false;
			try
			{
				// Module1.@new receives 120. A null block leaves ptr2 null, while an exception
				// from abrg frees the block via Module1.delete.
				GSC.GSMoveParticleEffector* ptr = (GSC.GSMoveParticleEffector*)Module1.@new(120UL);
				bool flag2 = false;
				GSC.GSMoveParticleEffector* ptr2;
				try
				{
					if (ptr != null)
					{
						ptr2 = Module1.abrg(ptr);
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
		/// bCloned true stores abru's result and marks it disposable; bCloned false adopts
		/// pEffector as is, with m_bDisposable false.
		/// </summary>
		internal unsafe GSOMoveParticleEffector(GSC.GSMoveParticleEffector* pEffector, bool bCloned)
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

		public unsafe float StartAcceleration
		{
			get
			{
				GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
				if (pParticleEffector != null)
				{
					return Module1.abrf((GSC.GSMoveParticleEffector*)pParticleEffector);
				}
				return 0f;
			}
			// The current end value (abre) is read and passed back, so only the start changes.
			// With start 1 and end 3, setting 2 calls abqz(p, 2, 3).
			set
			{
				GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
				if (pParticleEffector != null)
				{
					Module1.abqz((GSC.GSMoveParticleEffector*)this.m_pParticleEffector, value, Module1.abre((GSC.GSMoveParticleEffector*)pParticleEffector));
				}
			}
		}

		public unsafe float EndAcceleration
		{
			get
			{
				GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
				if (pParticleEffector != null)
				{
					return Module1.abre((GSC.GSMoveParticleEffector*)pParticleEffector);
				}
				return 0f;
			}
			// The current start value (abrf) is passed back with the new end. With start 1 and end
			// 3, setting 5 calls abqz(p, 1, 5).
			set
			{
				GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
				if (pParticleEffector != null)
				{
					Module1.abqz((GSC.GSMoveParticleEffector*)this.m_pParticleEffector, Module1.abrf((GSC.GSMoveParticleEffector*)pParticleEffector), value);
				}
			}
		}

		/// <summary>
		/// The getter reads through abrd and the setter writes through abrc, independently of the
		/// acceleration pair and of AngleXY.
		/// </summary>
		public unsafe float AngleXZ
		{
			get
			{
				GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
				if (pParticleEffector != null)
				{
					return Module1.abrd((GSC.GSMoveParticleEffector*)pParticleEffector);
				}
				return 0f;
			}
			set
			{
				GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
				if (pParticleEffector != null)
				{
					Module1.abrc((GSC.GSMoveParticleEffector*)pParticleEffector, value);
				}
			}
		}

		/// <summary>
		/// The getter reads through abrb and the setter writes through abra. Both fall back to 0f
		/// or no action when the pointer is null.
		/// </summary>
		public unsafe float AngleXY
		{
			get
			{
				GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
				if (pParticleEffector != null)
				{
					return Module1.abrb((GSC.GSMoveParticleEffector*)pParticleEffector);
				}
				return 0f;
			}
			set
			{
				GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
				if (pParticleEffector != null)
				{
					Module1.abra((GSC.GSMoveParticleEffector*)pParticleEffector, value);
				}
			}
		}

		/// <summary>
		/// Sets both values in one abqz call, so no read-back is needed, unlike the single-value
		/// property setters.
		/// </summary>
		public unsafe void SetAcceleration(float fStartVal, float fEndVal)
		{
			GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
			if (pParticleEffector != null)
			{
				Module1.abqz((GSC.GSMoveParticleEffector*)pParticleEffector, fStartVal, fEndVal);
			}
		}

		/// <summary>
		/// Calls the one-argument form of abqz. What that form does to the start and end values is
		/// decided in abqz, not here.
		/// </summary>
		public unsafe void SetAcceleration(float value)
		{
			GSC.GSParticleEffector* pParticleEffector = this.m_pParticleEffector;
			if (pParticleEffector != null)
			{
				Module1.abqz((GSC.GSMoveParticleEffector*)pParticleEffector, value);
			}
		}

		public unsafe override GSOParticleEffector Clone()
		{
			if (this.m_pParticleEffector == null)
			{
				throw new ObjectDisposedException("GSOMoveParticleEffector", InternationalResources.GetString(InternationalResources.InnerHandelNull));
			}
			return new GSOMoveParticleEffector(this);
		}
	}
}
