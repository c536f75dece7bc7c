/*
 * Wraps a native dynamic-route geometry that pairs an actor geometry with a route, both reached
 * through gscGeo getter and setter calls on the m_pGeometry pointer. Reads wrap the pointer the
 * native getter returns in a managed object. They give null when there is no native object or the
 * getter returns null. Writes hand over the value's native pointer or handle, and are dropped when
 * there is no native object. New instances allocate and construct a native object, while Clone
 * rewraps an existing pointer with the clone flag true.
 */
namespace ZalveTia.Data
{
    public class GSOGeoDynamicRoute : GSOGeometry
    {
        #region ActorGeometry属性
        /// <summary>
        /// 动态Actor
        /// </summary>
        public unsafe GSOGeometry ActorGeometry
        {
            get
            {
                if (m_pGeometry != null)
                {
                    GSC.GSGeometry* pGeo = GSC.gscGeo.gscGetGSGeoDynamicRouteActorGeometry((GSC.GSGeoDynamicRoute*)m_pGeometry);
                    if (pGeo != null)
                    {
                        return CreateManagedInstance(pGeo);
                    }
                }

                return null;
            }
            set
            {
                // A null value becomes a null native pointer, so assigning null still calls the
                // native setter with a null actor rather than being skipped.
                GSC.GSGeometry* pGeo = (GSC.GSGeometry*)0;
                if (value != null)
                {
                    pGeo = value.m_pGeometry;
                }

                if (m_pGeometry != null)
                {
                    GSC.gscGeo.gscSetGSGeoDynamicRouteActorGeometry((GSC.GSGeoDynamicRoute*)(m_pGeometry), pGeo);
                }
            }
        }
        #endregion

        #region Route属性
        /// <summary>
        /// 动态路线
        /// </summary>
        public unsafe GSORoute Route
        {
            get
            {
                if (m_pGeometry != null)
                {
                    GSC.GSRoute* pGSRoute = GSC.gscGeo.gscGetGSGeoDynamicRouteRoute((GSC.GSGeoDynamicRoute*)m_pGeometry);
                    if (pGSRoute != null)
                    {
                        // Each read makes a new GSORoute wrapper, passing false as its second
                        // argument.
                        return new GSORoute(pGSRoute, false);
                    }
                }

                return null;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    // Null maps to a null native pointer; otherwise the route's gscHandle is
                    // passed on.
                    if (value == null)
                    {
                        GSC.gscGeo.gscSetGSGeoDynamicRouteRoute((GSC.GSGeoDynamicRoute*)(m_pGeometry), (GSC.GSRoute*)0);
                    }
                    else
                    {
                        GSC.gscGeo.gscSetGSGeoDynamicRouteRoute((GSC.GSGeoDynamicRoute*)(m_pGeometry), value.gscHandle);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Allocates a block the size of the native struct with Module1.@new, runs Construct on it
        /// and wraps the result with the clone flag false; only this constructor sets m_bDisposable
        /// to true.
        /// </summary>
        public unsafe GSOGeoDynamicRoute()
            : this(((GSC.GSGeoDynamicRoute*)Module1.@new((ulong)sizeof(GSC.GSGeoDynamicRoute)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoDynamicRoute(GSOGeoDynamicRoute geometry)
            : this((GSC.GSGeoDynamicRoute*)geometry.m_pGeometry, true)
        {
        }

        internal unsafe GSOGeoDynamicRoute(GSC.GSGeoDynamicRoute* pGeometry, bool bClone)
            : base((GSC.GSGeometry*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// Rewraps this object's native pointer through the internal constructor with the clone
        /// flag true; what that flag does is up to the base constructor.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoDynamicRoute(this);
        }
    }
}
