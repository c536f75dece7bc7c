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
		/// Makes and owns a new native camera state.
		/// </summary>
		public unsafe GSOCameraState()
		{
			this.m_pGSCameraState = ((GSC.GSCameraState*)Module1.@new((ulong)sizeof(GSC.GSCameraState)))->Construct();
			this.m_bDisposable = true;
		}

		/// <summary>
		/// bClone nonzero copies the native state into one this wrapper owns; zero borrows it.
		/// </summary>
		internal unsafe GSOCameraState(GSC.GSCameraState* pCameraState, byte bClone)
		{
			this.m_pGSCameraState = bClone != 0 ? GSC._GSCameraState.Clone(pCameraState) : pCameraState;
			this.m_bDisposable = bClone != 0;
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
