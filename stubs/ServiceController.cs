// Stand-in for Windows' service control manager, compiled in place of the
// System.ServiceProcess reference off Windows (Mono's ServiceController throws
// NotImplementedException on Linux). Each installed service is one file, named after
// the service and holding its status name, in the folder that the environment variable
// PROCESSCLEANER2_SERVICES names ("services" in the working folder without it).
// A service with no file is not installed.
using System.IO;
using System.Linq;

namespace System.ServiceProcess
{
  public enum ServiceControllerStatus
  {
    Stopped = 1,
    StartPending = 2,
    StopPending = 3,
    Running = 4,
    Paused = 7
  }

  public class ServiceController
  {
    public string ServiceName { get; private set; }

    public ServiceControllerStatus Status
    {
      get { return (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), File.ReadAllText(installedPath()).Trim()); }
    }

    public ServiceController(string name)
    {
      ServiceName = name;
    }

    public void Start()
    {
      setStatus(ServiceControllerStatus.Running);
    }

    public void Stop()
    {
      setStatus(ServiceControllerStatus.Stopped);
    }

    public void Pause()
    {
      setStatus(ServiceControllerStatus.Paused);
    }

    public static ServiceController[] GetServices()
    {
      if (!Directory.Exists(servicesFolder()))
        return new ServiceController[0];
      return Directory.GetFiles(servicesFolder()).OrderBy(path => path)
        .Select(path => new ServiceController(Path.GetFileName(path))).ToArray();
    }

    private void setStatus(ServiceControllerStatus status)
    {
      File.WriteAllText(installedPath(), status.ToString());
    }

    private string installedPath()
    {
      var path = Path.Combine(servicesFolder(), ServiceName);
      if (!File.Exists(path))
        throw new InvalidOperationException(string.Format("Service {0} was not found on computer '.'.", ServiceName));
      return path;
    }

    private static string servicesFolder()
    {
      return Environment.GetEnvironmentVariable("PROCESSCLEANER2_SERVICES") ?? "services";
    }
  }
}
