namespace DisplayConstants
{
    /// <summary>
    /// Horizontal is zero and is what an unset arrangement reads as.
    /// </summary>
    public enum CombinedDisplayArrangement
        {
            Horizontal = 0,
            Vertical = 1,
            Square = 2,
        }
}
