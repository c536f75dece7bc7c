using System;
using System.Runtime;
using System.Runtime.InteropServices;
using ZalveTia;
using ZalveTia.Data;
namespace ZalveTia.Globe
{
	///<summary>
	///Provides 3D analysis Method
	///</summary>
	public class GSO3DAnalysis: IDisposable
	{
		/// <summary>
		/// Owned only when m_bDisposable is true; wrappers around an existing analysis leave it to
		/// its owner.
		/// </summary>
		private protected unsafe GSC.GS3DAnalysis* m_p3DAnalysis =null;
		unsafe internal  GSC.GS3DAnalysis *gscHandle
		{
			get
			{
				return m_p3DAnalysis;
			}
			set
			{
				m_p3DAnalysis = value;
			}
		}
		private protected bool m_bDisposable;
		///<summary>
		///Constructor of GSO3DAnalysis.
		///</summary>
		unsafe public  GSO3DAnalysis ()
		{
			// 128 bytes is the size passed for the native analysis object.
			GSC.GS3DAnalysis* p3DAnalysisObj = ((GSC.GS3DAnalysis*)Module1.@new(128));
			try
			{
				if ( p3DAnalysisObj != null )
				{
					m_p3DAnalysis = Module1.zkb(p3DAnalysisObj);
				}
				else
				{
					m_p3DAnalysis = null;
				}
			}
			catch
			{
				// If native construction throws, the raw allocation is freed before rethrowing.
				Module1.delete(p3DAnalysisObj);
				throw;
			}
			m_bDisposable= true;
		}

		/// <summary>
		/// Borrowed pointer: m_bDisposable false makes ReleaseNative clear the field without
		/// freeing it.
		/// </summary>
		unsafe internal  GSO3DAnalysis (GSC.GS3DAnalysis* p3DAnalysis)
		{
			m_p3DAnalysis=p3DAnalysis;
			m_bDisposable= false;
		}
        private void Destroy()
        {
	        ReleaseNative();
        }
        /// <summary>
        /// Frees only an owned object but clears the field in all cases, so later calls see null
        /// and return defaults.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if(m_bDisposable)
	        {
	                GSC.GS3DAnalysis *p3DAnalysisTemp =m_p3DAnalysis;
	                if(p3DAnalysisTemp !=null)
	                {
	                    Module1.zka(p3DAnalysisTemp);
	                    Module1.delete(p3DAnalysisTemp);
	                }
	
	        }
	        m_p3DAnalysis =null;
        }

        ///<summary>
		///Whether two polylines intersect in the 2d plane.
		///</summary>
		///<param name="line1">polyline 1.</param>
		///<param name="line2">polyline 2</param>
		///<returns>
		///Return true if polyline 1 intersect polyline 2,otherwise return false.
		///</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsTwoGeoPolylineIntersect2D(GSOGeoPolyline3D line1, GSOGeoPolyline3D line2)
		{
			// Any null argument or a released analysis yields false rather than an exception.
			if ((line1 != null) && (line2 != null) && (m_p3DAnalysis != null))
			{
				return Module1.zjv(m_p3DAnalysis, (GSC.GSGeoPolyline3D*)line1.gscHandle, (GSC.GSGeoPolyline3D*)line2.gscHandle) != 0;
			}
			return false;
		}

		///<summary>
		///Get the ground length of a polyline
		///</summary>
		///<param name="geoLine3D">the polyline.</param>
		///<param name="bUseSampleGap">whether use sample gap while compute the length. if true, polylines with 
		///the same shape, the longer or shorter it is, the more sample points will be took, 
		///the more accurate result can be gained.</param>
		///<param name="dDSampleGap">sample gap in meters between two sample points. meaningful only 'bUseSampleGap' is true.
		///if 'bUseSampleGap' is false,then sample gap equals to 0.1 + 0.1 * length/9000.</param>
		///<returns>
		///Returns the ground length in meters.
		///</returns>
		unsafe public double GetGroundLength(GSOGeoPolyline3D geoLine3D, [MarshalAs(UnmanagedType.U1)] bool bUseSampleGap, double dDSampleGap)
		{
			// Returns 0 for a null line or a released analysis, indistinguishable from a real zero
			// length.
			if((m_p3DAnalysis !=null) && (geoLine3D != null))
			{
				return Module1.zjs(m_p3DAnalysis, (GSC.GSGeoPolyline3D *)geoLine3D.gscHandle, (byte)(bUseSampleGap ? 1 : 0), dDSampleGap);
			}
			return 0.0;
		}

