/*
 * Wraps one shared serial port so callers can send a byte command and collect the reply bytes.
 * Each public method opens the static port the first time it is needed, with RTS and DTR off and
 * 8-N-1 framing, then either hands off to a private write-and-poll helper or reads directly.
 * Exceptions are caught and turned into null or false. Because the port is static, the first
 * method to open it fixes the baud rate for every instance until deviceClose runs: deviceWriteRead
 * opens at 1000000 baud and the others at 115200. Replies are collected by polling BytesToRead
 * with 1 ms sleeps into a 1024-byte buffer.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace okulZili.utils
{
    class serialPort
    {
        /// <summary>
        /// Supplies the port name used when opening and records PortOpened = true after a
        /// successful Open.
        /// </summary>
        okulZili.Properties.Settings settings = okulZili.Properties.Settings.Default;
        /// <summary>
        /// Counts polling iterations in sendData2Serial, not milliseconds. Each iteration sleeps at
        /// least twice for 1 ms, so the default of 1000 waits at least about 2 seconds.
        /// </summary>
        private int timeout = 1000;
        /// <summary>
        /// Static, so every serialPort instance shares this one port and sees the same open or
        /// closed state.
        /// </summary>
        private static SerialPort ComPort = new SerialPort();

        /// <summary>
        /// Reads only what is already buffered and never blocks. When nothing is waiting it returns
        /// an empty array rather than null, so callers can Array.Copy a length of 0 without special
        /// handling.
        /// </summary>
        public byte[] dataReceive()
        {
            int serialInBufBytes = ComPort.BytesToRead;
            byte[] retBuf = new byte[serialInBufBytes];
            if (serialInBufBytes > 0)
                ComPort.Read(retBuf, 0, serialInBufBytes);
            return retBuf;
        }

        /// <summary>
        /// Only affects sendData2Serial, which is reached through deviceWriteRead.
        /// </summary>
        public void setTimeut(int t)
        {
            this.timeout = t;
        }

        private byte[] sendData2Serial(byte[] buf, int bufCount)
        {
            int timeout = this.timeout;
            byte[] retBuf = new byte[1024];
            byte[] serialRxBuf = new byte[1024];
            int serialRxBufCount = 0;

            // Discards bytes left over from earlier traffic so they are not taken as the reply to
            // this write.
            dataReceive();
            ComPort.Write(buf, 0, bufCount);
            // Returns at the first poll that yields any byte. A reply that arrives in several
            // chunks therefore comes back with only its first chunk, and the remainder is flushed
            // by the next call.
            while (timeout-- > 0)
            {
                System.Threading.Thread.Sleep(1);
                retBuf = dataReceive();
                // If one poll returns more than 1024 bytes, Array.Copy throws, and the public
                // caller returns null.
                Array.Copy(retBuf, 0, serialRxBuf, serialRxBufCount, retBuf.Length);
                serialRxBufCount += retBuf.Length;
                if (serialRxBufCount > 0)
                    return serialRxBuf;
                System.Threading.Thread.Sleep(1);
            }
            // Null means no byte arrived within the iteration budget.
            return null;
        }


        /// <summary>
        /// Unlike sendData2Serial, this does not flush stale input before writing. After the first
        /// bytes arrive it waits a fixed 1000 ms and appends one more batch. For example, 3 bytes
        /// followed later by 5 bytes fill indices 0 to 7. The array is always 1024 long and the
        /// count is not returned, so the caller must infer the reply length.
        /// </summary>
        private byte[] sendData2Serial_timeout_ms(byte[] buf, int bufCount, int timeout_ms)
        {
            int timeout = timeout_ms;
            byte[] retBuf = new byte[1024];
            byte[] serialRxBuf = new byte[1024];
            int serialRxBufCount = 0;

            ComPort.Write(buf, 0, bufCount);
            while (timeout-- > 0)
            {
                System.Threading.Thread.Sleep(1);
                retBuf = dataReceive();

                Array.Copy(retBuf, 0, serialRxBuf, serialRxBufCount, retBuf.Length);
                serialRxBufCount += retBuf.Length;
                if (serialRxBufCount > 0)
                {
                    System.Threading.Thread.Sleep(1000);
                    retBuf = dataReceive();
                    Array.Copy(retBuf, 0, serialRxBuf, serialRxBufCount, retBuf.Length);
                    serialRxBufCount += retBuf.Length;
                    return serialRxBuf;
                }
            }
            return null;
        }



        /// <summary>
        /// Same flow as sendData2Serial_timeout_ms, but the settle wait after the first bytes is
        /// 5000 ms.
        /// </summary>
        private byte[] sendData2Serial_timeout_for_10_ms(byte[] buf, int bufCount, int timeout_ms)
        {
            int timeout = timeout_ms;
            byte[] retBuf = new byte[1024];
            byte[] serialRxBuf = new byte[1024];
            int serialRxBufCount = 0;

            ComPort.Write(buf, 0, bufCount);
            while (timeout-- > 0)
            {
                System.Threading.Thread.Sleep(1);
                retBuf = dataReceive();

                Array.Copy(retBuf, 0, serialRxBuf, serialRxBufCount, retBuf.Length);
                serialRxBufCount += retBuf.Length;
                if (serialRxBufCount > 0)
                {
                    System.Threading.Thread.Sleep(5000);
                    retBuf = dataReceive();
                    Array.Copy(retBuf, 0, serialRxBuf, serialRxBufCount, retBuf.Length);
                    serialRxBufCount += retBuf.Length;
                    return serialRxBuf;
                }
            }
            return null;
        }


        /// <summary>
        /// Opens at 1000000 baud only when this is the first call to open the port. Otherwise it
        /// uses whatever rate the port already has.
        /// </summary>
        public byte[] deviceWriteRead(byte[] wrData, int length)
        {
            try
            {
                if (ComPort.IsOpen == false)
                {
                    //RTS ve DTR'nin aktif hale getirilmesi durumunda STM32 cihazlarının resetlenmesine neden oluyor. 
                    //Bu nedenle pasif hale getirilip Port açılmaktadır.
                    ComPort.RtsEnable= false;
                    ComPort.DtrEnable = false;

                    ComPort.PortName = settings.PortName;
                    ComPort.BaudRate = 1000000;
                    ComPort.DataBits = 8;
                    // "1" parses as the numeric value of StopBits.One, and "None" parses as the
                    // Parity member name.
                    ComPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                    ComPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                    ComPort.Open();
                    settings.PortOpened = true;
                }
                byte[] rdData = sendData2Serial(wrData, length);
                return rdData;
            }
            catch
            {
                // Failures such as a missing or busy port return null, which looks the same as a
                // timeout.
                return null;
            }
        }

        /// <summary>
        /// Uses timeout_ms as an iteration budget of at least 1 ms each before giving up with null.
        /// </summary>
        public byte[] deviceWriteRead_timeout(byte[] wrData, int length, int timeout_ms)
        {
            try
            {
                if (ComPort.IsOpen == false)
                {
                    //RTS ve DTR'nin aktif hale getirilmesi durumunda STM32 cihazlarının resetlenmesine neden oluyor. 
                    //Bu nedenle pasif hale getirilip Port açılmaktadır.
                    ComPort.RtsEnable = false;
                    ComPort.DtrEnable = false;

                    ComPort.PortName = settings.PortName;
                    ComPort.BaudRate = 115200;
                    ComPort.DataBits = 8;
                    ComPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                    ComPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                    ComPort.Open();
                    settings.PortOpened = true;
                }
                byte[] rdData = sendData2Serial_timeout_ms(wrData, length, timeout_ms);
                return rdData;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same as deviceWriteRead_timeout, except the helper waits 5000 ms for trailing bytes.
        /// </summary>
        public byte[] deviceWriteRead_timeout_for_10_sec(byte[] wrData, int length, int timeout_ms)
        {
            try
            {
                if (ComPort.IsOpen == false)
                {
                    //RTS ve DTR'nin aktif hale getirilmesi durumunda STM32 cihazlarının resetlenmesine neden oluyor. 
                    //Bu nedenle pasif hale getirilip Port açılmaktadır.
                    ComPort.RtsEnable = false;
                    ComPort.DtrEnable = false;

                    ComPort.PortName = settings.PortName;
                    ComPort.BaudRate = 115200;
                    ComPort.DataBits = 8;
                    ComPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                    ComPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                    ComPort.Open();
                    settings.PortOpened = true;
                }
                byte[] rdData = sendData2Serial_timeout_for_10_ms(wrData, length, timeout_ms);
                return rdData;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true once the bytes are written. It does not wait for any reply.
        /// </summary>
        public bool deviceWrite(byte[] wrData, int length)
        {
            try
            {
                if (ComPort.IsOpen == false)
                {
                    //RTS ve DTR'nin aktif hale getirilmesi durumunda STM32 cihazlarının resetlenmesine neden oluyor. 
                    //Bu nedenle pasif hale getirilip Port açılmaktadır.
                    ComPort.RtsEnable = false;
                    ComPort.DtrEnable = false;

                    ComPort.PortName = settings.PortName;
                    ComPort.BaudRate = 115200;
                    ComPort.DataBits = 8;
                    ComPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                    ComPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                    ComPort.Open();
                    settings.PortOpened = true;
                }
                ComPort.Write(wrData, 0, length);
                // Drains input right after writing, which discards anything already buffered,
                // including any early reply bytes.
                dataReceive();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns whatever is buffered at this moment, possibly an empty array. Null only signals
        /// an exception.
        /// </summary>
        public byte[] deviceRead()
        {
            try
            {
                if (ComPort.IsOpen == false)
                {
                    //RTS ve DTR'nin aktif hale getirilmesi durumunda STM32 cihazlarının resetlenmesine neden oluyor. 
                    //Bu nedenle pasif hale getirilip Port açılmaktadır.
                    ComPort.RtsEnable = false;
                    ComPort.DtrEnable = false;

                    ComPort.PortName = settings.PortName;
                    ComPort.BaudRate = 115200;
                    ComPort.DataBits = 8;
                    ComPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                    ComPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                    ComPort.Open();
                    settings.PortOpened = true;
                }
                return dataReceive();
            }
            catch
            {
                return null;
            }
        }

        public void deviceClose()
        {
            // The next device call reopens the port using that method's own baud rate.
            ComPort.Close();
        }
    }
}
