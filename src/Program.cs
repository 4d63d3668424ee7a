using System;

namespace BDOService
{
    /// <summary>
    /// Starts BDOService and prints the folder it monitors and the API address it uses.
    /// </summary>
    class Program
    {
        static void Main()
        {
            var config = AppConfig.Instance;
            Console.WriteLine("BDOPath: " + config.getMonitoringPath());
            Console.WriteLine("API: " + (config.getTestApi() ? config.getTestApiPath() : config.getApiPath()));
        }
    }
}
