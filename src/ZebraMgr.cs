using Scanner_SDK_Sample_Application;

namespace IDCardScanner
{
    public class ZebraMgr
    {

        public static void ZebraSuccessAsync()
        {
            new System.Threading.Thread(() =>
            {
                ZebraSuccess();
            }).Start();
        }

        public static void ZebraSuccess()
        {
            // The green LED (1) lights with a short beep for one second; the call blocks its thread.
            FormZebra.GetInstance().PerformLEDAction(true, 1);
            FormZebra.GetInstance().BeepAsync(1);
            System.Threading.Thread.Sleep(1000);
            FormZebra.GetInstance().PerformLEDAction(false, 1);
        }

        public static void ZebraWarningAsync()
        {
            new System.Threading.Thread(() =>
            {
                ZebraWarning();
            }).Start();
        }

        public static void ZebraWarning()
        {
            // The red LED (3) lights with a long warning beep.
            FormZebra.GetInstance().PerformLEDAction(true, 3);
            FormZebra.GetInstance().BeepAsync(16);
            System.Threading.Thread.Sleep(1000);
            FormZebra.GetInstance().PerformLEDAction(false, 3);
        }
    }
}
