namespace ZalveTia.Data
{
	public static partial class GSOToolkit
	{
		/// <summary>
		/// 字段名或数据集名的最大长度
		/// </summary>
		internal const int MaxNameLength = 30;

		/// <summary>
		/// A name holds letters, digits and underscores, starts with a letter and is at most
		/// MaxNameLength characters long.
		/// </summary>
		internal static EnumInvalidState CheckFieldInfoOrDatasetName(string name)
		{
			if (name == null)
			{
				return EnumInvalidState.Null;
			}
			if (name.Length == 0)
			{
				return EnumInvalidState.Empty;
			}
			if (name.Length > MaxNameLength)
			{
				return EnumInvalidState.OutOfRange;
			}
			foreach (char c in name)
			{
				if (!char.IsLetterOrDigit(c) && c != '_')
				{
					return EnumInvalidState.InvalidChar;
				}
			}
			if (!char.IsLetter(name[0]))
			{
				return EnumInvalidState.PrefixError;
			}
			return EnumInvalidState.Valid;
		}
	}
}
