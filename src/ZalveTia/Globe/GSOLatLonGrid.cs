/*
 * Borrows the globe's latitude/longitude grid and toggles whether its text and lines show, passing
 * each bool to native code as a byte. Dispose deletes only when m_bDisposable is set.
 */
using System;

namespace ZalveTia.Globe
{
	public class GSOLatLonGrid : IDisposable
	{
		private protected unsafe GSC.GSLatLonGrid* m_pLatLonGrid;

		private protected bool m_bDisposable;

		internal unsafe GSC.GSLatLonGrid* gscHandle
		{
			get
			{
				return this.m_pLatLonGrid;
			}
		}

		/// <summary>
		/// Leaves the handle null; the globe hands out working ones.
		/// </summary>
		public GSOLatLonGrid()
		{
		}

		/// <summary>
		/// Wraps the grid that a globe owns, without owning it.
		/// </summary>
		internal unsafe GSOLatLonGrid(GSC.GSLatLonGrid* pLatLonGrid)
		{
			this.m_pLatLonGrid = pLatLonGrid;
			this.m_bDisposable = false;
		}

		public unsafe bool TextVisible
		{
			get
			{
				// Any nonzero byte from native code reads as true.
				return GSC._GSLatLonGrid.GetTextVisible(this.m_pLatLonGrid) != 0;
			}
			set
			{
				GSC._GSLatLonGrid.SetTextVisible(this.m_pLatLonGrid, value ? ((byte)1) : ((byte)0));
			}
		}

		public unsafe bool LineVisible
		{
			get
			{
				return GSC._GSLatLonGrid.GetLineVisible(this.m_pLatLonGrid) != 0;
			}
			set
			{
				GSC._GSLatLonGrid.SetLineVisible(this.m_pLatLonGrid, value ? ((byte)1) : ((byte)0));
			}
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				// A borrowed grid is left alone; an owned one is deleted once and its pointer
				// nulled.
				if (this.m_bDisposable && this.m_pLatLonGrid != null)
				{
					GSC._GSLatLonGrid.Delete(this.m_pLatLonGrid);
					this.m_pLatLonGrid = null;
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
