using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace IDCardScanner.Device
{
    public class ArduinoEventArgs : EventArgs
    {
        public string message;
    }

    /// <summary>
    /// A QR reader on a serial port: each line it sends (ended by CR or LF) is one code, in UTF-8.
    /// </summary>
    public class HoneywellReader
    {
        private readonly SerialPort m_port;
        private volatile bool m_connected = true;

        public event EventHandler<ArduinoEventArgs> onMessageReceived;

        public HoneywellReader(string port, int baudrate)
        {
            m_port = new SerialPort(port, baudrate);
            m_port.Encoding = Encoding.UTF8;
            // The timeout lets the reading thread see Disconnect.
            m_port.ReadTimeout = 500;
            m_port.Open();

            Thread thread = new Thread(ReadLines);
            thread.IsBackground = true;
            thread.Start();
        }

        private void ReadLines()
        {
            List<byte> line = new List<byte>();
            while (m_connected)
            {
                int b;
                try
                {
                    b = m_port.ReadByte();
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    // The port was closed.
                    return;
                }
                if (b < 0)
                {
                    return;
                }

                if (b != '\r' && b != '\n')
                {
                    line.Add((byte)b);
                    continue;
                }
                if (line.Count > 0 && onMessageReceived != null)
                {
                    onMessageReceived(this, new ArduinoEventArgs { message = m_port.Encoding.GetString(line.ToArray()) });
                }
                line.Clear();
            }
        }

        public void Disconnect()
        {
            m_connected = false;
            m_port.Close();
        }
    }
}
