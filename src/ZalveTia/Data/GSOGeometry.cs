/*
 * Forms the managed base over a native geometry pointer, shared by every wrapper kind here. It
 * holds the pointer and an ownership flag and forwards the common settings: bounds, ids, name,
 * extrude style, camera state, label, coordinate flag, animation and mesh UV motion. Each call is
 * guarded so that a detached wrapper returns a default. CreateInstance picks the wrapper class
 * from the native geometry type and either clones or borrows the pointer. Release runs from
 * Dispose or the finalizer through Dispose(bool) to ReleaseInnerPointer, which frees only owned
 * geometry and always clears the pointer; every member then takes its detached branch.
 */
using GSC;
using ZalveTia.Globe;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace ZalveTia.Data
{
	public abstract partial class GSOGeometry : IDisposable
	{
		/// <summary>
		/// Null means detached, whether disposed or built over nothing; every guarded member checks
		/// this first.
		/// </summary>
		internal unsafe GSGeometry* m_pGeometry;

		/// <summary>
		/// True when this wrapper owns the native geometry; a borrowed one is only forgotten on
		/// release.
		/// </summary>
		private protected bool m_bDisposable;

		/// <summary>
		/// Hands out the raw pointer with no change of ownership, so an owning wrapper still frees
		/// it on release and the pointer must not be used after that.
		/// </summary>
		internal unsafe GSGeometry* gscHandle
		{
			get
			{
				return this.m_pGeometry;
			}
		}

		public unsafe GSORect2d Bounds
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					return GSOConverter.ToRect2d(this.m_pGeometry->GetEnvelope());
				}
				// A detached geometry reports an all-zero rectangle rather than null.
				return new GSORect2d(0.0, 0.0, 0.0, 0.0);
			}
		}

		public unsafe int ID
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					return (int)this.m_pGeometry->GetID();
				}
				return 0;
			}
		}

		public unsafe int CustomID
		{
			get
			{
				// Unlike ID, this value can be written; writes on a detached wrapper are dropped.
				if (this.m_pGeometry != null)
				{
					return this.m_pGeometry->GetCustomID();
				}
				return 0;
			}
			set
			{
				if (this.m_pGeometry != null)
				{
					this.m_pGeometry->SetCustomID(value);
				}
			}
		}

		public unsafe string Name
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					return GSOConverter.ToString(this.m_pGeometry->GetName());
				}
				// The empty string, not null, when detached.
				return "";
			}
		}

		public unsafe GSOExtrudeStyle ExtrudeStyle
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					GSExtrudeStyle* extrudeStyle = this.m_pGeometry->GetExtrudeStyle();
					if (extrudeStyle != null)
					{
						return new GSOExtrudeStyle(extrudeStyle, 0);
					}
				}
				return null;
			}
			set
			{
				if (this.m_pGeometry != null)
				{
					if (value == null)
					{
						// A null value clears the extrude style on the native side.
						this.m_pGeometry->SetExtrudeStyle(null);
						return;
					}
					// Only the wrapper's native pointer is passed on; the managed wrapper itself
					// is not kept.
					this.m_pGeometry->SetExtrudeStyle(value.gscHandle);
				}
			}
		}

		public unsafe GSOCameraState CameraState
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					GSCameraState* cameraState = this.m_pGeometry->GetCameraState();
					if (cameraState != null)
					{
						return new GSOCameraState(cameraState, 0);
					}
				}
				return null;
			}
			set
			{
				if (this.m_pGeometry != null)
				{
					if (value == null)
					{
						// A null value clears the native camera state; otherwise its native
						// pointer is handed over.
						this.m_pGeometry->SetCameraState(null);
						return;
					}
					this.m_pGeometry->SetCameraState(value.gscHandle);
				}
			}
		}

		public unsafe GSOLabel Label
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					GSLabel* label = this.m_pGeometry->GetLabel();
					if (label != null)
					{
						// The second argument 0 borrows the native label, so the returned wrapper
						// shares it with this geometry. Calling Dispose on that wrapper throws,
						// and its finalizer only drops the pointer.
						return new GSOLabel(label, 0);
					}
				}
				return null;
			}
			set
			{
				if (this.m_pGeometry != null)
				{
					if (value == null)
					{
						this.m_pGeometry->SetLabel(null);
						return;
					}
					this.m_pGeometry->SetLabel(value.gscHandle);
				}
			}
		}

		public unsafe bool LatLonCoord
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (this.m_pGeometry != null)
				{
					return this.m_pGeometry->IsLatLonGeoPoint() != 0;
				}
				// A detached geometry reports latitude/longitude coordinates (true) by default.
				return true;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (this.m_pGeometry != null)
				{
					// The bool crosses to native code as byte 1 or 0.
					this.m_pGeometry->SetLatLonFlag(value ? ((byte)1) : ((byte)0));
				}
			}
		}

		public unsafe bool IsPlaying
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (this.m_pGeometry != null)
				{
					// A nonzero native play state reads as playing.
					return this.m_pGeometry->GetAnimePlayState() != 0;
				}
				return false;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (this.m_pGeometry != null)
				{
					// True and false map onto the same native calls as Play and Stop.
					if (value)
					{
						this.m_pGeometry->AnimationPlay();
					}
					else
					{
						this.m_pGeometry->AnimationStop();
					}
				}
			}
		}

		public unsafe int TimerInterval
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					return this.m_pGeometry->GetAnimeInterval();
				}
				// Fallbacks when detached are 50 here, 20 for PlaySpeed and 0 for RepeatCount.
				return 50;
			}
			set
			{
				if (this.m_pGeometry != null)
				{
					this.m_pGeometry->SetAnimeInterval(value);
				}
			}
		}

		public unsafe float PlaySpeed
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					return this.m_pGeometry->GetAnimeRate();
				}
				return 20f;
			}
			set
			{
				if (this.m_pGeometry != null)
				{
					this.m_pGeometry->SetAnimeRate(value);
				}
			}
		}

		public unsafe int RepeatCount
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					return this.m_pGeometry->GetAnimeRepetition();
				}
				return 0;
			}
			set
			{
				if (this.m_pGeometry != null)
				{
					this.m_pGeometry->SetAnimeRepetition(value);
				}
			}
		}

		public unsafe int MeshUVMoveParamCount
		{
			get
			{
				if (this.m_pGeometry != null)
				{
					return this.m_pGeometry->GetMeshUVMoveParamCount();
				}
				return 0;
			}
		}

		public unsafe void PlayMeshUVMove(int nMeshID)
		{
			if (this.m_pGeometry != null)
			{
				this.m_pGeometry->PlayMeshUVMove(nMeshID);
			}
		}

		public unsafe void StopMeshUVMove(int nMeshID)
		{
			if (this.m_pGeometry != null)
			{
				this.m_pGeometry->StopMeshUVMove(nMeshID);
			}
		}

		public unsafe void PlayAllMeshUVMove()
		{
			if (this.m_pGeometry != null)
			{
				this.m_pGeometry->PlayAllMeshUVMove();
			}
		}

		public unsafe void StopAllMeshUVMove()
		{
			if (this.m_pGeometry != null)
			{
				this.m_pGeometry->StopAllMeshUVMove();
			}
		}

		public unsafe GSOMeshUVMoveParam GetMeshUVMoveParamByIndex(int nIndex)
		{
			if (this.m_pGeometry != null)
			{
				GSSMeshUVMoveParam* meshUVMoveParamByIndex = this.m_pGeometry->GetMeshUVMoveParamByIndex(nIndex);
				// A null native result gives null instead of an empty wrapper.
				if (meshUVMoveParamByIndex != null)
				{
					return new GSOMeshUVMoveParam(meshUVMoveParamByIndex, 0);
				}
			}
			return null;
		}

		public unsafe GSOMeshUVMoveParam GetMeshUVMoveParamByMeshID(int nMeshID)
		{
			if (this.m_pGeometry != null)
			{
				// Looks the parameter up by mesh id rather than by its position.
				GSSMeshUVMoveParam* meshUVMoveParamByMeshId = this.m_pGeometry->GetMeshUVMoveParamByMeshID(nMeshID);
				if (meshUVMoveParamByMeshId != null)
				{
					return new GSOMeshUVMoveParam(meshUVMoveParamByMeshId, 0);
				}
			}
			return null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveMeshUVMoveParamByIndex(int nMeshID)
		{
			if (this.m_pGeometry != null)
			{
				return this.m_pGeometry->RemoveMeshUVMoveParamByIndex(nMeshID) != 0;
			}
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveMeshUVMoveParamByMeshID(int nMeshID)
		{
			if (this.m_pGeometry != null)
			{
				return this.m_pGeometry->RemoveMeshUVMoveParamByMeshID(nMeshID) != 0;
			}
			return false;
		}

		public unsafe void RemoveAllMeshUVMoveParam()
		{
			if (this.m_pGeometry != null)
			{
				this.m_pGeometry->RemoveAllMeshUVMoveParam();
			}
		}

		public unsafe void SetMeshUVMoveParam(int nMeshID, float fUSpeed, float fVSpeed)
		{
			if (this.m_pGeometry != null)
			{
				this.m_pGeometry->SetMeshUVMoveParam(nMeshID, fUSpeed, fVSpeed);
			}
		}

		public unsafe void Play()
		{
			if (this.m_pGeometry != null)
			{
				this.m_pGeometry->AnimationPlay();
			}
		}

		public unsafe void Stop()
		{
			if (this.m_pGeometry != null)
			{
				this.m_pGeometry->AnimationStop();
			}
		}

		/// <summary>
		/// Values flow from the argument into this geometry; nothing happens if either side is
		/// detached.
		/// </summary>
		public unsafe void Copy(GSOGeometry geometry)
		{
			GSGeometry* pSourceGeometry;
			if (this.m_pGeometry != null)
			{
				if (geometry != null)
				{
					pSourceGeometry = geometry.m_pGeometry;
					if (pSourceGeometry != null)
					{
						// The copy runs on the native side, and both wrappers keep their own
						// pointers and ownership flags.
						this.m_pGeometry->Copy(pSourceGeometry);
					}
				}
			}
		}

		protected unsafe GSOGeometry()
		{
			// Leaves the wrapper detached, with m_bDisposable at its default of false.
			this.m_pGeometry = null;
		}

		/// <summary>
		/// With bClone a copy of the native geometry that this wrapper owns, otherwise the native
		/// geometry itself, borrowed.
		/// </summary>
		private protected unsafe GSOGeometry(GSGeometry* pGeometry, [MarshalAs(UnmanagedType.U1)] bool bClone)
		{
			// With bClone the native Clone result becomes the held pointer. A null pointer stays
			// null in either mode, so cloning a disposed wrapper yields a detached copy.
			this.m_pGeometry = (bClone && pGeometry != null) ? pGeometry->Clone() : pGeometry;
			// The flag follows bClone, so the public constructors that allocate their own object
			// pass false and set the flag afterwards.
			this.m_bDisposable = bClone;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// True comes from Dispose() and false from the finalizer. Both end in
			// ReleaseInnerPointer through the private hooks here, which the subclasses' private
			// hooks of the same name do not replace.
			if (A_0)
			{
				this.OnDispose();
			}
			else
			{
				this.OnFinalize();
			}
		}

		public abstract GSOGeometry Clone();

		public void Dispose()
		{
			this.Dispose(true);
			// Skips the finalizer once released, since it would only find a null pointer.
			GC.SuppressFinalize(this);
		}

		~GSOGeometry()
		{
			// On the finalizer route, owned native memory is freed if Dispose was never called.
			this.Dispose(false);
		}

		internal static unsafe GSOGeometry CreateManagedInstance(GSGeometry* pGSGeometry)
		{
			// The result borrows, so it never frees the native geometry, and that geometry must
			// stay alive while the wrapper is in use.
			return GSOGeometry.CreateInstance(pGSGeometry, false);
		}

		/// <summary>
		/// A wrapper of the kind of the native geometry, or null for a null pointer or a kind that
		/// has no wrapper.
		/// </summary>
		internal static unsafe GSOGeometry CreateInstance(GSGeometry* pGSGeometry, [MarshalAs(UnmanagedType.U1)] bool bClone)
		{
			// A null pointer returns null before the type is read.
			if (pGSGeometry == null)
			{
				return null;
			}
			// Each case casts the pointer to the native type named by the tag and builds the
			// matching wrapper, passing bClone through. Marker gets its own wrapper even though
			// that class derives from the point wrapper.
			switch (pGSGeometry->GetGeometryType())
			{
				case GSGeometry.GeometryType.Point3D:
					return new GSOGeoPoint3D((GSGeoPoint3D*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.Polyline3D:
					return new GSOGeoPolyline3D((GSGeoPolyline3D*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.Polygon3D:
					return new GSOGeoPolygon3D((GSGeoPolygon3D*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.Marker:
					return new GSOGeoMarker((GSGeoMarker*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.MultiGeometry:
					return new GSOGeoMultiGeometry((GSGeoMultiGeometry*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.Rectangle:
					return new GSOGeoRectangle((GSGeoRectangle*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.Pie:
					return new GSOGeoPie((GSGeoPie*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.EllipsePie:
					return new GSOGeoEllipsePie((GSGeoEllipsePie*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.GroundOverlay:
					return new GSOGeoGroundOverlay((GSGeoGroundOverlay*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.ScreenText:
					return new GSOGeoScreenText((GSGeoScreenText*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.ScreenImage:
					return new GSOGeoScreenImage((GSGeoScreenImage*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.Water:
					return new GSOGeoWater((GSGeoWater*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.Pit:
					return new GSOGeoPit((GSGeoPit*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.Entity:
					return new GSOGeoEntity((GSGeoEntity*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.GroupEntity:
					return new GSOGeoGroupEntity((GSGeoGroupEntity*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.Model:
					return new GSOGeoModel((GSGeoModel*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.BoxEntity:
					return new GSOGeoBoxEntity((GSGeoBoxEntity*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.SphereEntity:
					return new GSOGeoSphereEntity((GSGeoSphereEntity*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.EllipsoidEntity:
					return new GSOGeoEllipsoidEntity((GSGeoEllipsoidEntity*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.CylinderEntity:
					return new GSOGeoCylinderEntity((GSGeoCylinderEntity*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.EllipCylinderEntity:
					return new GSOGeoEllipCylinderEntity((GSGeoEllipCylinderEntity*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.EllipFrustumEntity:
					return new GSOGeoEllipFrustumEntity((GSGeoEllipFrustumEntity*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.FrustumEntity:
					return new GSOGeoFrustumEntity((GSGeoFrustumEntity*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.RangeEllipCylinderEntity:
					return new GSOGeoRangeEllipCylinderEntity((GSGeoRangeEllipCylinderEntity*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.RangeEllipFrustumEntity:
					return new GSOGeoRangeEllipFrustumEntity((GSGeoRangeEllipFrustumEntity*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.RangeEllipsoidEntity:
					return new GSOGeoRangeEllipsoidEntity((GSGeoRangeEllipsoidEntity*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.PowerLineNode:
					return new GSOGeoPowerLineNode((GSGeoPowerLineNode*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.PowerLineLink:
					return new GSOGeoPowerLineLink((GSGeoPowerLineLink*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.PowerLine:
					return new GSOGeoPowerLine((GSGeoPowerLine*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.Fountain:
					return new GSOGeoFountain((GSGeoFountain*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.FrameAnimation:
					return new GSOGeoFrameAnimation((GSGeoFrameAnimation*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.DynamicRoute:
					return new GSOGeoDynamicRoute((GSGeoDynamicRoute*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.Particle:
					return new GSOGeoParticle((GSGeoFXParticle*)pGSGeometry, bClone);
				case GSGeometry.GeometryType.Spark:
					return new GSOGeoSpark((GSGeoFXSpark*)pGSGeometry, bClone);
				default:
					return null;
			}
		}

		private void OnDispose()
		{
			// Both paths use the same release, and ownership alone decides whether native memory
			// is freed.
			this.ReleaseInnerPointer();
		}

		private void OnFinalize()
		{
			this.ReleaseInnerPointer();
		}

		/// <summary>
		/// An owned geometry is destroyed and freed; the pointer is cleared in every case, so a
		/// second release does nothing.
		/// </summary>
		private unsafe void ReleaseInnerPointer()
		{
			// Borrowed geometry skips destruction. Destruct runs before delete, so the native
			// object is torn down before its memory is returned.
			if (this.m_bDisposable && this.m_pGeometry != null)
			{
				this.m_pGeometry->Destruct();
				Module1.delete(this.m_pGeometry);
			}
			// The pointer is cleared even for borrowed geometry, so later calls treat the wrapper
			// as detached.
			this.m_pGeometry = null;
		}
	}
}
