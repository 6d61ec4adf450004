namespace DisplayConstants
{
    /// <summary>
    /// Each depth is a single bit, so a supported set is combined with bitwise OR; NotSupported is
    /// the empty set.
    /// </summary>
    public enum ColorDepthFlags
        {
            NotSupported = 0,
            BPC_6 = 1 << 0,
            BPC_8 = 1 << 1,
            BPC_10 = 1 << 2,
            BPC_12 = 1 << 3,
            /// <summary>
            /// All equals 15, the four bits 1, 2, 4 and 8 OR'd together.
            /// </summary>
            All = BPC_6 | BPC_8 | BPC_10 | BPC_12,
            // The names the display page uses for the same bits (bits per colour: 6, 8, 10, 12).
            Col667 = BPC_6,
            Col888 = BPC_8,
            Col101010 = BPC_10,
            Col121212 = BPC_12,
        }
}
