/*
 * Chooses where a notification's extra information text goes: title, description or nowhere.
 */
namespace ZALSAREL.App;

public enum ExtraInformationLocation
{
    Title, 
    Description,
    None
}
