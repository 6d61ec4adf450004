/*
 * A ZALSARELException subtype whose optional string goes to the base constructor.
 */
namespace ZALSAREL.Logging;

public class LoggerNotFoundException : ZALSARELException
{
	public LoggerNotFoundException()
	{
	}

	public LoggerNotFoundException(string name) : base(name)
	{
	}
}
