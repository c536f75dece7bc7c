/*
 * Wraps a native screen text object and exposes its text style. Each read builds a new
 * GSOTextStyle around the native style pointer, or gives null when there is no native object or no
 * style. Each write passes the style's gscHandle, or a null pointer for null. New instances
 * allocate and construct a native screen text, and Clone rewraps this pointer with the clone flag
 * true.
 */
namespace ZalveTia.Data
{
    public class GSOGeoScreenText : GSOGeoScreenObj
    {
        #region TextStyle属性
        /// <summary>
        /// 获取文本样式
        /// </summary>
        public unsafe GSOTextStyle TextStyle
        {
            get
            {
                if (m_pGeometry != null)
                {
                    GSC.GSTextStyle* pGSTextStyle = GSC.gscGeo.gscGetGSGeoScreenTextTextStyle((GSC.GSGeoScreenText*)m_pGeometry);
                    if (pGSTextStyle != null)
                    {
                        // A fresh wrapper is made on every read, so two reads give two distinct
                        // GSOTextStyle objects.
                        return new GSOTextStyle(pGSTextStyle, 0);
                    }
                }

                return null;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    if (value == null)
                    {
                        // Assigning null passes a null pointer to the native setter instead of
                        // being ignored; with no native object the write is dropped.
                        GSC.gscGeo.gscSetGSGeoScreenTextTextStyle((GSC.GSGeoScreenText*)m_pGeometry, (GSC.GSTextStyle*)0);
                    }
                    else
                    {
                        GSC.gscGeo.gscSetGSGeoScreenTextTextStyle((GSC.GSGeoScreenText*)m_pGeometry, value.gscHandle);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Allocates and constructs a new native screen text; only this constructor sets
        /// m_bDisposable.
        /// </summary>
        public unsafe GSOGeoScreenText()
            : this(((GSC.GSGeoScreenText*)Module1.@new((ulong)sizeof(GSC.GSGeoScreenText)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoScreenText(GSOGeoScreenText geometry)
            : this((GSC.GSGeoScreenText*)geometry.m_pGeometry, true)
        {
        }

        internal unsafe GSOGeoScreenText(GSC.GSGeoScreenText* pGeometry, bool bClone)
            : base((GSC.GSGeoScreenObj*)pGeometry, bClone)
        {
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoScreenText(this);
        }
    }
}
