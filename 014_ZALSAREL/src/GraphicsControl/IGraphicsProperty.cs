namespace ZALSAREL.GraphicsControl;

public interface IGraphicsProperty
{
    GraphicsPropertyId Id { get; }
    object Value { get; set; }
    bool IsReadOnly { get; }
    GraphicsUnit Unit { get; }
    bool IsSupported { get; }

    /// <summary>
    /// By default IsEnabled reads null and writing it throws, so implementations that support
    /// enabling must override both accessors.
    /// </summary>
    bool? IsEnabled
    {
        get => null;
        set => throw new GraphicsPropertyWriteToAlwaysEnabledException(Id);
    }

    /// <summary>
    /// By default no metadata exists: reads give null and writes throw.
    /// </summary>
    object? this[GraphicsPropertyMetadata name]
    {
        get => null;
        set => throw new GraphicsPropertyMetadataDoesNotExistException($"{name}");
    }
}
