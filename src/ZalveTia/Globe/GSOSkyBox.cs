using System;

namespace ZalveTia.Globe
{
	/// <summary>
	/// This wrapper only manages the native sky box's lifetime. The native delete runs only when
	/// the wrapper owns it.
	/// </summary>
	public class GSOSkyBox : IDisposable
	{
		private protected unsafe GSC.GSSkyBox* m_pSkyBox;

		private protected bool m_bDisposable;

		/// <summary>
		/// Leaves the handle null; the globe hands out working ones.
		/// </summary>
		public GSOSkyBox()
		{
		}

		/// <summary>
		/// Borrows an object that the globe owns, so Dispose leaves it in place.
		/// </summary>
		internal unsafe GSOSkyBox(GSC.GSSkyBox* p)
		{
			this.m_pSkyBox = p;
			this.m_bDisposable = false;
		}

		internal unsafe GSC.GSSkyBox* gscHandle
		{
			get
			{
				return this.m_pSkyBox;
			}
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.m_bDisposable && this.m_pSkyBox != null)
				{
					GSC._GSSkyBox.Delete(this.m_pSkyBox);
					this.m_pSkyBox = null;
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
