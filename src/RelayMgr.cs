/*
 * Pulses one of two relay channels through RelayLib for one second: success opens channel 1 and
 * closes channel 2, warning does the reverse. Each pulse ends by closing the channel it opened.
 */
namespace IDCardScanner
{
    public class RelayMgr
    {

        public static void RelaySuccessAsync()
        {
            // Each call starts a new thread, so the caller returns without waiting the one second.
            new System.Threading.Thread(() =>
            {
                RelaySuccess();
            }).Start();
        }

        public static void RelaySuccess()
        {
            RelayLib.RelayManager.Open(0, 1);
            RelayLib.RelayManager.Close(0, 2);
            // Blocks the calling thread for the whole hold.
            System.Threading.Thread.Sleep(1000);
            RelayLib.RelayManager.Close(0, 1);
        }

        public static void RelayWarningAsync()
        {
            new System.Threading.Thread(() =>
            {
                RelayWarning();
            }).Start();
        }

        public static void RelayWarning()
        {
            RelayLib.RelayManager.Open(0, 2);
            RelayLib.RelayManager.Close(0, 1);
            System.Threading.Thread.Sleep(1000);
            RelayLib.RelayManager.Close(0, 2);
        }
    }
}
