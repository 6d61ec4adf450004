using System;

namespace ZALSAREL.Wrappers.ZENVONOR
{
    public struct ZenvonorCombinedDisplay
    {
        /// <summary>
        /// Elements are boxed as ValueType, so readers must cast each one back to its concrete
        /// struct.
        /// </summary>
        public ValueType[] CombinedDisplaysProperty;
    }

    /// <summary>
    /// Describes one physical monitor inside a combined display.
    /// </summary>
    public struct CombinedDisplayChildInfo
    {
        public Int32 DisplayIndex;
        public bool DisplayChildOrientationFlipped;//Set to true, to rotate the resolution to 180 degree.
        public Int32 PosX;
        public Int32 PosY;
        public Int32 Width;
        public Int32 Height;
    }
}
