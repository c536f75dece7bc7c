/*
 * Wraps a native feature pointer with reference counting. The public constructor allocates and
 * constructs a new native feature. The internal constructor either clones the given feature or
 * shares it with an added reference. The copy constructor always clones. Every member checks for a
 * null pointer first and then falls back to a default such as -1 or null. Disposing by either path
 * releases the reference once and clears the pointer, so later calls do nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using ZalveTia;
using ZalveTia.Data;
using ZalveTia.Engine;
using GSC;

namespace ZalveTia.Data
{
	/// <summary>
	/// 要素类
	/// </summary>
	public partial class GSOFeature : IDisposable
	{
		/// <summary>
		/// Exposes the raw native pointer so that other wrappers in the assembly can pass it to
		/// native calls.
		/// </summary>
		unsafe internal GSC.GSFeature* gscHandle
		{
			get { return m_pFeature; }
		}

		/// <summary>
		/// Stays null when the copy constructor gets a null or released source, and is set to null
		/// again after release.
		/// </summary>
		unsafe private protected GSC.GSFeature* m_pFeature;

		/// <summary>
		/// Makes a new native feature in no dataset, holding this wrapper's reference.
		/// </summary>
		unsafe public GSOFeature()
		{
			// Module1.@new reserves raw memory the size of GSFeature, and GSFeature_Construct
			// builds the feature in it; the pointer it returns is what gets stored.
			m_pFeature = GSCNative.GSFeature_Construct((GSC.GSFeature*)Module1.@new((ulong)sizeof(GSC.GSFeature)));
		}

		/// <summary>
		/// A borrowed feature gets one more reference, which Dispose gives back; a cloned one is a
		/// new feature.
		/// </summary>
		unsafe internal GSOFeature(GSC.GSFeature* pFeature, byte bClone)
		{
			// With a null pointer, bClone is ignored: the else branch stores null and skips
			// AddRef.
			if (pFeature != null && bClone != 0)
			{
				m_pFeature = GSCNative.GSFeature_Clone(pFeature);
			}
			else
			{
				m_pFeature = pFeature;
				if (pFeature != null)
				{
					GSCNative.GSFeature_AddRef(pFeature);
				}
			}
		}

		/// <summary>
		/// 复制要素
		/// </summary>
		unsafe public GSOFeature(GSOFeature feature)
		{
			// A null source, or one already disposed, leaves this wrapper empty, so its members
			// return their defaults.
			if (feature != null && feature.m_pFeature != null)
			{
				m_pFeature = GSCNative.GSFeature_Clone(feature.m_pFeature);
			}
		}

		unsafe private void ReleaseInnerPointer()
		{
			// Clearing the pointer after Release makes a second Dispose a no-op instead of a
			// second release.
			if (this.m_pFeature != null)
			{
				GSCNative.GSFeature_Release(this.m_pFeature);
				this.m_pFeature = null;
			}
		}

		private void NativeDispose()
		{
			this.ReleaseInnerPointer();
		}

		private void NativeFinalize()
		{
			this.ReleaseInnerPointer();
		}

		/// <summary>
		/// 返回要素所属的数据集
		/// </summary>
		unsafe public GSODataset Dataset
		{
			get
			{
				if (this.m_pFeature != null)
				{
					GSC.GSDataset* pDataset = GSCNative.GSFeature_GetDataset(this.m_pFeature);
					if (null == pDataset)
					{
						return null;
					}
					// A new managed dataset wrapper is built on each read; a feature in no dataset
					// returns null before this line.
					return GSODataset.CreateManagedInstance(pDataset);
				}

				return null;
			}
		}

		/// <summary>
		/// 获取指定要素字段的定义
		/// </summary>
		public GSOFieldDefn GetFieldDefn(string fieldName)
		{
			// An unknown or null name yields -1 from GetFieldIndex, and that index then goes to
			// the int overload.
			return GetFieldDefn(GetFieldIndex(fieldName));
		}

		/// <summary>
		/// 获取指定要素字段的索引，没有该字段时返回-1
		/// </summary>
		unsafe public int GetFieldIndex(string fieldName)
		{
			if (this.m_pFeature != null && fieldName != null)
			{
				return GSCNative.GSFeature_GetFieldIndex(this.m_pFeature, fieldName);
			}
			return -1;
		}

		/// <summary>
		/// 获取指定索引处要素字段的定义，索引超出范围时返回null
		/// </summary>
		unsafe public GSOFieldDefn GetFieldDefn(int nIndex)
		{
			if (this.m_pFeature != null)
			{
				GSC.GSFieldAttr.GSFieldDef* pFieldDef = GSCNative.GSFeature_GetFieldDef(this.m_pFeature, nIndex);
				if (pFieldDef != null)
				{
					// Copies the name, type and width into a new GSOFieldDefn rather than keeping
					// the native definition pointer.
					return new GSOFieldDefn(GSOConverter.ToString(pFieldDef->GetName()), (EnumFieldType)pFieldDef->GetFieldType(), pFieldDef->GetWidth());
				}
			}
			return null;
		}

		/// <summary>
		/// 删除自定义属性
		/// </summary>
		unsafe public void DeleteField(int nIndex)
		{
			if (this.m_pFeature != null)
			{
				GSCNative.GSFeature_DeleteField(this.m_pFeature, nIndex);
			}
		}

		unsafe public string ToKML()
		{
			return "";
		}

		public void FromKML(string fieldName)
		{
		}

		/// <summary>
		/// 判断是否是同一内部原生要素对象
		/// </summary>
		/// <param name="other">其他对象</param>
		/// <returns>是否是同一内部原生要素对象</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsSameInnerObject(GSOFeature other)
		{
			if (other != null)
			{
				// Compares pointers only: wrappers that share a borrowed feature match, and a
				// clone never matches its source.
				return (m_pFeature == other.m_pFeature);
			}

			return false;
		}

		/// <summary>
		/// 要素的克隆
		/// </summary>
		public virtual GSOFeature Clone()
		{
			// Goes through the copy constructor, so the result owns its own native copy.
			return new GSOFeature(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			// Both branches end in ReleaseInnerPointer, so explicit disposal and finalization
			// release the feature the same way.
			if (bDisposing)
			{
				this.NativeDispose();
			}
			else
			{
				this.NativeFinalize();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			// The reference is already released, so the finalizer must not run this again.
			GC.SuppressFinalize(this);
		}
	}
}
