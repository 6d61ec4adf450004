namespace ZALSAREL.ComponentModel;

/// <summary>
/// Hands out items of one type, such as the log entries of <see cref="Logging.ILogReader"/>.
/// No caller reads its items yet, so it declares no members.
/// </summary>
public interface IItemProvider<T>
{
}
