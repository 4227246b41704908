/*
 * Keeps a point within the combined working area of all screens by building one bounding box over
 * every screen and setting any coordinate that falls outside it to 0, each axis on its own.
 */
using System.Windows;
using System.Windows.Forms;
using System.Drawing;

namespace GlobalParams
{
    public class ScreenHelper
    {
        /// <summary>
        /// 定位坐标
        /// </summary>
        /// <param name="_point">坐标</param>
        /// <returns></returns>
        public static Point GetScreenPoint(Point _point)
        {
            // Starting the bounds at zero means the box always contains the origin, even when
            // every screen lies away from it.
            int maxWidth = 0, maxHeight = 0, minWidth = 0, minHeight = 0;
            Screen[] sc = Screen.AllScreens;

            foreach (Screen sc2 in sc)
            {
                Rectangle rect = sc2.WorkingArea;
                int curWidth = rect.X;
                int curHeight = rect.Y;

                int thisWidth = rect.Width;
                int thisHeight = rect.Height;

                if (curWidth < minWidth)
                {
                    minWidth = curWidth;
                }

                if (curHeight < minHeight)
                {
                    minHeight = curHeight;
                }

                // Each far edge is origin plus size; with screens at X -1920 and X 0, both 1920
                // wide, the box spans -1920 to 1920.
                if (curWidth + thisWidth > maxWidth)
                {
                    maxWidth = curWidth + thisWidth;
                }
                if (curHeight + thisHeight > maxHeight)
                {
                    maxHeight = curHeight + thisHeight;
                }
            }

            //屏幕左侧
            if (_point.X < minWidth)
            {
                // Values equal to a bound are kept; with that box, a point at X 2500 becomes X 0.
                _point.X = 0;
            }

            //屏幕上侧
            if (_point.Y < minHeight)
            {
                _point.Y = 0;
            }
            //屏幕右侧
            if (_point.X > maxWidth)
            {
                _point.X = 0;
            }
            //屏幕下侧
            if (_point.Y > maxHeight)
            {
                _point.Y = 0;
            }
            // Returns the adjusted value; if neither coordinate was out of range, it comes back
            // unchanged.
            return _point;
        }
    }
}
