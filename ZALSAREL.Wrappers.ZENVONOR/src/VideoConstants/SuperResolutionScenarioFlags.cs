namespace VideoConstants
{
    /// <summary>
    /// Super Resolution (Scaling) Scenario Flags
    /// </summary>
    public enum SuperResolutionScenarioFlags
    {
        // 00000000000000000000000000000001b
        Disable = 1 << 0,

        // 00000000000000000000000000000010b
        Default = 1 << 1,

        // 00000000000000000000000000000100b
        Conference = 1 << 2,

        // 00000000000000000000000000001000b
        Camera = 1 << 3
    }
}
