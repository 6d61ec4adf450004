/*
 * Equality and hashing use only Value, so options with different names but equal values compare
 * equal.
 */
namespace ZALSAREL;

public record ComboBoxOptionNameValue(string Name, object Value)
{
    public virtual bool Equals(ComboBoxOptionNameValue? other)
    {
        return Equals(Value, other?.Value);
    }

    public override int GetHashCode()
    {
        return Value.GetHashCode();
    }
}

public record ComboBoxOptionTypedNameValue<T>(string Name, T TypedValue) : ComboBoxOptionNameValue(Name, TypedValue);
