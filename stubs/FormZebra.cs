// Stand-in for the Zebra scanner SDK's FormZebra (Scanner_SDK_Sample_Application): no scanner is
// attached here, so each line on standard input is one scanned code, and the LED and beep actions
// are printed on standard output.
using System;
using System.Threading;

namespace Scanner_SDK_Sample_Application
{
    public delegate void BarcodeEventHandler(object sender, string text);

    public class FormZebra
    {
        private static FormZebra m_instance;

        public event BarcodeEventHandler onBarcodeEvent;

        public static FormZebra GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormZebra();
            }
            return m_instance;
        }

        public void performGetScanner()
        {
            Console.WriteLine("Zebra: scanner ready, reading codes from standard input");
            Thread thread = new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    if (line != "" && onBarcodeEvent != null)
                    {
                        onBarcodeEvent(this, line);
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void PerformLEDAction(bool on, int led)
        {
            Console.WriteLine("Zebra: LED " + led + (on ? " on" : " off"));
        }

        public void BeepAsync(int code)
        {
            Console.WriteLine("Zebra: beep " + code);
        }
    }
}
