using System;

namespace ZalveTia.Globe
{
	public class GSOCameraState : IDisposable
	{
		private protected unsafe GSC.GSCameraState* m_pGSCameraState;

		private protected bool m_bDisposable;

		internal unsafe GSC.GSCameraState* gscHandle
		{
			get
			{
				return this.m_pGSCameraState;
			}
		}

		/// <summary>
		/// Native state is freed only when the wrapper is marked disposable. After that the handle
		/// is null, so a second Dispose does nothing.
		/// </summary>
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.m_bDisposable && this.m_pGSCameraState != null)
				{
					GSC._GSCameraState.Delete(this.m_pGSCameraState);
					this.m_pGSCameraState = null;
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
