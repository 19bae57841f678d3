// Stand-in for RelayLib, the relay board's library: no board is attached here, so each switch is
// printed on standard output.
using System;

namespace RelayLib
{
    public static class RelayManager
    {
        public static void Open(int device, int channel)
        {
            Console.WriteLine("Relay " + device + ": channel " + channel + " on");
        }

        public static void Close(int device, int channel)
        {
            Console.WriteLine("Relay " + device + ": channel " + channel + " off");
        }
    }
}
