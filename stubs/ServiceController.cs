// Stand-in for the Windows service manager, which Mono on Linux does not have: the build
// compiles it in place of System.ServiceProcess when not building on Windows. Each named
// service starts Running; Stop and Start change its status for the rest of the process.
using System.Collections.Generic;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class ServiceController : IDisposable
    {
        private static readonly Dictionary<string, ServiceControllerStatus> States = new Dictionary<string, ServiceControllerStatus>();
        private readonly string Key;

        public ServiceController(string name, string machineName)
        {
            Key = machineName + "\\" + name;
        }

        public ServiceControllerStatus Status
        {
            get
            {
                lock (States)
                {
                    ServiceControllerStatus status;
                    return States.TryGetValue(Key, out status) ? status : ServiceControllerStatus.Running;
                }
            }
        }

        public bool CanStop
        {
            get { return Status == ServiceControllerStatus.Running; }
        }

        public void Stop()
        {
            lock (States) States[Key] = ServiceControllerStatus.Stopped;
        }

        public void Start()
        {
            lock (States) States[Key] = ServiceControllerStatus.Running;
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Status != desiredStatus)
                Thread.Sleep(100);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.Now + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.Now > end)
                    throw new TimeoutException();
                Thread.Sleep(100);
            }
        }

        // There is no handle to release.
        public void Dispose()
        {
        }
    }
}
