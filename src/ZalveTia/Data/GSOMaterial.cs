/*
 * Wraps a native material pointer and gives managed access to its texture path and texture-change
 * flag. The constructors either build a material in freshly allocated native storage through abpe,
 * or, on the non-cloned internal path, hold the given pointer as is. Dispose(true) calls
 * ReleaseNative, which runs abpf on the held pointer, deletes it and clears the field. Clone goes
 * through the copy constructor, so it always builds a new native object.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using ZalveTia;
using ZalveTia.Data;
namespace ZalveTia.Data
{
	///<summary>
	///Represents the surface properties of a 3D object.
	///</summary>
	public class GSOMaterial: IDisposable
	{
		/// <summary>
		/// Null means no native material is held; both public properties check it and return a
		/// default instead of calling into Module1.
		/// </summary>
		private protected unsafe GSC.GSMaterial *m_pMaterial =null;
		unsafe internal  GSC.GSMaterial* gscHandle
		{
			get
			{
				return m_pMaterial;
			}
			set
			{
				m_pMaterial = value;
			}
		}
		unsafe public  GSOMaterial (GSOMaterial pMaterial)
		{
			// A source with no native material yields a default one from one-argument abpe;
			// otherwise the two-argument abpe also receives the source pointer.
			if(pMaterial.m_pMaterial == null)
			{
				GSC.GSMaterial* pNewMaterialObj = ((GSC.GSMaterial*)Module1.@new(168));
				try
				{
				if ( pNewMaterialObj != null )
					{
						m_pMaterial = Module1.abpe(pNewMaterialObj);
					}
					else
					{
						m_pMaterial = null;
					}
				}
				catch
				{
					// If abpe throws, the raw storage is freed before rethrowing so it does not
					// leak.
					Module1.delete(pNewMaterialObj);
					throw;
				}
			}
			else
			{
				GSC.GSMaterial* pNewMaterialObj = ((GSC.GSMaterial*)Module1.@new(168));
				try
				{
					if ( pNewMaterialObj != null )
					{
						GSC.GSMaterial* pMaterialTemp =pMaterial.m_pMaterial;
						m_pMaterial = Module1.abpe(pNewMaterialObj,pMaterialTemp);
					}
					else
					{
						m_pMaterial = null;
					}
				}
				catch
				{
					Module1.delete(pNewMaterialObj);
					throw;
				}
			}
		}
		///<summary>
		///Creates a new, default instance of the GSOMaterial object.
		///</summary>
		unsafe public  GSOMaterial ()
		{
			if(m_pMaterial != null)
			{
				GSC.GSMaterial *pMaterial = m_pMaterial;
				Module1.abpf(pMaterial);
				Module1.delete(pMaterial);
				m_pMaterial = null;
			}
			GSC.GSMaterial* pNewMaterialObj = ((GSC.GSMaterial*)Module1.@new(168));
			try
			{
				if ( pNewMaterialObj != null )
				{
					m_pMaterial = Module1.abpe(pNewMaterialObj);
				}
				else
				{
					m_pMaterial = null;
				}
			}
			catch
			{
				Module1.delete(pNewMaterialObj);
				throw;
			}
		}
		/// <summary>
		/// With bCloned true, a null pointer leaves the wrapper empty and a non-null one is copied
		/// into new storage; with false, the pointer is stored directly and no copy is made.
		/// </summary>
		unsafe internal  GSOMaterial (GSC.GSMaterial* pMaterial, [MarshalAs(UnmanagedType.U1)] bool bCloned)
		{
			if(bCloned)
			{
				if(pMaterial != null)
				{
					GSC.GSMaterial* pNewMaterialObj = ((GSC.GSMaterial*)Module1.@new(168));
					try
					{
						if ( pNewMaterialObj != null )
						{
							m_pMaterial = Module1.abpe(pNewMaterialObj,pMaterial);
						}
						else
						{
							m_pMaterial = null;
						}
					}
					catch
					{
						Module1.delete(pNewMaterialObj);
						throw;
					}
				}
				else
				{
					m_pMaterial = null;
				}
		   }
		   else
		   {
				m_pMaterial = pMaterial;
		   }
		}//GSOMaterial()
		private void ReleaseNative()
        {
	            unsafe{
	            // Clearing the field after deletion makes a second call, and so a second Dispose,
	            // do nothing.
	            if ( m_pMaterial != null)
	            {
	                GSC.GSMaterial *pMaterial = m_pMaterial;
	                Module1.abpf(pMaterial);
					Module1.delete(pMaterial);
	                m_pMaterial = null;
	            }
	            }

        }

        ///<summary>
		///Gets the file path of the texture that is assigned to a material.
		///</summary>
		unsafe public  string TexturePath
		{
			get
			{
				// With no native material this returns an empty string rather than null.
				if (m_pMaterial != null)
				{
					return GSOConverter.ToString(Module1.abpb(m_pMaterial));
				}
				else
				{
					return "";
				}
			}
		}

		unsafe public bool isTextureChange
		{ 
			[return:MarshalAs(UnmanagedType.U1)]
			get
			{
				if(m_pMaterial != null)
				{
					return (Module1.abpd(m_pMaterial) != 0);
				}
				else
				{
					return false;
				}
			}
			[param:MarshalAs(UnmanagedType.U1)]
			set
			{
				if(m_pMaterial != null)
				{
					// The bool is passed as a byte, 1 for true and 0 for false; with no native
					// material the set is ignored.
					Module1.abpc(m_pMaterial,(byte)(value ? 1 : 0));
				}
			}
		}
		///<summary>
		/// Performs a deep copy of the current material and returns it as the new Object.
		///</summary>
		///<returns>
		///A new material that is a duplicate of the current instance.
		///</returns>
		public GSOMaterial Clone()
		{
			return new GSOMaterial(this);
		}
        virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
	        // Only the disposing path releases; a false argument does nothing.
	        if(A_0) ReleaseNative();
        }
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}
}
