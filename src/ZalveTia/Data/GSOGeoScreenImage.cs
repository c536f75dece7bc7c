/*
 * Wraps a native screen image, an on-screen object sized in pixels, adding width, height and two
 * fixed-size flags to the screen-object wrapper. All four properties forward to gscGeo on
 * m_pGeometry. With no native object, sizes read as 0, flags read as false, and writes are
 * dropped. The flags travel as single bytes: true is written as 1, and any nonzero byte reads back
 * as true. New instances allocate and construct a native screen image, while Clone rewraps an
 * existing pointer with the clone flag true.
 */
using System.Runtime.InteropServices;

namespace ZalveTia.Data
{
    public class GSOGeoScreenImage : GSOGeoScreenObj
    {
        #region Width属性
        /// <summary>
        /// 屏幕图片在屏幕上显示宽度（单位：像素）
        /// </summary>
        public unsafe double Width
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoScreenImageWidth((GSC.GSGeoScreenImage*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    // The double goes through without narrowing, so a fractional pixel width such
                    // as 12.5 is passed as given.
                    GSC.gscGeo.gscSetGSGeoScreenImageWidth((GSC.GSGeoScreenImage*)m_pGeometry, value);
                }
            }
        }
        #endregion

        #region Height属性
        /// <summary>
        /// 屏幕图片在屏幕上显示高度（单位：像素）
        /// </summary>
        public unsafe double Height
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoScreenImageHeight((GSC.GSGeoScreenImage*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    // Set separately from Width; nothing here keeps the image's aspect ratio.
                    GSC.gscGeo.gscSetGSGeoScreenImageHeight((GSC.GSGeoScreenImage*)m_pGeometry, value);
                }
            }
        }
        #endregion

        #region WidthFixed 属性
        /// <summary>
        ///  是否宽度与比例尺、地图屏显范围、分辨率缩放关系
        /// </summary>
        public unsafe bool WidthFixed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscIsGSGeoScreenImageWidthFixed((GSC.GSGeoScreenImage*)m_pGeometry) != 0;
                }

                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (m_pGeometry != null)
                {
                    // WidthFixed and HeightFixed are independent, so setting one leaves the other
                    // unchanged.
                    GSC.gscGeo.gscSetGSGeoScreenImageWidthFixed((GSC.GSGeoScreenImage*)m_pGeometry, (byte)(value ? 1 : 0));
                }
            }
        }
        #endregion

        #region HeightFixed 属性
        /// <summary>
        ///  是否高度与比例尺、地图屏显范围、分辨率缩放关系
        /// </summary>
        public unsafe bool HeightFixed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscIsGSGeoScreenImageHeightFixed((GSC.GSGeoScreenImage*)m_pGeometry) != 0;
                }

                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (m_pGeometry != null)
                {
                    GSC.gscGeo.gscSetGSGeoScreenImageHeightFixed((GSC.GSGeoScreenImage*)m_pGeometry, (byte)(value ? 1 : 0));
                }
            }
        }
        #endregion

        /// <summary>
        /// Allocates and constructs a new native screen image; only this constructor sets
        /// m_bDisposable.
        /// </summary>
        public unsafe GSOGeoScreenImage()
            : this(((GSC.GSGeoScreenImage*)Module1.@new((ulong)sizeof(GSC.GSGeoScreenImage)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoScreenImage(GSOGeoScreenImage geometry)
            : this((GSC.GSGeoScreenImage*)geometry.m_pGeometry, true)
        {
        }

        internal unsafe GSOGeoScreenImage(GSC.GSGeoScreenImage* pGeometry, bool bClone)
            : base((GSC.GSGeoScreenObj*)pGeometry, bClone)
        {
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoScreenImage(this);
        }
    }
}
