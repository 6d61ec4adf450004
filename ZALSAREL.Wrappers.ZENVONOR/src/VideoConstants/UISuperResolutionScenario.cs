namespace VideoConstants
{
    /// <summary>
    /// The super resolution scenario as the app shows and stores it; the values are those of
    /// <see cref="SuperResolutionScenarioFlags"/>.
    /// </summary>
    public enum UISuperResolutionScenario
    {
        Disable = SuperResolutionScenarioFlags.Disable,
        Default = SuperResolutionScenarioFlags.Default,
        Conference = SuperResolutionScenarioFlags.Conference,
        Camera = SuperResolutionScenarioFlags.Camera,
    }
}
