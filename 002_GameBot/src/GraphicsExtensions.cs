/*
 * Adds drawing helpers to Graphics. FillCircle turns a center and radius into the bounding box
 * FillEllipse needs, while the other three pass their arguments straight to Graphics' own
 * overloads with matching signatures.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;

namespace GameBot
{
    /// <summary>
    /// 擴充繪圖類別功能
    /// </summary>
    public static class GraphicsExtensions
    {
        public static void FillCircle(this Graphics g, Brush brush, float centerX, float centerY, float radius)
        {
            // Center (10,10) with radius 4 gives the box at (6,6) sized 8 by 8.
            g.FillEllipse(brush, centerX - radius, centerY - radius, radius + radius, radius + radius);
        }

        /// <summary>
        /// Inside, g.FillRectangle binds to the Graphics instance method, because instance methods
        /// win over extensions, so it does not recurse.
        /// </summary>
        public static void FillRectangle(this Graphics g, Brush brush, float p_fPointX, float p_fPointY, float p_fWidth, float p_fHeight)
        {
            g.FillRectangle(brush, p_fPointX, p_fPointY, p_fWidth, p_fHeight);
        }

        public static void DrawLine(this Graphics g, Pen p, float p_fPoint1X, float p_fPoint1Y, float p_fPoint2X, float p_fPoint2Y)
        {
            g.DrawLine(p, p_fPoint1X, p_fPoint1Y, p_fPoint2X, p_fPoint2Y);
        }

        public static void DrawLine(this Graphics g, Pen p, Point p_oPoint1, Point p_oPoint2)
        {
            g.DrawLine(p, p_oPoint1, p_oPoint2);
        }
    }
}
