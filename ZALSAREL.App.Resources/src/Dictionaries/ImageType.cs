namespace ZALSAREL.App.Dictionaries;

/// <summary>
/// The images of the image dictionary that a list item can show, such as a notification's icon.
/// </summary>
public enum ImageType
{
    None,
    HighlightsInfo,
}
