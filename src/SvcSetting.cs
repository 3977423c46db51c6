using System;
using System.ServiceProcess;

namespace LprUtility
{
    public class SvcSetting
    {
        //プリントスプーラ（サービス）再起動関数
        public static bool RestartSpoolerService()
        {
            // Any exception, including an unknown service or missing rights, gives false and may
            // leave the spooler stopped.
            bool Result = true;

            try
            {
                //サービスコントローラを定義
                using (ServiceController sc = new ServiceController("Spooler", "."))
                {
                    //サービスが起動中なら、停止要求を送る
                    if (sc.Status == ServiceControllerStatus.Running && sc.CanStop == true)
                    {
                        // If the service is already stopping or stopped, no stop is sent but the wait
                        // below still applies; a service that does not stop ends it after 30 seconds
                        // with false.
                        sc.Stop();
                    }

                    //サービス（プリントスプーラ）が停止するまで待つ
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));

                    //サービスの起動命令
                    sc.Start();

                    //サービス（プリントスプーラ）が起動するまで待つ
                    sc.WaitForStatus(ServiceControllerStatus.Running);
                }
            }
            catch (Exception ex)
            {
                Result = false;
            }

            return Result;
        }
    }
}
