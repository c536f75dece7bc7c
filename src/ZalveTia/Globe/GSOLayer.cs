/*
 * Wraps a native globe layer behind an abstract base class. CreateInstance reads the native layer
 * type and returns a GSOMemoryLayer, GSOImageLayer or GSOPageLODFeatureLayer, or null for a null
 * or unknown layer. Each property forwards to the native layer when the pointer is set and
 * otherwise returns a fixed default. Disposal never frees native memory; it only clears the
 * pointer. An explicit Dispose() first requires m_bDisposable and throws InvalidOperationException
 * when it is false, as every constructor here leaves it.
 */
using System;
using System.Text;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ZalveTia.Engine;
using ZalveTia.Data;
using GSC;

namespace ZalveTia.Globe
{
	/// <summary>
	/// 图层类
	/// </summary>
	public abstract partial class GSOLayer : IDisposable
	{
		unsafe internal GSC.GSLayer* gscHandle
		{
			get { return m_pLayer; }
			set { m_pLayer = value; }
		}

		unsafe private protected GSC.GSLayer* m_pLayer;
		private protected bool m_bDisposable;

		/// <summary>
		/// 构造方法（供子类使用）
		/// </summary>
		unsafe protected GSOLayer()
		{
			// Subclasses built through this constructor start with no native layer, and every
			// property returns its default until m_pLayer is assigned.
			m_bDisposable = false;

			m_pLayer = null;
		}

		unsafe internal GSOLayer(GSC.GSLayer* pLayer)
		{
			m_pLayer = pLayer;
			m_bDisposable = false;
		}

		unsafe internal static GSOLayer CreateManagedInstance(GSC.GSLayer* pGSLayer)
		{
			// Passes bCloned as false and then forces m_bDisposable to false, so an explicit
			// Dispose on the result throws.
			GSOLayer oLayer = GSOLayer.CreateInstance(pGSLayer, false);
			if (null != oLayer)
			{
				oLayer.m_bDisposable = false;
			}

			return oLayer;
		}

		/// <summary>
		/// Wraps the native layer in the class of its kind; a null layer gives null. The layer
		/// belongs to the globe, so the wrapper never frees it.
		/// </summary>
		unsafe internal static GSOLayer CreateInstance(GSC.GSLayer* pGSLayer, [MarshalAs(UnmanagedType.U1)] bool bCloned)
		{
			if (pGSLayer == null)
				return null;

			// Casts the pointer to the subclass's native type that matches the reported layer
			// type; any other type falls through to the null return below.
			switch (pGSLayer->GetLayerType())
			{
			case GSC.GSLayer.LayerType.Memory:
				return new GSOMemoryLayer((GSC.GSMemoryLayer*)pGSLayer, bCloned);
			case GSC.GSLayer.LayerType.Image:
				return new GSOImageLayer((GSC.GSImageLayer*)pGSLayer, bCloned);
			case GSC.GSLayer.LayerType.Feature:
				return new GSOPageLODFeatureLayer((GSC.GSFeatureLayer*)pGSLayer, bCloned);
			}
			return null;
		}

		/// <summary>
		/// Forgets the native layer, which stays with the globe; a second call does nothing.
		/// </summary>
		unsafe private void ReleaseInnerPointer()
		{
			// Makes no native call, since the layer itself stays with its owner.
			m_pLayer = null;
		}

		private void NativeDispose()
		{
			// This check runs only for an explicit Dispose; the finalizer path skips it and just
			// clears the pointer.
			if (!m_bDisposable)
			{
				throw new InvalidOperationException(InternationalResources.GetString(InternationalResources.CannotDispose));
			}

			ReleaseInnerPointer();
		}

		/// <summary>
		/// 图层是否可视
		/// </summary>
		unsafe public bool Visible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (m_pLayer != null)
					return GSCNative.GSLayer_GetVisible(m_pLayer) != 0;

