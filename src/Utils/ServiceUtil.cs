/*
 * Asks the Windows service controller to start, stop or pause a named service, and reports any
 * failure in an error dialog instead of throwing.
 */
using System;
using System.ServiceProcess;

namespace ProcessCleaner2.Utils
{
	public static class ServiceUtil
	{
		public static void SwitchServiceStatus( string serviceName, ServiceControllerStatus hopeStatus )
		{
			try
			{
				ServiceController serviceController =new ServiceController( serviceName );
		
				// Other requested statuses, such as the pending ones, fall through and do nothing.
				switch(hopeStatus)
				{
				case  ServiceControllerStatus.Running:
					// The call only asks for the change and does not wait for the service to reach
					// the new state.
					serviceController.Start();
					break;
				case ServiceControllerStatus.Stopped:
					serviceController.Stop();
					break;
				case ServiceControllerStatus.Paused:
					serviceController.Pause();
					break;
					
				}
			}
			catch( Exception ex )
			{
				// The caller is never told that the change failed; only the user sees the message.
				MessageUtil.ShowErrorDialog( ex.Message );
			}
		}
		
	}
}
