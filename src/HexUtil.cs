/*
 * Converts between pixel positions and a grid of flat-topped hexagons addressed by column and row,
 * where odd columns sit half a hex lower. PointToHex first treats the grid as rectangles spaced
 * three quarters of a hex width apart, then uses the slanted left edges to move the result to a
 * neighbor. HexToPoints gives a cell's six corners, and both methods size hexes through HexWidth.
 */
using System;
using System.Drawing;

namespace TuileEditor
{
    public class HexUtil
    {
        public static void PointToHex(float x, float y, float height, out int row, out int col)
        {
            // With height 100, width is about 115.47 and columns are 86.6 apart.
            float width = HexWidth(height);

            col = (int)(x / (width * 0.75f));

            if (col % 2 == 0)
            {
                row = (int)(y / height);
            }
            else
            {
                row = (int)((y - height / 2) / height);
            }

            float hex_x = col * width * 0.75f;
            float hex_y = row * height;
            if (col % 2 == 1)
            {
                hex_y += height / 2;
            }

            bool topleft = false;
            bool bottomleft = false;

            // Only the left quarter of the rectangle can belong to another hex; e.g. height 100
            // and point (100, 60) give column 1, row 0, dx 13.4 and dy -40, so -dy/dx is about
            // 2.99, above √3, and the point moves to column 0, row 0.
            float dx = x - hex_x;

            if (dx < width / 4)
            {
                float dy = y - (hex_y + (height / 2));
                if (dx < 0.001)
                {
                    // handle this gracefully, otherwise we might divide
                    // by zero below
                    if (dy < 0)
                    {
                        topleft = true;
                    }
                    if (dy > 0)
                    {
                        bottomleft = true;
                    }
                }
                else if (dy < 0)
                {
                    // could use atan2 to compute the angle but this is
                    // probably simpler to understand and faster
                    if (-dy / dx > (Math.Sqrt(3)))
                    {
                        topleft = true;
                    }
                }
                else if (dy / dx > Math.Sqrt(3))
                {
                    bottomleft = true;
                }
            }

            if (topleft)
            {
                // Odd columns sit lower, so from an even column the upper-left neighbor is one row
                // up, while from an odd column it keeps the row.
                if (col % 2 == 0)
                {
                    row = row - 1;
                }
                col = col - 1;
            }
            else if (bottomleft)
            {
                if (col % 2 == 1)
                {
                    row = row + 1;
                }
                col = col - 1;
            }
        }

        public static PointF[] HexToPoints(float height, float row, float col)
        {
            float width = HexWidth(height);

            // Corners start at the left middle and go clockwise on screen, ending at bottom-left.
            float x = 0, y = height / 2;
            y += row * height;
            if (col % 2 == 1)
            {
                y += height / 2;
            }
            x += col * (width * 0.75f);

            return new PointF[]
            {
                new PointF(x, y),
                new PointF(x + width * 0.25f, y - height / 2),
                new PointF(x + width * 0.75f, y - height / 2),
                new PointF(x + width, y),
                new PointF(x + width * 0.75f, y + height / 2),
                new PointF(x + width * 0.25f, y + height / 2)
            };
        }

        public static float HexWidth(float height)
        {
            // A flat-topped hex is 2/√3 times as wide as it is tall.
            return (float)(4 * ((height / 2) / Math.Sqrt(3)));
        }
    }
}
