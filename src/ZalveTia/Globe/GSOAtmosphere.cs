using System;

namespace ZalveTia.Globe
{
	public class GSOAtmosphere : IDisposable
	{
		private protected unsafe GSC.GSAtmosphere* m_pAtmosphere;

		private protected bool m_bDisposable;

		/// <summary>
		/// Leaves the handle null; the globe hands out working ones.
		/// </summary>
		public GSOAtmosphere()
		{
		}

		/// <summary>
		/// Borrows an object that the globe owns, so Dispose leaves it in place.
		/// </summary>
		internal unsafe GSOAtmosphere(GSC.GSAtmosphere* p)
		{
			this.m_pAtmosphere = p;
			this.m_bDisposable = false;
		}

		internal unsafe GSC.GSAtmosphere* gscHandle
		{
			get
			{
				return this.m_pAtmosphere;
			}
		}

		public unsafe bool ShaderUsing
		{
			get
			{
				return GSC._GSAtmosphere.GetShaderUsing(this.m_pAtmosphere) != 0;
			}
			set
			{
				GSC._GSAtmosphere.SetShaderUsing(this.m_pAtmosphere, value ? ((byte)1) : ((byte)0));
			}
		}

		/// <summary>
		/// Dispose only drops the pointer and never frees the native atmosphere.
		/// </summary>
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.m_bDisposable && this.m_pAtmosphere != null)
				{
					this.m_pAtmosphere = null;
				}
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
