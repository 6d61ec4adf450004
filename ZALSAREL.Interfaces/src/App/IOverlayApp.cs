/*
 * Controls for the in-game overlay: position reset, transparency, visibility, target adapter and
 * theme.
 */
using ZALSAREL.Settings;

namespace ZALSAREL.App;

public interface IOverlayApp
{
    void ResetOverlayPosition();
    void SetOverlayTransparency(double transparency);
    void ShowOverlay(bool show);
    void SetTargetAdapter(ulong targetAdapterId);
    void SetTheme(AppTheme theme);
}
