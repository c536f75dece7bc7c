using GSC;

namespace ZalveTia.Data
{
	/// <summary>
	/// The text style of a marker, label, HUD control, status bar or screen text. Every caller
	/// passes bClone 0: the wrapper borrows the native text style of its owner and never frees it.
	/// </summary>
	public class GSOTextStyle
	{
		private protected unsafe GSTextStyle* m_pTextStyle;

		internal unsafe GSTextStyle* gscHandle
		{
			get
			{
				return this.m_pTextStyle;
			}
		}

		internal unsafe GSOTextStyle(GSTextStyle* pTextStyle, byte bClone)
		{
			this.m_pTextStyle = pTextStyle;
		}
	}
}
