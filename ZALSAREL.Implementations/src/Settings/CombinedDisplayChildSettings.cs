/*
 * Holds one display's place in a combined-display layout: its id, index, size and name, its
 * position with and without bezel allowance, the four bezel corrections and a flip flag. The
 * constructor runs Reset, so DisplayName starts as an empty string rather than null and every
 * number starts at zero.
 */
namespace ZALSAREL.Settings
{
    public class CombinedDisplayChildSettings
    {
        public CombinedDisplayChildSettings()
        {
            Reset();
        }
        public int DisplayId { get; set; }
        public int DisplayIndex { get; set; }
        public int DisplayWidth { get; set; }
        public int DisplayHeight { get; set; }
        public string DisplayName { get; set; }
        public int PosX { get; set; }
        public int PosY { get; set; }
        public int PosXWithBezel { get; set; }
        public int PosYWithBezel { get; set; }
        public int BezelCorrectionLeft { get; set; }
        public int BezelCorrectionTop { get; set; }
        public int BezelCorrectionRight { get; set; }
        public int BezelCorrectionBottom { get; set; }
        public bool DisplayFlippedFlag { get; set; }

        public void Reset()
        {
            DisplayId = 0;
            DisplayIndex = 0;
            DisplayWidth = 0;
            DisplayHeight = 0;
            DisplayName = string.Empty;
            PosX = 0;
            PosY = 0;
            BezelCorrectionLeft = 0;
            BezelCorrectionTop = 0;
            BezelCorrectionRight = 0;
            BezelCorrectionBottom = 0;
            DisplayFlippedFlag = false;
        }
    }
}
