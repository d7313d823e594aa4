// Stands in for Windows' service control manager, which this machine lacks: GetServices() reads the
// services from the file that SERVICES_FILE names, one "name|display name|status" a line.
using System;
using System.IO;
using System.Linq;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending,
        StopPending,
        Running,
        ContinuePending,
        PausePending,
        Paused
    }

    public class ServiceController
    {
        public string ServiceName { get; private set; }
        public string DisplayName { get; private set; }
        public ServiceControllerStatus Status { get; private set; }

        public static ServiceController[] GetServices()
        {
            return File.ReadAllLines(Environment.GetEnvironmentVariable("SERVICES_FILE"))
                .Select(line => line.Split('|'))
                .Select(fields => new ServiceController
                {
                    ServiceName = fields[0],
                    DisplayName = fields[1],
                    Status = Enum.Parse<ServiceControllerStatus>(fields[2])
                })
                .ToArray();
        }
    }
}
