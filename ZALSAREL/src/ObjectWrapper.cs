/*
 * Holds one mutable value of type T, set at construction or afterwards.
 */
namespace ZALSAREL;

public class ObjectWrapper<T>
{
  public T Value { get; set; }

  public ObjectWrapper()
  { }

  public ObjectWrapper(T value)
  {
    Value = value;
  }
}
