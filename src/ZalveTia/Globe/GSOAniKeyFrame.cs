namespace ZalveTia.Globe
{
	/// <summary>
	/// Animation key frame of an object's time line.
	/// </summary>
	public class GSOAniKeyFrame
	{
		/// <summary>
		/// Pointer to internal handle.
		/// </summary>
		private protected unsafe GSC.GSAniKeyFrame* m_pAniKeyFrame;

		/// <summary>
		/// Wraps a key frame that its time line owns.
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal unsafe GSOAniKeyFrame(GSC.GSAniKeyFrame* pAniKeyFrame)
		{
			m_pAniKeyFrame=pAniKeyFrame;
		}
	}
}
