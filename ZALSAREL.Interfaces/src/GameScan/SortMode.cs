/*
 * Profile list ordering; Alphabetically is 0, so it is the default.
 */
namespace ZALSAREL.GameScan;

public enum SortMode
{
    Alphabetically = 0,
    MostRecent = 1
}
