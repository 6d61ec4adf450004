namespace ZALSAREL.Settings;

/// <summary>
/// Graphics page state kept per adapter (by adapter id).
/// </summary>
[Serializable]
public class GraphicsUserSettingsData : BaseUserSettingsData
{
    [Serializable]
    public class EccSavedState
    {
        public bool EccEffectiveState { get; set; }
        public DateTime EccLastChangeTime { get; set; }
    }

    public Dictionary<long, EccSavedState> EccState { get; init; } = new();

    public override void Reset() => EccState.Clear();
}
