/*
 * Triggers a snapshot on demand, with no arguments and no result.
 */
namespace ZALSAREL.Logging;

public interface ISnapshotter
{
    void TakeSnapshot();
}
