// Stand-in for E104bt52, the library of the BLE radio module. There is no radio here: the link
// is never connected, and nothing in the program sets Port1.F_useBle. It holds only the members
// Form1 calls: the log, the link (isConnected, Disconnect), the device-list window (F_isClose)
// and the device record (Name).
namespace E104bt52
{
    using System;

    public static class MyLog
    {
        public static void d(string tag, string text)
        {
            Console.WriteLine(tag + ": " + text);
        }
    }

    public class BleExchange
    {
        public bool isConnected()
        {
            return false;
        }

        public void Disconnect()
        {
        }
    }

    public class BleForm
    {
        public bool F_isClose;
    }

    public class DBni
    {
        public string Name = "";
    }
}
