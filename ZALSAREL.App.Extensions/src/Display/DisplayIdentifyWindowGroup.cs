/*
 * Immutable record pairing a DisplayIdentifyGroup with an integer rectangle, using value-based
 * equality.
 */
namespace ZALSAREL.App.Extensions.Display;

internal sealed record DisplayIdentifyWindowGroup(DisplayIdentifyGroup Group, Rectangle<int> Rect);
