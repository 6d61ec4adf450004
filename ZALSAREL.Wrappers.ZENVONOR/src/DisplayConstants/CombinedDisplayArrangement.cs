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
            // The arrangements the display page and its combined-display dialog offer.
            Undefined = -1,
            Clone = 3,
            Extended = 4,
            OnePrimary = 5,
            OneSecondary = 6,
        }
}
