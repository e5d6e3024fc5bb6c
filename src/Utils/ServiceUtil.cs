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
				ServiceController work =new ServiceController( serviceName );
		
				switch(hopeStatus)
				{
				case  ServiceControllerStatus.Running:
					work.Start();
					break;
				case ServiceControllerStatus.Stopped:
					work.Stop();
					break;
				case ServiceControllerStatus.Paused:
					work.Pause();
					break;
					
				}
			}
			catch( Exception ex )
			{
				MessageUtil.ShowErrorDialog( ex.Message );
			}
		}
		
	}
}
