/*
 * Exception for a missing resource; the name is passed to the base exception.
 */
namespace ZALSAREL.App;

public class ResourcesNotFoundException : ZALSARELException
{
    public ResourcesNotFoundException() { }
    public ResourcesNotFoundException(string name) : base(name) { }
}
