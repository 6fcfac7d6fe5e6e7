namespace TuileEditor
{
    /// <summary>
    /// A tile placed on a track: X is the row, Y the column, and Orientation counts steps of 60
    /// degrees.
    /// </summary>
    public class Position
    {
        public int X { get; set; }
        public int Y { get; set; }
        public string TuileId { get; set; }
        public int Orientation { get; set; }
    }
}
