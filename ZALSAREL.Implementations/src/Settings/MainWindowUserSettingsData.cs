namespace ZALSAREL.Settings;

public enum WindowState
{
    Restored,
    Maximized,
}

/// <summary>
/// Position, size, monitor and state of the main window; a zero size means "not yet placed".
/// </summary>
[Serializable]
public class MainWindowUserSettingsData : BaseUserSettingsData
{
    public int Left { get; set; }
    public int Top { get; set; }
    public int Width { get; set; }
    public int Height { get; set; }
    public long DisplayHandle { get; set; }
    public WindowState WindowState { get; set; }

    public override void Reset()
    {
        Left = Top = Width = Height = 0;
        DisplayHandle = 0;
        WindowState = WindowState.Restored;
    }
}
