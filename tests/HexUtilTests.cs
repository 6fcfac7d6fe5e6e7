/*
 * Checks HexUtil's hex geometry with a hex height of 100, both from cell to corner points and from
 * a point back to a cell. The two tests trace the same cells, row 3 in even column 4 and odd
 * column 5, so the corner offsets line up with the neighbour lookups.
 */
using System.Drawing;
using Xunit;

namespace TuileEditor.Tests
{
    public class HexUtilTests
    {
        /// <summary>
        /// Returns the cell as a Point whose X is the column and Y the row, so expected values read
        /// as (col, row).
        /// </summary>
        private static Point Hex(float x, float y)
        {
            int row, col;
            HexUtil.PointToHex(x, y, 100, out row, out col);
            return new Point(col, row);
        }

        [Fact]
        public void Hex_to_points_steps_columns_three_quarters_of_a_width_and_drops_odd_columns_half_a_height()
        {
            // With height 100, width is 100·2/√3 ≈ 115.47. Corner 0 of row 3 sits at 3·100 + 50 =
            // 350 in an even column and 50 lower, 400, in an odd one.
            PointF[] even = HexUtil.HexToPoints(100, 3, 4);
            PointF[] odd = HexUtil.HexToPoints(100, 3, 5);
            float width = HexUtil.HexWidth(100);
            Assert.Equal(115.47f, width, 2);
            Assert.Equal(new PointF(4 * (width * 0.75f), 350), even[0]);
            Assert.Equal(new PointF(5 * (width * 0.75f), 400), odd[0]);
            Assert.Equal(width, even[3].X - even[0].X, 3);
            Assert.Equal(100, even[5].Y - even[1].Y, 3);
        }

        [Fact]
        public void Point_to_hex_finds_the_hex_of_each_centre_and_of_the_left_corners()
        {
            foreach (Point cell in new[] { new Point(4, 3), new Point(5, 3) })
            {
                PointF[] p = HexUtil.HexToPoints(100, cell.Y, cell.X);
                Assert.Equal(cell, Hex((p[0].X + p[3].X) / 2, p[0].Y));
                // Just inside the left corner, then above the top-left edge and below the
                // bottom-left edge, which belong to the previous column.
                Assert.Equal(cell, Hex(p[0].X + 2, p[0].Y + 1));
            }
            PointF[] e = HexUtil.HexToPoints(100, 3, 4);
            // Odd columns sit half a height lower, so the previous column's cells beside column
            // 4's left corner are rows 2 and 3, but beside column 5's are rows 3 and 4.
            Assert.Equal(new Point(3, 2), Hex(e[0].X + 2, e[0].Y - 20));
            Assert.Equal(new Point(3, 3), Hex(e[0].X + 2, e[0].Y + 20));
            PointF[] o = HexUtil.HexToPoints(100, 3, 5);
            Assert.Equal(new Point(4, 3), Hex(o[0].X + 2, o[0].Y - 20));
            Assert.Equal(new Point(4, 4), Hex(o[0].X + 2, o[0].Y + 20));
        }
    }
}
