using System;
using ZalveTia;
using ZalveTia.Data;
using System.Runtime.InteropServices;

namespace ZalveTia.Globe{
	/// <summary>
	/// Animation object class
	/// </summary>
	public abstract partial class GSOAniObject:IDisposable
	{

		~GSOAniObject()
		{
			Dispose(false);
		}
		
		#region Properties

		/// <summary>
		/// Get internal handle
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal unsafe GSC.GSAniObject* gscHandle{
			
			get{return m_pAniObject;}
			
			set{
				// Attaching an existing native handle makes this wrapper a non-owner. The flag is
				// cleared in the next line so that disposing the wrapper is not treated as
				// disposing the engine's object.
				m_pAniObject=value;
				// This must follow the handle assignment. Reversing the order changes nothing, but
				// removing it would leave a stale ownership flag from an earlier handle.
				m_bDisposable=false;
			}
		}
		#endregion

		#region Protected Members

		/// <summary>
		/// Pointer to internal handle
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		private protected unsafe GSC.GSAniObject* m_pAniObject;

		/// <summary>
		/// Disposable flag of internal object
		/// </summary>
		private protected bool m_bDisposable;
		
		#endregion

		#region Public methods
		
		/// <summary>
		/// Copy.
		/// </summary>
		public unsafe void Copy(GSOAniObject aniobject)
		{
			// This is a silent no-op when either wrapper has no handle or the argument is null.
			if(m_pAniObject!=null && aniobject!=null)
			{
				GSC.GSAniObject* pAniObject=
					aniobject.m_pAniObject;
				if(pAniObject!=null)
				{
					NativeMethods.gsAniObjectCopy(pAniObject,m_pAniObject);
				}
			}
		}
		
		/// <summary>
		/// Clone.
		/// </summary>
		/// <returns>
		/// The cloned object
		/// </returns>
		public abstract GSOAniObject Clone();

		/// <summary>
		/// Create managed instance from internal handle
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal static unsafe GSOAniObject CreateManagedInstance(GSC.GSAniObject* pAniObject)
		{
			// The false flag is passed straight to CreateInstance. The returned wrapper type is
			// chosen there.
			return CreateInstance(pAniObject,false);
		}
		
		/// <summary>
		/// Constructor
		/// </summary> 
		protected unsafe GSOAniObject()
		{
			// A wrapper starts with no handle and no ownership. Every member checks for the null
			// handle before calling the engine.
			m_pAniObject=null;
			m_bDisposable = false;
		}

		/// <summary>
		/// Copy constructor: owns a new native copy of the object, or nothing when the object has
		/// no handle.
		/// </summary>
		private protected unsafe GSOAniObject(GSOAniObject aniObject)
		{
			if(aniObject.m_pAniObject!=null)
			{
				m_pAniObject=NativeMethods.gsAniObjectCopyNew(aniObject.m_pAniObject);
				m_bDisposable=true;
			}
		}

		/// <summary>
		/// Wraps a native animation object in the wrapper of its type. bCloned wraps an owned
		/// copy; otherwise the wrapper borrows the object.
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal static unsafe GSOAniObject CreateInstance(GSC.GSAniObject* pAniObject,bool bCloned)
		{
			GSC.GSAniObject* p=bCloned?NativeMethods.gsAniObjectCopyNew(pAniObject):pAniObject;
			GSOAniObject aniObject;
			switch(NativeMethods.gsAniObjectGetType(p))
			{
				case GSC.GSEAniObjectType.Scene: aniObject=new GSOAniScene((GSC.GSAniScene*)p); break;
				case GSC.GSEAniObjectType.Layer: aniObject=new GSOAniLayer((GSC.GSAniLayer*)p); break;
				case GSC.GSEAniObjectType.Feature: aniObject=new GSOAniFeature((GSC.GSAniFeature*)p); break;
				case GSC.GSEAniObjectType.Camera: aniObject=new GSOAniCamera((GSC.GSAniCamera*)p); break;
				case GSC.GSEAniObjectType.Sun: aniObject=new GSOAniSun((GSC.GSAniSun*)p); break;
				case GSC.GSEAniObjectType.Terrain: aniObject=new GSOAniTerrain((GSC.GSAniTerrain*)p); break;
				case GSC.GSEAniObjectType.Audio: aniObject=new GSOAniAudio((GSC.GSAniAudio*)p); break;
				default: aniObject=new GSOAniObjGroup((GSC.GSAniObjGroup*)p); break;
			}
			aniObject.m_bDisposable=bCloned;
			return aniObject;
		}
		
		/// <summary>
		/// Destructor.
		/// </summary>
		/// <param name="disposing">If is disposing, true. Otherwise false.</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool disposing
		)
		{
			// Both branches call Dis, so finalization and explicit disposal take the same path.
			// Any exception from Dis on the finalizer thread is not caught here.
			if(disposing)
            {
				Dis();
            }
			else
            {
				Dis();
            }
		}
		
		public void Dispose()
		{
			Dispose(true);
			// Finalization is suppressed only after Dispose(true) returns. If Dis throws, the
			// finalizer still runs later.
			GC.SuppressFinalize(this);
		}
		#endregion
		#region Attribute Handling
	#region Dispose methods.
	private void DisposeInternal()
	{
		Dis();
	}

