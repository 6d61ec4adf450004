/*
 * Holds the settings for one display inside a combined display as plain mutable properties: its
 * identity, size, name, position with and without bezels, four bezel corrections and a flipped
 * flag.
 */
namespace ZALSAREL.Settings
{
    public class CombinedDisplayDisplayChildSettings
    {
        public CombinedDisplayDisplayChildSettings()
        {
            // Calling Reset from the constructor gives a new instance an empty name instead of
            // null, along with zeroed numbers and a false flip flag.
            this.Reset();
        }

        public int DisplayID { get; set; }

        public int DisplayIndex { get; set; }

        public int DisplayWidth { get; set; }

        public int DisplayHeight { get; set; }

        public string DisplayName {  get; set; }

        public int PosX { get; set; }

        public int PosY { get; set; }

        public int PosXWithBezel { get; set; }

        public int PosYWithBezel{ get; set; }

        public int BezelCorrectionLeft { get; set; }

        public int BezelCorrectionTop { get; set; }

        public int BezelCorrectionRight { get; set; }

        public int BezelCorrectionBottom { get; set; }
        
        public bool DisplayFlippedFlag { get; set; }

        /// <summary>
        /// Can be called again later to return an existing instance to these starting values.
        /// </summary>
        public void Reset()
        {
            this.DisplayID = 0;
            this.DisplayIndex = 0;
            this.DisplayWidth = 0;
            this.DisplayHeight = 0;
            this.DisplayName = string.Empty;
            this.PosX = 0;
            this.PosY = 0;
            this.BezelCorrectionLeft = 0;
            this.BezelCorrectionTop = 0;
            this.BezelCorrectionRight = 0;
            this.BezelCorrectionBottom = 0;
            this.DisplayFlippedFlag = false;
        }
    }
}
