using System.Runtime;
using System.Runtime.InteropServices;
using ZalveTia.Data;
namespace ZalveTia.Data
{
    ///<summary>
    ///3D model geometry.
    ///</summary>
    public partial class GSOGeoModel:GSOGeoEntity
    {
		///<summary>
		///The Path of the 3D model that is assigned to a Shape.
		///</summary>
		unsafe public string FilePath
		{
			get
			{
				// Casts the shared geometry pointer to a model; the geometry must really be a
				// model and not null.
				return GSOConverter.ToString(Module1.aake((GSC.GSGeoModel*)m_pGeometry));
			}
		}

		///<summary>
		///Gets the material at the specified index of the material collection of a Shape.
		///</summary>
		unsafe public GSOMaterial getMaterial(int nIndex)
		{
			// A null result, such as for an out of range index, yields null instead of an
			// exception.
			GSC.GSMaterial* pMaterial= Module1.aajx((GSC.GSGeoModel*)m_pGeometry, nIndex);
			if(pMaterial !=null)
			{
				// create managed material, not cloned
				return new GSOMaterial(pMaterial, false);
			}
			else
			{
				return null;
			}
		}

		///<summary>
		///Forces a model Shape to load only the coordinate information of its associated model. The model will not be viewable after this method is called.
		///The coordinate information includes the following information:Width, height, depth, and bounding box information.
		///</summary>
		unsafe public void LoadGCMCoordInfo()
		{
			// Loads width, height, depth and bounding box only; the model is not viewable
			// afterwards.
			Module1.aaka((GSC.GSGeoModel*)m_pGeometry);
		}

		///<summary>
		///Gets a value indicating whether the coordinate information is valid for the current model.
		///</summary>
		///<returns>
		///Returns true if the coordinate information is valid for the current model. Otherwise, it returns false.
		///</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool  IsCoordInfoValid()
		{
			return Module1.aajz((GSC.GSGeoModel*)m_pGeometry) != 0;
		}

		///<summary>
		///Gets a value indicating whether a model has been loaded.
		///</summary>
		///<returns>
		///Returns true if the model has already loaded into memory. Otherwise, it returns false.
		///</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool  IsLoaded()
		{
			return Module1.aajy((GSC.GSGeoModel*)m_pGeometry) != 0;
		}

		///<summary>
		///Forces a model Shape to load only the coordinate information of its associated model. The model will not be viewable after this method is called.
		///The coordinate information includes the following information:Width, height, and depth information.
		///</summary>
		unsafe public void LoadGCMBaseInfo()
		{
			// Like LoadGCMCoordInfo but without the bounding box.
			Module1.aakb((GSC.GSGeoModel*)m_pGeometry);
		}

		///<summary>
		///Forces a model Shape to load itself in memory.
		///</summary>
		unsafe public void Load()
		{
			Module1.zvq((GSC.GSGeoModel*)m_pGeometry);
		}

		public unsafe GSOGeoModel()
			: this(((GSC.GSGeoModel*)Module1.@new((ulong)sizeof(GSC.GSGeoModel)))->Construct(), false)
		{
			this.m_bDisposable = true;
		}

		internal unsafe GSOGeoModel(GSOGeoModel geometry)
			: this((GSC.GSGeoModel*)geometry.m_pGeometry, true)
		{
		}

		internal unsafe GSOGeoModel(GSC.GSGeoModel* pGeometry, bool bClone)
			: base((GSC.GSGeoEntity*)pGeometry, bClone)
		{
		}

		/// <summary>
		/// Returns a new managed model built from this one through a constructor taking the model.
		/// </summary>
		public override GSOGeometry Clone()
		{
			return new GSOGeoModel(this);
		}
	}
}
