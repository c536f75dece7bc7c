/*
 * Holds a field's name, type and width as plain managed values, with no native object behind it.
 */
using System;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.ExceptionServices;
using GSC;

namespace ZalveTia.Data
{
	public class GSOFieldDefn
	{
		private string m_strName;
		private int m_nWidth;
		private EnumFieldType m_enType;
		/// <summary>
		/// No validation: any name, including null, and any width are stored as given.
		/// </summary>
		public GSOFieldDefn(string name, EnumFieldType eType, int width)
		{
			this.m_strName = name;
			this.m_nWidth = width;
			this.m_enType = eType;
		}
		public GSOFieldDefn()
		{
			this.m_strName = "";
			this.m_enType = EnumFieldType.None;
			this.m_nWidth = 0;
		}
		public string Name
		{
			get
			{
				return this.m_strName;
			}
			set
			{
				this.m_strName = value;
			}
		}
		public int Width
		{
			get
			{
				return this.m_nWidth;
			}
			set
			{
				this.m_nWidth = value;
			}
		}
		public EnumFieldType Type
		{
			get
			{
				return this.m_enType;
			}
			set
			{
				this.m_enType = value;
			}
		}
		/// <summary>
		/// For a default-constructed definition this gives {Name=,Type=None,Width=0}; a null name
		/// adds nothing after Name=, and Width is formatted with the current culture.
		/// </summary>
		public override string ToString()
		{
			return string.Concat(new string[]
			{
				"{Name=" + this.m_strName,
				",Type=",
				this.m_enType.ToString(CultureInfo.CurrentCulture),
				",Width=",
				this.m_nWidth.ToString(CultureInfo.CurrentCulture),
				"}"
			});
		}
	}
}
