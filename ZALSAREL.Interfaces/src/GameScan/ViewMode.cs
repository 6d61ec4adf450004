/*
 * Profile list layout; Grid is 0, so it is the default.
 */
namespace ZALSAREL.GameScan;

public enum ViewMode
{
    Grid = 0,
    List = 1
}
