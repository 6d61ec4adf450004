namespace ZALSAREL.Service.API;

/// <summary>
/// Encapsulates an ZALSAREL Service Pipe by providing its name and security.
/// </summary>
/// <remarks>
/// The pipes that are available for use in an ZALSAREL environment include:
/// - The privileged Admin pipe that accepts the privileged or unprivileged processes.
/// - The unprivilege User pipe that only accepts unprivileged processes.
/// These pipe names are suitable for communicating with the ZALSAREL Service interface, but may not be supported
/// by background services.
/// </remarks>
public class ServicePipe(string pipeName, bool isAdminProtected, bool isGraphicsPipe = false)
{
    /// <summary>
    /// These strings are the pipe names themselves. The server must listen under exactly the same
    /// names.
    /// </summary>
    private const string kAdminPipeName = "Intel.GraphicsSoftware.Pipe.Admin";
    private const string kUserPipeName = "Intel.GraphicsSoftware.Pipe.User";

    private const string kAdminGraphicsPipeName = "Intel.GraphicsSoftware.Pipe.Admin.Graphics";
    private const string kUserGraphicsPipeName = "Intel.GraphicsSoftware.Pipe.User.Graphics";

    /// <summary>
    /// Shared instances: the two admin pipes set isAdminProtected, and the two graphics pipes set
    /// isGraphicsPipe.
    /// </summary>
    public static ServicePipe AdminServicePipe { get; } = new(kAdminPipeName, true);
    public static ServicePipe UserServicePipe { get; } = new(kUserPipeName, false);

    public static ServicePipe AdminGraphicsServicePipe { get; } = new(kAdminGraphicsPipeName, true, true);
    public static ServicePipe UserGraphicsServicePipe { get; } = new(kUserGraphicsPipeName, false, true);

    /// <summary>
    /// Gets the default timeout allowance when clients connect to the server, specified as a <see cref="TimeSpan"/>.
    /// </summary>
    public static TimeSpan ClientDefaultTimeOut { get; } = TimeSpan.FromSeconds(5);

    /// <summary>
    /// Specifies the number of concurrent connections that can be made to this pipe.
    /// </summary>
    /// <remarks>
    /// The pipe server documentation lists this member to increase code clarity when calling the method of the same name.
    /// It is the server administrators responsibility you set this value to provide the expected security for the
    /// given client to server use case.
    /// </remarks>
    public static int ServerDefaultInstanceCount => -1;

    /// <summary>
    /// Gets whether elevated authenticated clients will be used by the server.
    /// </summary>
    public bool IsAdminProtected { get; } = isAdminProtected;

    /// <summary>
    /// Among the pipes defined here, this is true only for the two graphics pipes.
    /// </summary>
    public bool IsGraphicsPipe { get; } = isGraphicsPipe;

    /// <summary>
    /// Gets the full name of the pipe.
    /// </summary>
    public string PipeName { get; } = pipeName;
}