				return false;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (m_pLayer != null)
					GSCNative.GSLayer_SetVisible(m_pLayer, (byte)(value ? 1 : 0));
			}
		}

		/// <summary>
		/// 图层是否能被选取判断
		/// </summary>
		unsafe public bool Selectable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (m_pLayer != null)
					return GSCNative.GSLayer_GetSelectable(m_pLayer) != 0;

				return false;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (m_pLayer != null)
					GSCNative.GSLayer_SetSelectable(m_pLayer, (byte)(value ? 1 : 0));
			}
		}

		/// <summary>
		/// 图层是否可编辑
		/// </summary>
		unsafe public bool Editable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (m_pLayer != null)
					return GSCNative.GSLayer_GetEditable(m_pLayer) != 0;

				return false;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (m_pLayer != null)
					GSCNative.GSLayer_SetEditable(m_pLayer, (byte)(value ? 1 : 0));
			}
		}

		/// <summary>
		/// 图层是否与其他图层碰撞判断
		/// </summary>
		unsafe public bool Collidable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (m_pLayer != null)
					return GSCNative.GSLayer_GetCollidable(m_pLayer) != 0;

				return false;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (m_pLayer != null)
					GSCNative.GSLayer_SetCollidable(m_pLayer, (byte)(value ? 1 : 0));
			}
		}

		/// <summary>
		/// 是否只显示最近格网要素
		/// </summary>
		unsafe public bool OnlyShowMostNearRange
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (m_pLayer != null)
					return GSCNative.GSLayer_GetOnlyShowMostNearRange(m_pLayer) != 0;

				return false;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (m_pLayer != null)
					GSCNative.GSLayer_SetOnlyShowMostNearRange(m_pLayer, (byte)(value ? 1 : 0));
			}
		}

		/// <summary>
		/// 不透明度[0~100]
		/// </summary>
		unsafe public double Opaque
		{
			get
			{
				if (m_pLayer != null)
					return GSCNative.GSLayer_GetOpaque(m_pLayer) * 100.0;

				return 100;
			}

			set
			{
				// Example: setting 33 stores 0.33f, which reads back as about 33.0000013 because
				// of float rounding. The value is not clamped to 0–100 here.
				if (m_pLayer != null)
					GSCNative.GSLayer_SetOpaque(m_pLayer, (float)(value / 100.0));
			}
		}

		/// <summary>
		/// 图层的数据集
		/// </summary>
		unsafe public GSODataset Dataset
		{
			get
			{
				if (m_pLayer != null)
					return GSODataset.CreateManagedInstance(GSCNative.GSLayer_GetDataset(m_pLayer));

				return null;
			}
		}

		/// <summary>
		/// 图层样式ID
		/// </summary>
		unsafe public int StyleID
		{
			get
			{
				if (m_pLayer != null)
					return GSCNative.GSLayer_GetStyleID(m_pLayer);

				return 0;
			}

			set
			{
				if (m_pLayer != null)
					GSCNative.GSLayer_SetStyleID(m_pLayer, value);
			}
		}

		/// <summary>
		/// 图层样式
		/// </summary>
		unsafe public GSOStyle Style
		{
			get
			{
				if (m_pLayer != null)
				{
					GSC.GSStyle* pStyle = GSCNative.GSLayer_GetStyle(m_pLayer);
					if (pStyle != null)
						return GSOStyle.CreateManagedInstance(pStyle);
				}

				return null;
			}

			set
			{
				if (m_pLayer != null)
				{
					// Null is passed through so that the native layer clears its style rather than
					// keeping the old one.
					if (null == value)
						GSCNative.GSLayer_SetStyle(m_pLayer, null);
					else
						GSCNative.GSLayer_SetStyle(m_pLayer, value.gscHandle);
				}
			}
		}

		/// <summary>
		/// 图层拉伸样式
		/// </summary>
		unsafe public GSOExtrudeStyle ExtrudeStyle
		{
			get
			{
				if (m_pLayer != null)
				{
					GSC.GSExtrudeStyle* pExtrudeStyle = GSCNative.GSLayer_GetExtrudeStyle(m_pLayer);
					if (pExtrudeStyle != null)
						return new GSOExtrudeStyle(pExtrudeStyle, 0);
				}

				return null;
			}

			set
			{
				if (m_pLayer != null)
				{
					if (null == value)
						GSCNative.GSLayer_SetExtrudeStyle(m_pLayer, null);
					else
						GSCNative.GSLayer_SetExtrudeStyle(m_pLayer, value.gscHandle);
				}
			}
		}

		/// <summary>
		/// 图层高亮风格
		/// </summary>
		unsafe public GSOStyle HighLightStyle
		{
			get
			{
				if (m_pLayer != null)
				{
					GSC.GSStyle* pStyle = GSCNative.GSLayer_GetHighLightStyle(m_pLayer);
					if (pStyle != null)
						return GSOStyle.CreateManagedInstance(pStyle);
				}

				return null;
			}

			set
			{
				if (m_pLayer != null)
				{
					// Clearing uses GSLayer_SetHighLightStyle, while assigning uses
					// GSLayer_SetHighLightStyle_2.
					if (null == value)
						GSCNative.GSLayer_SetHighLightStyle(m_pLayer, null);
					else
						GSCNative.GSLayer_SetHighLightStyle_2(m_pLayer, value.gscHandle);
				}
			}
		}

		/// <summary>
		/// 返回本层的ID
		/// </summary>
		unsafe public int ID
		{
			get
			{
				if (m_pLayer != null)
					return GSCNative.GSLayer_GetID(m_pLayer);

				return 0;
			}
		}

		/// <summary>
		/// 层次
		/// </summary>
		unsafe public int BeginLevel
		{
			get
			{
				if (m_pLayer != null)
					return GSCNative.GSLayer_GetBeginLevel(m_pLayer);

				// -1 marks that no layer is attached, the same as for EndLevel.
				return -1;
			}
		}

		/// <summary>
		/// 层次
		/// </summary>
		unsafe public int EndLevel
		{
			get
			{
				if (m_pLayer != null)
					return GSCNative.GSLayer_GetEndLevel(m_pLayer);

				return -1;
			}
		}

		/// <summary>
		/// 返回图层中的所有要素，作为集合返回
		/// </summary>
		public GSOFeatures GetAllFeatures()
		{
			return GetAllFeatures(false);
		}

		/// <summary>
		/// 返回图层中的所有要素，作为集合返回
		/// </summary>
		/// <param name="bClone">是否复制要素</param>
		unsafe public GSOFeatures GetAllFeatures([MarshalAs(UnmanagedType.U1)] bool bClone)
		{
			// With bClone the collection holds copies; otherwise it shares the layer's features.
			if (m_pLayer != null)
				return new GSOFeatures(GSCNative.GSLayer_GetAllFeatures(m_pLayer, (byte)(bClone ? 1 : 0)));

			return null;
		}

		/// <summary>
		/// 目标图层要素可被添加
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsDestLayerFeatureAdd()
		{
			if (m_pLayer != null)
			{
				return GSCNative.GSLayer_IsDestLayerFeatureAdd(m_pLayer) != 0;
			}

			return false;
		}

		/// <summary>
		/// 判断是否是同一内部原生图层对象
		/// </summary>
		/// <param name="other">其他对象</param>
		/// <returns>是否是同一内部原生图层对象</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsSameInnerObject(GSOLayer other)
		{
			if (other != null)
			{
				// Compares native pointers, so two wrappers returned by CreateInstance for the
				// same layer match even though they are different objects.
				return (m_pLayer == other.m_pLayer);
			}

			return false;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			// Dispose(true) may throw through NativeDispose, while Dispose(false) only clears the
			// pointer.
			if (bDisposing)
			{
				this.NativeDispose();
			}
			else
			{
				this.ReleaseInnerPointer();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			// When Dispose(true) throws, this line is not reached and finalization is not
			// suppressed.
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// 内存图层
	/// </summary>
	public class GSOMemoryLayer : GSOLayer
	{
		unsafe internal GSOMemoryLayer(GSC.GSMemoryLayer* pMemoryLayer, [MarshalAs(UnmanagedType.U1)] bool bCloned)
		{
			// The finally block reaches base.Dispose(true) only if an exception leaves the try
			// before bSucceed is set.
			bool bSucceed = false;
			try
			{
				// A cloned instance also wraps the given native pointer.
				if (bCloned)
				{
					// m_bDisposable keeps the false set by the base constructor, so this path ends
					// in the same state as the one below.
					this.m_pLayer = (GSC.GSLayer*)pMemoryLayer;
					bSucceed = true;
					return;
				}

				this.m_pLayer = (GSC.GSLayer*)pMemoryLayer;
				this.m_bDisposable = false;
				bSucceed = true;
			}
			finally
			{
				if (!bSucceed)
					base.Dispose(true);
			}
		}
	}
}
