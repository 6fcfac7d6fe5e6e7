using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace TuileEditor
{
    /// <summary>
    /// A tile of the catalogue, stored in the table Tuiles. Image is the hi-res PNG picture
    /// (1654 x 1432) and Thumb the small PNG one.
    /// </summary>
    public class Tuile
    {
        /// <summary>
        /// The hexagon outline of the hi-res picture.
        /// </summary>
        public static List<PointF> Bounds = HexUtil.HexToPoints(Circuit.HiResHexHeight, 0, 0).ToList();

        public string Id { get; set; }
        public TypeZone TypeZone { get; set; }
        /// <summary>
        /// Bit field of RoadType values.
        /// </summary>
        public int TypeRoad { get; set; }
        public Extension Extension { get; set; }
        public byte[] Image { get; set; }
        public byte[] Thumb { get; set; }

        /// <summary>
        /// True when the tile has a road of that many lanes: bits 7 to 12 of TypeRoad stand for 1
        /// to 6 lanes.
        /// </summary>
        public bool CheckLane(int lanes)
        {
            return (TypeRoad & (1 << (6 + lanes))) != 0;
        }
    }

    public enum TypeZone
    {
        Green
    }

    /// <summary>
    /// The box a tile comes in.
    /// </summary>
    public enum Extension
    {
        CoreBox,
        Championship,
        WorldTour,
        TeamChallenge,
        KSExclusive,
        Custom,
        CoreBoxDirt,
        Perc110,
        Climb,
        Copilot,
        Rx
    }

    /// <summary>
    /// Bits of Tuile.TypeRoad, 13 in all (8191 when every bit is set): the road features in bits 0
    /// to 3, the tiles with several roads in bits 4 to 6, and the lanes in bits 7 to 12
    /// (Tuile.CheckLane).
    /// </summary>
    public static class RoadType
    {
        public const int Straight = 1;
        public const int Curve = 2;
        public const int Special = 4;
        public const int Chicane = 8;
        public const int MultipleMask = 16 | 32 | 64;
    }
}
