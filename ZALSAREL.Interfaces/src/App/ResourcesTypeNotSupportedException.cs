/*
 * Exception for an unsupported resource type; the type name is passed to the base exception.
 */
namespace ZALSAREL.App;

public class ResourcesTypeNotSupportedException : ZALSARELException
{
    public ResourcesTypeNotSupportedException() { }
    public ResourcesTypeNotSupportedException(string typeName) : base(typeName) { }
}
