using System.Security.Authentication;
using System.ServiceProcess;

namespace GameAssistService
{
    internal static class Program
    {
        static void Main()
        {
            ServiceBase[] servicesToRun;
            servicesToRun = new ServiceBase[]
            {
                new GameAssistService()
            };
            // Blocks until the services stop; it works only when the Service Control Manager
            // launches it.
            ServiceBase.Run(servicesToRun);
        }
    }
}
