using System;
using System.Drawing;
using GSC;

namespace ZalveTia.Data
{
    /// <summary>
    /// 转换工具类，在内部使用的工具类
    /// </summary>
    internal static unsafe partial class GSOConverter
    {
        /// <summary>
        /// 转换经纬度包围盒为托管类型 <see cref="GSOGeoBBox"/>
        /// </summary>
        /// <param name="box">包围盒指针</param>
        /// <returns>包围盒的托管类型</returns>
        public static GSOGeoBBox ToGeoBBox(GSC.GSGeoBBox* box)
        {
            // The rectangle and the two other values come straight from the native box; the
            // pointer is not checked for null.
            return new GSOGeoBBox(ToRect2d(Module1.zuf(box)), Module1.zug(box), Module1.zuh(box));
        }

        /// <summary>
        /// 转换矩形为托管类型 <see cref="GSORect2d"/>
        /// </summary>
        public static GSORect2d ToRect2d(GSC.GSRect2d rect)
        {
            return new GSORect2d(rect.left, rect.top, rect.right, rect.bottom);
        }

        /// <summary>
        /// 转换点数组为托管列表; null when there are no points to read.
        /// </summary>
        public static System.Collections.Generic.List<GSOPoint3d> ToPoint3DList(GSC.GSPoint3d* points, int count)
        {
            if (points == null)
            {
                return null;
            }
            System.Collections.Generic.List<GSOPoint3d> list = new System.Collections.Generic.List<GSOPoint3d>(count);
            for (int i = 0; i < count; i++)
            {
                list.Add(new GSOPoint3d(points[i].x, points[i].y, points[i].z));
            }
            return list;
        }

        /// <summary>
        /// 转换为 System.Drawing.Color
        /// </summary>
        /// <param name="color">ARGB 颜色</param>
        /// <returns>Color.</returns>
        public static Color ToColor(UInt32 color)
        {
            // Color.FromArgb takes alpha, red, green and blue in that order, so the four
            // extractors must return the channels in that order.
            return Color.FromArgb(
                (int)Module1.zus(color),
                (int)Module1.zut(color),
                (int)Module1.zuu(color),
                (int)Module1.zuv(color));
        }
        /// <summary>
        /// 转换ZalveTia GSColor
        /// </summary>
        /// <param name="color">ZalveTia GSColor</param>
        /// <returns>UInt32.</returns>
        public static UInt32 ToGSColor(Color color)
        {
            // System.Drawing gives the channels as R, G, B, A, in a different order from FromArgb;
            // the packing order is set by the native call.
            return Module1.zur(
                color.R,
                color.G,
                color.B,
                color.A);

        }
        /// <summary>
        /// 转换为 gsTextAlignment
        /// </summary>
        /// <param name="gsTextAlignment">gsTextAlignment</param>
        /// <returns><see cref="EnumAlign"/></returns>
        public static EnumAlign ToTextAlignment(
            UInt16 gsTextAlignment)
        {
            // The native alignment codes are the enum's numbers, as in ToGSTextAlignment.
            return (EnumAlign)gsTextAlignment;
        }
        /// <summary>
        /// 转换为 gsTextAlignment
        /// </summary>
        /// <param name="textAlignment">TextAlignment</param>
        /// <returns><see cref="UInt16"/></returns>
       public static UInt16 ToGSTextAlignment(
            EnumAlign textAlignment)
        {
            // The enum value is cast straight to UInt16, so the enum's numbers must match the
            // native alignment codes.
            return (UInt16)textAlignment;
        }
    }
}
