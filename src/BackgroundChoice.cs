namespace TuileEditor
{
    /// <summary>
    /// What is painted behind an exported track image.
    /// </summary>
    public enum BackgroundChoice
    {
        None,
        White,
        Asphalt,
        Grass
    }
}
