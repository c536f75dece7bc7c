/*
 * Gives shared internal checks: name validation turned into a localized message, duplicate
 * detection in an int array, case-insensitive comparison, directory and extension handling for
 * file paths, encode-type range checks, and zero tests within a tolerance. The single-argument
 * IsZero reads its bounds from Environment, so changing those bounds changes its result
 * everywhere.
 */
using ZalveTia.Data;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace ZalveTia.Data
{
	public static partial class GSOToolkit
	{
		/// <summary>
		/// The switch only picks a resource key, and GetString runs only when a key was picked.
		/// Valid and any unlisted state leave the message null and return true.
		/// </summary>
		internal static bool IsValidFieldInfoOrDatasetName(string name, out string errorMessage)
		{
			bool result = true;
			errorMessage = null;
			switch (GSOToolkit.CheckFieldInfoOrDatasetName(name))
			{
			case EnumInvalidState.Valid:
				errorMessage = null;
				break;
			case EnumInvalidState.Null:
				errorMessage = InternationalResources.ArgumentIsNull;
				break;
			case EnumInvalidState.Empty:
				errorMessage = InternationalResources.StringIsEmpty;
				break;
			case EnumInvalidState.OutOfRange:
				errorMessage = InternationalResources.InvalidName_OutOfRange;
				break;
			case EnumInvalidState.InvalidChar:
				errorMessage = InternationalResources.InvalidName_InvalidChar;
				break;
			case EnumInvalidState.PrefixError:
				errorMessage = InternationalResources.InvalidName_PrefixError;
				break;
			default:
				errorMessage = null;
				break;
			}
			if (!string.IsNullOrEmpty(errorMessage))
			{
				result = false;
				errorMessage = InternationalResources.GetString(errorMessage);
			}
			return result;
		}

		/// <summary>
		/// Keeps a sorted list and binary-searches each value before inserting it, returning true
		/// at the first repeat. Tracing {3,1,3} gives [3], then [1,3], and then 3 is found at mid
		/// 1, so the result is true. An empty array returns false.
		/// </summary>
		internal static bool DoesArrayContainSameValue(int[] arr)
		{
			int count = arr.Length;
			List<int> list = new List<int>();
			for (int i = 0; i < count; i++)
			{
				int value = arr[i];
				int low = 0;
				int high = list.Count - 1;
				int midValue;
				while (low <= high)
				{
					int mid = (high + low) / 2;
					midValue = list[mid];
					if (midValue == value)
					{
						return true;
					}
					if (midValue < value)
					{
						low = mid + 1;
					}
					else
					{
						high = mid - 1;
					}
				}
				// When the loop ends, low is the insertion point that keeps the list sorted.
				list.Insert(low, value);
			}
			return false;
		}

		internal static bool IsEqulasIgnoreCase(string str1, string str2)
		{
			// Uses current-culture, case-insensitive rules. Under string.Compare two nulls are
			// equal, and null is less than any string.
			return string.Compare(str1, str2, true, CultureInfo.CurrentCulture) == 0;
		}

		internal static bool IsDirectoryExisted(string fileName, out string errorMessage)
		{
			bool result = true;
			errorMessage = null;
			// A bare file name has an empty directory part, which the check below counts as
			// existing.
			string directoryName = Path.GetDirectoryName(fileName);
			if (directoryName.Length > 0 && !Directory.Exists(directoryName))
			{
				errorMessage = InternationalResources.GetString(InternationalResources.DirectoryNotFound) + "\"" + directoryName + "\"";
				result = false;
			}
			return result;
		}

		internal static string GetAvailableFileName(string fileName, string expectedExtension)
		{
			// The extension comparison ignores case. With ".shp", "map.SHP" is kept, "map" becomes
			// "map.shp" and "map.txt" becomes "map.txt.shp".
			if (string.Compare(Path.GetExtension(fileName), expectedExtension, true, CultureInfo.CurrentCulture) != 0)
			{
				fileName += expectedExtension;
			}
			return fileName;
		}

		/// <summary>
		/// Vector data rejects Shp through Utf16 inclusive, and other data rejects Gbk through
		/// Utf16be. Both ranges depend on the declaration order of EnumEncodeType.
		/// </summary>
		internal static bool IsValidEncodeType(bool isVector, EnumEncodeType encodeType)
		{
			bool result = true;
			if (isVector)
			{
				if (encodeType >= EnumEncodeType.Shp && encodeType <= EnumEncodeType.Utf16)
				{
					result = false;
				}
			}
			else
			{
                if (EnumEncodeType.Gbk <= encodeType && encodeType <= EnumEncodeType.Utf16be)
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Both bounds are inclusive. If minPrecision is above maxPrecision, every value gives
		/// false.
		/// </summary>
		public static bool IsZero(double value, double minPrecision, double maxPrecision)
		{
			return minPrecision <= value && maxPrecision >= value;
		}

		public static bool IsZero(double value, double precision)
		{
			// The sign of precision is dropped, so 0.5 and -0.5 both accept the range -0.5 through
			// 0.5.
			double num = System.Math.Abs(precision);
			return System.Math.Abs(precision) * -1.0 <= value && num >= value;
		}

		public static bool IsZero(double value)
		{
			return Environment.MinEqualZeroPrecision <= value && Environment.MaxEqualZeroPrecision >= value;
		}
	}
}
