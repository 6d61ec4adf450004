namespace TELVIRIX.Common;

/// <summary>
/// The catalogue's kind of title (its AppType number); Universal marks a game.
/// </summary>
public enum AppType
{
    Universal
}
