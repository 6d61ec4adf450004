/*
 * Declares the exceptions of the graphics property layer, all derived from ZALSARELException so
 * callers can catch them together. The property-level exceptions also accept a GraphicsPropertyId,
 * and string interpolation turns the id's enum member name into the message.
 */
namespace ZALSAREL.GraphicsControl;

#region WriteToReadOnlyValueException
/// <summary>
/// Carries only the property id, so its message is the id's name, for example Adapter_Name.
/// </summary>
public class GraphicsPropertyException(GraphicsPropertyId id) : ZALSARELException($"{id}") { }
public class GraphicsPropertyWriteToReadOnlyValueException : ZALSARELException
{
    public GraphicsPropertyWriteToReadOnlyValueException() { }
    public GraphicsPropertyWriteToReadOnlyValueException(string name) : base(name) { }
    public GraphicsPropertyWriteToReadOnlyValueException(GraphicsPropertyId id) : base($"{id}") { }
}
#endregion

#region ReadFromWriteOnlyValueException
public class GraphicsPropertyReadFromWriteOnlyValueException : ZALSARELException
{
    public GraphicsPropertyReadFromWriteOnlyValueException() { }
    public GraphicsPropertyReadFromWriteOnlyValueException(string name) : base(name) { }
    public GraphicsPropertyReadFromWriteOnlyValueException(GraphicsPropertyId id) : base($"{id}") { }
}
#endregion

#region WriteToAlwaysEnabledException
/// <summary>
/// Thrown by the default IsEnabled setter on IGraphicsProperty, which is used by properties that do
/// not override it.
/// </summary>
public class GraphicsPropertyWriteToAlwaysEnabledException : ZALSARELException
{
    public GraphicsPropertyWriteToAlwaysEnabledException() { }
    public GraphicsPropertyWriteToAlwaysEnabledException(string name) : base(name) { }
    public GraphicsPropertyWriteToAlwaysEnabledException(GraphicsPropertyId id) : base($"{id}") { }
}
#endregion

#region MetadataExceptions
/// <summary>
/// Used as the exception type of the Guard.IsNotNull check in MetadataAs and thrown by the default
/// metadata indexer setter.
/// </summary>
public class GraphicsPropertyMetadataDoesNotExistException : ZALSARELException
{
    public GraphicsPropertyMetadataDoesNotExistException() { }
    public GraphicsPropertyMetadataDoesNotExistException(string name) : base(name) { }
}
public class GraphicsPropertyMetadataNotSettableException : ZALSARELException
{
    public GraphicsPropertyMetadataNotSettableException() { }
    public GraphicsPropertyMetadataNotSettableException(string name) : base(name) { }
}
public class GraphicsPropertyMetadataInvalidValueException : ZALSARELException
{
    public GraphicsPropertyMetadataInvalidValueException() { }
    public GraphicsPropertyMetadataInvalidValueException(string message) : base(message) { }
}
/// <summary>
/// Used as the exception type of the Guard.IsOfType check in MetadataAs; that check's message names
/// the actual and expected types.
/// </summary>
public class GraphicsPropertyMetadataIncorrectTypeException : ZALSARELException
{
    public GraphicsPropertyMetadataIncorrectTypeException() { }
    public GraphicsPropertyMetadataIncorrectTypeException(string message) : base(message) { }
}
#endregion