	/// <summary>
	/// Destroys the native object only when this wrapper owns it, then forgets the handle, so later
	/// calls get the defaults and a second call does nothing.
	/// </summary>
	private unsafe void Dis()
	{
		if(m_bDisposable && m_pAniObject!=null)
		{
			NativeMethods.gsAniObjectDestroy(m_pAniObject);
			Module1.delete(m_pAniObject);
		}
		m_pAniObject=null;
	}
	#endregion
	#endregion
	}

	/// <summary>
	/// This class provides animation of layer type operation.
	/// </summary>
	public partial class GSOAniLayer : GSOAniObject
	{
		#region Constructors

		/// <summary>
		/// Constructor: makes and owns a new native object.
		/// </summary>
		public unsafe GSOAniLayer()
		{
			m_pAniObject=(GSC.GSAniObject*)((GSC.GSAniLayer*)Module1.@new((ulong)sizeof(GSC.GSAniLayer)))->Construct();
			m_bDisposable=true;
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public GSOAniLayer(GSOAniLayer aniLayer) : base(aniLayer)
		{
		}

		/// <summary>
		/// Wraps a native object that this wrapper does not own.
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal unsafe GSOAniLayer(GSC.GSAniLayer* pAniLayer)
		{
			m_pAniObject=(GSC.GSAniObject*)pAniLayer;
		}
		#endregion

		
		#region Public Members
		
		/// <summary>
		/// Get or set a associated layer zalvetia.
		/// </summary>
		public unsafe GSOLayer Layer{
			get{
				GSC.GSAniObject* pAniObject=m_pAniObject;
				if(pAniObject!=null)
				{
					GSC.GSLayer* pLayer=
						NativeMethods.gsAniGetLayer((GSC.GSAniLayer*)pAniObject);
					if(pLayer!=null)
					{
						return GSOLayer.CreateManagedInstance(pLayer);
					}
				}
				return null;
			}
			set{
				GSC.GSAniObject* pAniObject=m_pAniObject;
				if(pAniObject!=null)
				{
					if(value==null)
					{
						// A null layer is forwarded as a null native handle rather than rejected.
						NativeMethods.gsAniSetLayer((GSC.GSAniLayer*)pAniObject,null);
					}
					else
					{
						NativeMethods.gsAniSetLayer((GSC.GSAniLayer*)m_pAniObject,value.gscHandle);
					}
				}
			}
		}
		#endregion
		#region Override Methods
		
		/// <summary>
		/// Clone.
		/// </summary>
		/// <returns>
		/// The cloned object
		/// </returns>
		public override GSOAniObject Clone()
		{
			return new GSOAniLayer(this);
		}
		#endregion
	}

	/// <summary>
	/// This class provides animation of feature type operation.
	/// </summary>
	public partial class GSOAniFeature : GSOAniObject
	{
		#region Constructors

		/// <summary>
		/// Constructor: makes and owns a new native object.
		/// </summary>
		public unsafe GSOAniFeature()
		{
			m_pAniObject=(GSC.GSAniObject*)((GSC.GSAniFeature*)Module1.@new((ulong)sizeof(GSC.GSAniFeature)))->Construct();
			m_bDisposable=true;
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public GSOAniFeature(GSOAniFeature aniFeature) : base(aniFeature)
		{
		}

		/// <summary>
		/// Wraps a native object that this wrapper does not own.
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal unsafe GSOAniFeature(GSC.GSAniFeature* pAniFeature)
		{
			m_pAniObject=(GSC.GSAniObject*)pAniFeature;
		}
		#endregion

		
		#region Public Members
		
		/// <summary>
		/// Get or set a associated feature zalvetia.
		/// </summary>
		public unsafe ZalveTia.Data.GSOFeature Feature{
			get{
				GSC.GSAniObject* pAniObject=m_pAniObject;
				if(pAniObject!=null)
				{
					GSC.GSFeature* pFeature=
						NativeMethods.gsAniGetFeature((GSC.GSAniFeature*)pAniObject);
					if(pFeature!=null)
					{
						// Each read builds a new GSOFeature around the same native pointer. Two
						// reads never return the same reference, so compare features by handle
						// rather than by reference.
						return new GSOFeature(pFeature,0);
					}
				}
				return null;
			}
			set{
				GSC.GSAniObject* pAniObject=m_pAniObject;
				if(pAniObject!=null)
				{
					if(value==null)
					{
						// A null feature is forwarded as a null native handle rather than
						// rejected.
						NativeMethods.gsAniSetFeature((GSC.GSAniFeature*)pAniObject,null);
					}
					else
					{
						NativeMethods.gsAniSetFeature((GSC.GSAniFeature*)m_pAniObject,value.gscHandle);
					}
				}
			}
		}
		#endregion
		#region Override Methods
		
		/// <summary>
		/// Clone.
		/// </summary>
		/// <returns>
		/// The cloned object
		/// </returns>
		public override GSOAniObject Clone()
		{
			return new GSOAniFeature(this);
		}
		#endregion
	}

	/// <summary>
	/// This class provides animation of terrain type operation.
	/// </summary>
	public partial class GSOAniTerrain : GSOAniObject
	{
		#region Constructors

		/// <summary>
		/// Constructor: makes and owns a new native object.
		/// </summary>
		public unsafe GSOAniTerrain()
		{
			m_pAniObject=(GSC.GSAniObject*)((GSC.GSAniTerrain*)Module1.@new((ulong)sizeof(GSC.GSAniTerrain)))->Construct();
			m_bDisposable=true;
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public GSOAniTerrain(GSOAniTerrain aniTerrain) : base(aniTerrain)
		{
		}

		/// <summary>
		/// Wraps a native object that this wrapper does not own.
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal unsafe GSOAniTerrain(GSC.GSAniTerrain* pAniTerrain)
		{
			m_pAniObject=(GSC.GSAniObject*)pAniTerrain;
		}
		#endregion

		
		#region Public Members
		
		/// <summary>
		/// Get or set a associated terrain zalvetia.
		/// </summary>
		public unsafe GSOTerrain Terrain{
			get{
				GSC.GSAniObject* pAniObject=m_pAniObject;
				if(pAniObject!=null)
				{
					GSC.GSTerrain* pTerrain=
						NativeMethods.gsAniGetTerrain((GSC.GSAniTerrain*)pAniObject);
					if(pTerrain!=null)
					{
						// Each read builds a new GSOTerrain, so repeated reads are distinct
						// managed objects over one native terrain.
						return new GSOTerrain(pTerrain,0);
					}
				}
				return null;
			}
			set{
				GSC.GSAniObject* pAniObject=m_pAniObject;
				if(pAniObject!=null)
				{
					if(value==null)
					{
						// A null terrain is forwarded as a null native handle rather than
						// rejected.
						NativeMethods.gsAniSetTerrain((GSC.GSAniTerrain*)pAniObject,null);
					}
					else
					{
						NativeMethods.gsAniSetTerrain((GSC.GSAniTerrain*)m_pAniObject,value.gscHandle);
					}
				}
			}
		}
		#endregion
		#region Override Methods
		
		/// <summary>
		/// Clone.
		/// </summary>
		/// <returns>
		/// The cloned object
		/// </returns>
		public override GSOAniObject Clone()
		{
			return new GSOAniTerrain(this);
		}
		#endregion
	}

	/// <summary>
	/// This class provides animation of scene type operation.
	/// </summary>
	public partial class GSOAniScene : GSOAniObject
	{
		#region Constructors

		/// <summary>
		/// Constructor: makes and owns a new native object.
		/// </summary>
		public unsafe GSOAniScene()
		{
			m_pAniObject=(GSC.GSAniObject*)((GSC.GSAniScene*)Module1.@new((ulong)sizeof(GSC.GSAniScene)))->Construct();
			m_bDisposable=true;
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public GSOAniScene(GSOAniScene aniScene) : base(aniScene)
		{
		}

		/// <summary>
		/// Wraps a native object that this wrapper does not own.
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal unsafe GSOAniScene(GSC.GSAniScene* pAniScene)
		{
			m_pAniObject=(GSC.GSAniObject*)pAniScene;
		}
		#endregion

		
		#region Override Methods
		
		/// <summary>
		/// Clone.
		/// </summary>
		/// <returns>
		/// The cloned object
		/// </returns>
		public override GSOAniObject Clone()
		{
			return new GSOAniScene(this);
		}
		#endregion
	}

	/// <summary>
	/// This class provides animation of camera type operation.
	/// </summary>
	public partial class GSOAniCamera : GSOAniObject
	{
		#region Constructors

		/// <summary>
		/// Constructor: makes and owns a new native object.
		/// </summary>
		public unsafe GSOAniCamera()
		{
			m_pAniObject=(GSC.GSAniObject*)((GSC.GSAniCamera*)Module1.@new((ulong)sizeof(GSC.GSAniCamera)))->Construct();
			m_bDisposable=true;
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public GSOAniCamera(GSOAniCamera aniCamera) : base(aniCamera)
		{
		}

		/// <summary>
		/// Wraps a native object that this wrapper does not own.
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal unsafe GSOAniCamera(GSC.GSAniCamera* pAniCamera)
		{
			m_pAniObject=(GSC.GSAniObject*)pAniCamera;
		}
		#endregion

		
		#region Override Methods
		
		/// <summary>
		/// Clone.
		/// </summary>
		/// <returns>
		/// The cloned object
		/// </returns>
		public override GSOAniObject Clone()
		{
			return new GSOAniCamera(this);
		}
		#endregion
	}

	/// <summary>
	/// This class provides animation of sun type operation.
	/// </summary>
	public partial class GSOAniSun : GSOAniObject
	{
		#region Constructors

		/// <summary>
		/// Constructor: makes and owns a new native object.
		/// </summary>
		public unsafe GSOAniSun()
		{
			m_pAniObject=(GSC.GSAniObject*)((GSC.GSAniSun*)Module1.@new((ulong)sizeof(GSC.GSAniSun)))->Construct();
			m_bDisposable=true;
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public GSOAniSun(GSOAniSun aniSun) : base(aniSun)
		{
		}

		/// <summary>
		/// Wraps a native object that this wrapper does not own.
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal unsafe GSOAniSun(GSC.GSAniSun* pAniSun)
		{
			m_pAniObject=(GSC.GSAniObject*)pAniSun;
		}
		#endregion

		
		#region Override Methods
		
		/// <summary>
		/// Clone.
		/// </summary>
		/// <returns>
		/// The cloned object
		/// </returns>
		public override GSOAniObject Clone()
		{
			return new GSOAniSun(this);
		}
		#endregion
	}

	/// <summary>
	/// This class provides animation of audio type operation.
	/// </summary>
	public partial class GSOAniAudio : GSOAniObject
	{
		#region Constructors

		/// <summary>
		/// Constructor: makes and owns a new native object.
		/// </summary>
		public unsafe GSOAniAudio()
		{
			m_pAniObject=(GSC.GSAniObject*)((GSC.GSAniAudio*)Module1.@new((ulong)sizeof(GSC.GSAniAudio)))->Construct();
			m_bDisposable=true;
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public GSOAniAudio(GSOAniAudio aniAudio) : base(aniAudio)
		{
		}

		/// <summary>
		/// Wraps a native object that this wrapper does not own.
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal unsafe GSOAniAudio(GSC.GSAniAudio* pAniAudio)
		{
			m_pAniObject=(GSC.GSAniObject*)pAniAudio;
		}
		#endregion

		
		#region Public Members
		
		/// <summary>
		/// Get audio file path.
		/// </summary>
		public unsafe string AudioPath{
			get{
				GSC.GSAniObject* pAniObject=m_pAniObject;
				if(pAniObject!=null)
				{
					return GSOConverter.ToString(
					NativeMethods.gsAniAudioGetPath((GSC.GSAniAudio*)pAniObject)
					);
				}
				return "";
			}
		}
		#endregion
		#region Override Methods
		
		/// <summary>
		/// Clone.
		/// </summary>
		/// <returns>
		/// The cloned object
		/// </returns>
		public override GSOAniObject Clone()
		{
			return new GSOAniAudio(this);
		}
		#endregion
	}

	/// <summary>
	/// This class provides animation of break point type operation.
	/// </summary>
	public partial class GSOAniBreakPoint : IDisposable
	{
		#region Constructors

		/// <summary>
		/// Constructor: makes and owns a new native break point.
		/// </summary>
		public unsafe GSOAniBreakPoint()
		{
			m_pAniBreakPoint=((GSC.GSAniBreakPoint*)Module1.@new((ulong)sizeof(GSC.GSAniBreakPoint)))->Construct();
			m_bDisposable=true;
		}
		#endregion

		~GSOAniBreakPoint()
		{
			Dispose(false);
		}
		
		#region Public Members
		
		/// <summary>
		/// Get or set frame
		/// </summary>
		public unsafe int Frame{
			get{
				GSC.GSAniBreakPoint* pAniBreakPoint=
						m_pAniBreakPoint;
				if(pAniBreakPoint!=null)
				{
					return NativeMethods.gsAniBreakPointGetFrame(pAniBreakPoint);
				}
				// Without a handle the frame reads as 0. The setter then silently ignores writes.
				return 0;
			}
			set{
				GSC.GSAniBreakPoint* pAniBreakPoint=
						m_pAniBreakPoint;
				if(pAniBreakPoint!=null)
				{
					NativeMethods.gsAniBreakPointSetFrame(pAniBreakPoint,value);
				}
			}
		}
		
		/// <summary>
		/// Get or set duration
		/// </summary>
		public unsafe float Duration{
			get{
				GSC.GSAniBreakPoint* pAniBreakPoint=
						m_pAniBreakPoint;
				if(pAniBreakPoint!=null)
				{
					return NativeMethods.gsAniBreakPointGetDuration(pAniBreakPoint);
				}
				// Without a handle the duration reads as 0. Writes are dropped.
				return 0;
			}
			set{
				GSC.GSAniBreakPoint* pAniBreakPoint=
						m_pAniBreakPoint;
				if(pAniBreakPoint!=null)
				{
					NativeMethods.gsAniBreakPointSetDuration(pAniBreakPoint,value);
				}
			}
		}
		#endregion
		#region Private Members

		/// <summary>
		/// Get internal handle
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal unsafe GSC.GSAniBreakPoint* gscHandle{
			
			get{
				return m_pAniBreakPoint;
			}
		}

		/// <summary>
		/// Pointer to internal handle.
		/// </summary>
		private protected unsafe GSC.GSAniBreakPoint* m_pAniBreakPoint;

		/// <summary>
		/// Disposable flag of internal object.
		/// </summary>
		private protected bool m_bDisposable;
		#endregion
		#region Protected Members
		
		/// <summary>
		/// Destructor.
		/// </summary>
		/// <param name="disposing">If disposing, true. Otherwise, false.</param>
		protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool disposing
		)
		{
			// Dispose(false) does nothing here, so the finalizer releases no native object. Only
			// an explicit Dispose() reaches Dis.
			if(disposing)
            {
				Dis();
            }
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Destroys the native break point when this wrapper owns it, then forgets the handle; a
		/// second call does nothing.
		/// </summary>
		private unsafe void Dis()
		{
			GSC.GSAniBreakPoint* pAniBreakPoint=m_pAniBreakPoint;
			if(m_bDisposable && pAniBreakPoint!=null)
			{
				pAniBreakPoint->Destruct();
				Module1.delete(pAniBreakPoint);
			}
			m_pAniBreakPoint=null;
		}
		#endregion
	}

	/// <summary>
	/// This class provides animation of object group type operation.
	/// </summary>
	public partial class GSOAniObjGroup : GSOAniObject
	{
		#region Constructors

		/// <summary>
		/// Constructor: makes and owns a new native group.
		/// </summary>
		public unsafe GSOAniObjGroup()
		{
			m_pAniObject=(GSC.GSAniObject*)((GSC.GSAniObjGroup*)Module1.@new((ulong)sizeof(GSC.GSAniObjGroup)))->Construct();
			m_bDisposable=true;
		}

		/// <summary>
		/// Copy constructor: the copy holds copies of the group's objects.
		/// </summary>
		public GSOAniObjGroup(GSOAniObjGroup aniObjGroup) : base(aniObjGroup)
		{
		}
		#endregion

		
		#region Get internal handle.
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		
		internal unsafe GSOAniObjGroup(GSC.GSAniObjGroup* pAniObjGroup)
		{
			bool ok=false;
			// The ok flag marks whether the body finished. If anything before ok=true throws, the
			// partly built wrapper is disposed before the exception propagates.
			try
			{
				m_pAniObject=(GSC.GSAniObject*)pAniObjGroup;
				// A group wrapped from a native pointer does not own it.
				m_bDisposable=false;
				ok=true;
			}
			finally
			{
				if(!ok)
				{
					Dispose(true);
				}
			}
		}
		#endregion
		#region Public Members
		
		/// <summary>
		/// Get an associated animation object at the specified point.
		/// </summary>
		/// <param name="index">Point</param>
		/// <returns>
		/// Associated animation object
		/// </returns>
		public unsafe GSOAniObject this[int index]{
			get{
				GSC.GSAniObject* pAniObject=m_pAniObject;
				if(pAniObject!=null)
				{
					GSC.GSAniObject* pObj=
						NativeMethods.gsAniObjGroupGetAt((GSC.GSAniObjGroup*)pAniObject,index);
					// An index the engine does not resolve gives null here instead of an
					// exception, so check the result.
					if(pObj!=null)
					{
						return GSOAniObject.CreateManagedInstance(pObj);
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Get count of object.
		/// </summary>
		public unsafe int Length{
			get{
				GSC.GSAniObject* pAniObject=m_pAniObject;
				if(pAniObject!=null)
				{
					return NativeMethods.gsAniObjGroupGetCount((GSC.GSAniObjGroup*)pAniObject);
				}
				return 0;
			}
		}
		
		/// <summary>
		/// Add a animation object into the object's array(the last index of the array)
		/// </summary>
		/// <param name="aniObject">Animation object.</param> 
		public unsafe GSOAniObject Add(GSOAniObject aniObject)
		{
			if(m_pAniObject!=null)
			{
				// aniObject must not be null. Its gscHandle is read without a check, so null
				// throws NullReferenceException before the group is touched.
				GSC.GSAniObject* pAniObject=aniObject.gscHandle;
				if(pAniObject!=null)
				{
					// The group receives the pointer returned by gsAniObjectCopyNew, never the
					// caller's handle. The returned wrapper points at that new object, so later
					// edits must go through the return value to reach the object stored in the
					// group.
					GSC.GSAniObject* pCopiedAniObject=
						NativeMethods.gsAniObjectCopyNew(pAniObject);
					NativeMethods.gsAniObjGroupAdd((GSC.GSAniObjGroup*)m_pAniObject,pCopiedAniObject);
					// The result is wrapped through CreateManagedInstance, the same path as the
					// indexer, so it carries the non-owning flag.
					return GSOAniObject.CreateManagedInstance(pCopiedAniObject);
				}
			}
			return null;
		}
		
		/// <summary>
		/// Add a animation object to end point of array
		/// </summary>
		/// <param name="aniObject">Animation object.</param> 
		public unsafe GSOAniObject AddTail(GSOAniObject aniObject)
		{
			if(m_pAniObject!=null)
			{
				GSC.GSAniObject* pAniObject=aniObject.gscHandle;
				if(pAniObject!=null)
				{
					GSC.GSAniObject* pCopiedAniObject=
						NativeMethods.gsAniObjectCopyNew(pAniObject);
					NativeMethods.gsAniObjGroupAddTail((GSC.GSAniObjGroup*)m_pAniObject,pCopiedAniObject);
					return GSOAniObject.CreateManagedInstance(pCopiedAniObject);
				}
			}
			return null;
		}
		
		/// <summary>
		/// Add a animation object to head point of array
		/// </summary>
		/// <param name="aniObject">Animation object.</param> 
		public unsafe GSOAniObject AddHead(GSOAniObject aniObject)
		{
			if(m_pAniObject!=null)
			{
				GSC.GSAniObject* pAniObject=aniObject.gscHandle;
				if(pAniObject!=null)
				{
					GSC.GSAniObject* pCopiedAniObject=
						NativeMethods.gsAniObjectCopyNew(pAniObject);
					NativeMethods.gsAniObjGroupAddHead((GSC.GSAniObjGroup*)m_pAniObject,pCopiedAniObject);
					return GSOAniObject.CreateManagedInstance(pCopiedAniObject);
				}
			}
			return null;
		}
		
		/// <summary>
		/// Insert a animation object to the specified position
		/// </summary>
		/// <param name="nPos">Position where the insertion was performed</param> 
		/// <param name="aniObject">Animation object that is inserted.</param> 
		public unsafe GSOAniObject InsertAt(int nPos,GSOAniObject aniObject)
		{
			if(m_pAniObject!=null)
			{
				GSC.GSAniObject* pAniObject=aniObject.gscHandle;
				if(pAniObject!=null)
				{
					GSC.GSAniObject* pCopiedAniObject=
						NativeMethods.gsAniObjectCopyNew(pAniObject);
					NativeMethods.gsAniObjGroupInsertAt((GSC.GSAniObjGroup*)m_pAniObject,nPos,pCopiedAniObject);
					return GSOAniObject.CreateManagedInstance(pCopiedAniObject);
				}
			}
			return null;
		}
		
		/// <summary>
		/// Remove the point of object.
		/// </summary>
		/// <param name="nIndex">Object index pointer</param>
		/// <returns>
		/// The success or failure of the function.
		/// </returns>
		/// <remarks>
		/// If object is removed in array, true.
		/// Otherwise false.
		/// </remarks>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveAt(int nIndex)
		{
			GSC.GSAniObject* pAniObject=m_pAniObject;
			if(pAniObject!=null)
			{
				// Any nonzero native result counts as removed. A wrapper without a handle returns
				// false without calling the engine.
				return 
				(NativeMethods.gsAniObjGroupRemoveAt((GSC.GSAniObjGroup*)pAniObject,nIndex)
				!=0
				);
			}
			return false;
		}
		
		/// <summary>
		/// Remove the end point of animation object.
		/// </summary>
		/// <returns>
		/// The success or fail of the function
		/// </returns>
		/// <remarks>
		/// If animation object is removed in object group array, true.
		/// Otherwise, false.
		/// </remarks>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveTail()
		{
			GSC.GSAniObject* pAniObject=m_pAniObject;
			if(pAniObject!=null)
			{
				return 
				(NativeMethods.gsAniObjGroupRemoveTail((GSC.GSAniObjGroup*)pAniObject)
				!=0
				);
			}
			return false;
		}
		
		/// <summary>
		/// Remove the head point of animation object.
		/// </summary>
		/// <returns>
		/// The success or fail of the function
		/// </returns>
		/// <remarks>
		/// If animation object is removed in object group array, true.
		/// Otherwise, false.
		/// </remarks>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveHead()
		{
			GSC.GSAniObject* pAniObject=m_pAniObject;
			if(pAniObject!=null)
			{
				return 
				(NativeMethods.gsAniObjGroupRemoveHead((GSC.GSAniObjGroup*)pAniObject)
				!=0
				);
			}
			return false;
		}
		
		/// <summary>
		/// Remove all animation objects.
		/// </summary>
		public unsafe void RemoveAll()
		{
			GSC.GSAniObject* pAniObject=m_pAniObject;
			if(pAniObject!=null)
			{
				NativeMethods.gsAniObjGroupRemoveAll((GSC.GSAniObjGroup*)pAniObject);
			}
		}

		/// <summary>
		/// Get the last pointer of object group array.
		/// </summary>
		/// <returns>
		/// The end of animation object
		/// </returns>
		
		public unsafe GSOAniObject GetTail()
		{
			GSC.GSAniObject* pAniObject=m_pAniObject;
			if(pAniObject!=null)
			{
				GSC.GSAniObject* pObj=NativeMethods.gsAniObjGroupGetTail((GSC.GSAniObjGroup*)pAniObject);
				if(pObj!=null)
				{
					return GSOAniObject.CreateManagedInstance(pObj);
				}
			}
			return null;
		}
		
		/// <summary>
		/// Get head point of object group array.
		/// </summary>
		/// <returns>
		/// The head of animation object
		/// </returns>
		
		public unsafe GSOAniObject GetHead()
		{
			GSC.GSAniObject* pAniObject=m_pAniObject;
			if(pAniObject!=null)
			{
				GSC.GSAniObject* pObj=NativeMethods.gsAniObjGroupGetHead((GSC.GSAniObjGroup*)pAniObject);
				if(pObj!=null)
				{
					return GSOAniObject.CreateManagedInstance(pObj);
				}
			}
			return null;
		}
		#endregion
		#region Override Methods
		
		/// <summary>
		/// Clone.
		/// </summary>
		/// <returns>
		/// The cloned object
		/// </returns>
		public override GSOAniObject Clone()
		{
			return new GSOAniObjGroup(this);
		}
		#endregion
	}

	/// <summary>
	/// This class provides animation if time line type operation.
	/// </summary>
	public partial class GSOAniObjTimeLine : IDisposable
	{

		~GSOAniObjTimeLine()
		{
			Dispose(false);
		}
		#region Constructor.
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public unsafe GSOAniObjTimeLine()
		{
			m_pAniObjTimeLine=((GSC.GSAniObjTimeLine*)Module1.@new((ulong)sizeof(GSC.GSAniObjTimeLine)))->Construct();
			m_bDisposable=true;
		}

		/// <summary>
		/// Wraps a native time line that this wrapper does not own.
		/// </summary>
		internal unsafe GSOAniObjTimeLine(GSC.GSAniObjTimeLine* pAniObjTimeLine)
		{
			// Timelines built from existing native pointers never own them. Calling Dispose() on
			// one therefore throws through Dis.
			m_pAniObjTimeLine=pAniObjTimeLine;
			m_bDisposable=false;
		}
		#endregion
		#region Public Members
		
		/// <summary>
		/// Get or Set animation object.
		/// </summary>
		public unsafe GSOAniObject AniObject{
			get{
				GSC.GSAniObjTimeLine* pAniObjTimeLine=m_pAniObjTimeLine;
				if(pAniObjTimeLine!=null)
				{
					GSC.GSAniObject* pAniObject=
						NativeMethods.gsAniObjTimeLineGetAniObject(pAniObjTimeLine)
						;
					if(pAniObject!=null)
					{
						return GSOAniObject.CreateManagedInstance(pAniObject);
					}
				}
				return null;
			}
			set{
				GSC.GSAniObjTimeLine* pAniObjTimeLine=m_pAniObjTimeLine;
				if(pAniObjTimeLine!=null)
				{
					if(value==null)
					{
						// A null value is forwarded as a null native handle rather than rejected.
						NativeMethods.gsAniObjTimeLineSetAniObject(pAniObjTimeLine,null);
					}
					else
					{
						NativeMethods.gsAniObjTimeLineSetAniObject(m_pAniObjTimeLine,value.gscHandle);
					}
				}
			}
		}
		
		/// <summary>
		/// Get key frame count.
		/// </summary>
		public unsafe int KeyFrameCount{
			get{
				GSC.GSAniObjTimeLine* pAniObjTimeLine=m_pAniObjTimeLine;
				if(pAniObjTimeLine!=null)
				{
					return NativeMethods.gsAniObjTimeLineGetKeyFrameCount(pAniObjTimeLine);
				}
				return 0;
			}
		}
		
		/// <summary>
		/// Determine whether or not animation is operating.
		/// </summary>
		public unsafe bool IsActive{
			
			[return: MarshalAs(UnmanagedType.U1)]
			get{
				GSC.GSAniObjTimeLine* pAniObjTimeLine=m_pAniObjTimeLine;
				if(pAniObjTimeLine!=null)
				{
					return 
					(NativeMethods.gsAniObjTimeLineIsActive(pAniObjTimeLine)
					!=0
					);
				}
				// With no handle this reports active (true), while every other getter in this
				// class falls back to false, 0 or null.
				return true;
			}
			
			[param: MarshalAs(UnmanagedType.U1)]
			set{
				GSC.GSAniObjTimeLine* pAniObjTimeLine=m_pAniObjTimeLine;
				if(pAniObjTimeLine!=null)
				{
					// The native call takes a byte, so true is passed as 1 and false as 0. The
					// getter treats any nonzero value as true.
					NativeMethods.gsAniObjTimeLineSetActive(pAniObjTimeLine,
					value?(byte)1:(byte)0
					);
				}
			}
		}
		#endregion
		#region Protected Members

		/// <summary>
		/// Get internal handle.
		/// </summary>
		/// <remarks>For internal use only.</remarks>
		internal unsafe GSC.GSAniObjTimeLine* gscHandle{
			
			get{return m_pAniObjTimeLine;}
			
			set{
				m_pAniObjTimeLine=value;
				m_bDisposable=false;
			}
		}

		/// <summary>
		/// Animation time line object pointer.
		/// </summary>
		private protected unsafe GSC.GSAniObjTimeLine* m_pAniObjTimeLine;

		/// <summary>
		/// Disposable flag about animation time line object.
		/// </summary>
		private protected bool m_bDisposable;
		#endregion
		#region Public Members
		
		/// <summary>
		/// Remove key frame at the specified position.
		/// </summary>
		/// <param name="nIndex">
		/// Key frame index
		/// </param>
		/// <returns>
		/// The function result
		/// </returns>
		/// <remarks>
		/// If removal is successfuloperation, true.
		/// Otherwise, false.
		/// </remarks>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveKeyFrameAt(int nIndex)
		{
			GSC.GSAniObjTimeLine* pAniObjTimeLine=m_pAniObjTimeLine;
			if(pAniObjTimeLine!=null)
			{
				// Any nonzero native result counts as removed. For example, an index past
				// KeyFrameCount returns whatever the engine reports, and false without a handle.
				return 
				(NativeMethods.gsAniObjTimeLineRemoveKeyFrameAt(
				pAniObjTimeLine,nIndex)
				!=0
				);
			}
			return false;
		}
		
		/// <summary>
		/// Remove tail key frame.
		/// </summary>
		/// <returns>
		/// The function result
		/// </returns>
		/// <remarks>
		/// If removal is successful operation, true.
		/// Otherwise, false.
		/// </remarks>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveTailKeyFrame()
		{
			GSC.GSAniObjTimeLine* pAniObjTimeLine=m_pAniObjTimeLine;
			if(pAniObjTimeLine!=null)
			{
				return 
				(NativeMethods.gsAniObjTimeLineRemoveTailKeyFrame(pAniObjTimeLine)
				!=0
				);
			}
			return false;
		}
		
		/// <summary>
		/// Remove all key frames.
		/// </summary>
		public unsafe void RemoveAllKeyFrames()
		{
			GSC.GSAniObjTimeLine* pAniObjTimeLine=m_pAniObjTimeLine;
			if(pAniObjTimeLine!=null)
			{
				NativeMethods.gsAniObjTimeLineRemoveAllKeyFrames(pAniObjTimeLine);
			}
		}
		
		/// <summary>
		/// Get the key frame at the specified position.
		/// </summary>
		/// <param name="nIndex">
		/// Key frame index
		/// </param>
		/// <returns>
		/// Animation key frame object
		/// </returns>
		public unsafe GSOAniKeyFrame GetKeyFrameAt(int nIndex)
		{
			GSC.GSAniObjTimeLine* pAniObjTimeLine=m_pAniObjTimeLine;
			if(pAniObjTimeLine!=null)
			{
				GSC.GSAniKeyFrame *pAniKeyFrame=
					NativeMethods.gsAniObjTimeLineGetKeyFrameAt(pAniObjTimeLine,nIndex);
				if(pAniKeyFrame!=null)
				{
					return new GSOAniKeyFrame(pAniKeyFrame);
				}
			}
			return null;
		}
		
		/// <summary>
		/// Get the tail key frame.
		/// </summary>
		/// <returns>
		/// Tail animation object
		/// </returns>
		public unsafe GSOAniKeyFrame GetTailKeyFrame()
		{
			GSC.GSAniObjTimeLine* pAniObjTimeLine=m_pAniObjTimeLine;
			if(pAniObjTimeLine!=null)
			{
				GSC.GSAniKeyFrame *pAniKeyFrame=
					NativeMethods.gsAniObjTimeLineGetTailKeyFrame(pAniObjTimeLine);
				if(pAniKeyFrame!=null)
				{
					return new GSOAniKeyFrame(pAniKeyFrame);
				}
			}
			return null;
		}
		
		/// <summary>
		/// Get the key frame count.
		/// </summary>
		/// <returns>
		/// Key frame count
		/// </returns>
		/// <remarks>
		/// If animation object is valid, the key frame count or none.
		/// Otherwise, zero
		/// </remarks>
		public unsafe int GetKeyFrameCount()
		{
			GSC.GSAniObjTimeLine* pAniObjTimeLine=m_pAniObjTimeLine;
			if(pAniObjTimeLine!=null)
			{
				// This is the same native call as the KeyFrameCount property, so both always
				// agree.
				return NativeMethods.gsAniObjTimeLineGetKeyFrameCount(pAniObjTimeLine);
			}
			return 0;
		}
		
		/// <summary>
		/// Destructor.
		/// </summary>
		/// <param name="disposing">If disposing, true.
		/// Otherwise false.
		/// </param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool disposing
		)
		{
			if(disposing)
            {
				Dis();
            }
			else
            {
				// The finalizer path calls Release directly instead of Dis, so the ownership check
				// in Dis never runs here. Dis would throw for a wrapper that does not own its
				// handle, and an exception thrown on the finalizer thread ends the process.
				Release();
            }
		}
		
		public void Dispose()
		{
			Dispose(true);
			// This runs only if Dispose(true) did not throw. A non-owning timeline stays
			// registered for finalization, which then goes through Release.
			GC.SuppressFinalize(this);
		}
		#endregion
		#region Attribute Handling

	#region Dispose methods.
	private void Dis()
	{
		// Dispose() on a wrapper built from an existing handle always throws. The constructor and
		// the gscHandle setter both leave m_bDisposable false.
		if(!m_bDisposable)
		{
			throw new InvalidOperationException(
				InternationalResources.GetString(
				InternationalResources.CannotDispose	
				)
			);
		}
		Release();
	}

	/// <summary>
	/// Destroys the native time line when this wrapper owns it, then forgets the handle.
	/// </summary>
	private unsafe void Release()
	{
		GSC.GSAniObjTimeLine* pAniObjTimeLine=m_pAniObjTimeLine;
		if(m_bDisposable && pAniObjTimeLine!=null)
		{
			pAniObjTimeLine->Destruct();
			Module1.delete(pAniObjTimeLine);
		}
		m_pAniObjTimeLine=null;
	}
	#endregion
	#endregion
	}
}
