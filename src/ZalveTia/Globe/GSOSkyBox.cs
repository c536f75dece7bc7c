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