		///<summary>
		///Get a segment of the polyline.polyline must be OK.
		///</summary>
		///<param name="geoPolyline">polyline to be cut, all sub-lines are ok.</param>
		///<param name="dFromDistance">start analyse in this distance.</param>
		///<param name="dToDistance">end analyse in this distance.</param>
		///<param name="nSubIndex">index of sub lines of the polyline.</param>
		///<param name="dGlobeRadius">the globe radius that in use is allowed.</param>
		///<param name="bDistIgnoreZ">whether the distance between two adjacent points in space must take the z into account.</param>
		///<returns>
		///Returns the shape of the segment.NULL if all arguments are invalid.
		///The returned line will always be start->end.
		///</returns>
		unsafe public GSOGeoPolyline3D GetPolylineSegment(GSOGeoPolyline3D geoPolyline, double dFromDistance, double dToDistance, int nSubIndex, double dGlobeRadius, [MarshalAs(UnmanagedType.U1)] bool bDistIgnoreZ)
		{
			// Like the other methods this returns null once m_p3DAnalysis has been released.
			if(geoPolyline ==null || m_p3DAnalysis ==null)
			{
				return null;
			}

			GSOGeometry geoSegment = GSOGeometry.CreateManagedInstance((GSC.GSGeometry*)Module1.zjf(m_p3DAnalysis,(GSC.GSGeoPolyline3D *)geoPolyline.gscHandle, dFromDistance, dToDistance, nSubIndex, dGlobeRadius, (byte)(bDistIgnoreZ ? 1 : 0)));
			if(geoSegment!= null)
			{
				// The cast throws if native code returns a geometry that is not a 3D polyline.
				return (GSOGeoPolyline3D)geoSegment;
			}
			return null;
		}

		///<summary>
		///Get a segment of the polyline. polyline must be OK.
		///</summary>
		///<param name="geoPolyline">polyline to be cut, all sub-lines are ok.</param>
		///<param name="dFromDistance">start analyse in this distance.</param>
		///<param name="dToDistance">end analyse in this distance.</param>
		///<returns>
		///Returns the shape of the segment.NULL if all arguments are invalid.
		///The returned line will always be start->end.
		///</returns>
		unsafe public GSOGeoPolyline3D GetPolylineSegment(GSOGeoPolyline3D geoPolyline, double dFromDistance, double dToDistance)
		{
			if(geoPolyline ==null || m_p3DAnalysis ==null)
			{
				return null;
			}

			// Defaults: first sub-line, globe radius 6378137 metres, and z taken into account.
			GSOGeometry geoSegment = GSOGeometry.CreateManagedInstance((GSC.GSGeometry*)Module1.zjf(m_p3DAnalysis,(GSC.GSGeoPolyline3D *)geoPolyline.gscHandle, dFromDistance, dToDistance, 0, 6378137.0, (byte)0));
			if(geoSegment!= null)
			{
				return (GSOGeoPolyline3D)geoSegment;
			}
			return null;
		}

		///<summary>
		///Amid "Stepped" event.
		///</summary>
		public event SteppedEventHandler Stepped
		{
			add
			{
				m_stepped = (SteppedEventHandler)Delegate.Combine(m_stepped, value);
			}
			remove
			{
				m_stepped = (SteppedEventHandler)Delegate.Remove(m_stepped, value);
			}
		}
		/// <summary>
		/// Static, so handlers added through any instance receive progress from every analysis, and
		/// stay referenced until removed.
		/// </summary>
		protected static SteppedEventHandler m_stepped;
		internal static void OnStepped(SteppedEventArgs args)
		{
			if (m_stepped != null)
			{
				// Sender is always null because the source instance is not known statically.
				m_stepped(null, args);
			}
		}
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
	        // Both branches end in ReleaseNative, so a borrowed pointer is never freed either way.
	        if(A_0) Destroy();
	        else ReleaseNative();
        }
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
