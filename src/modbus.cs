using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace DRAREMEX
{
    /// <summary>
    /// Modbus RTU master on the one serial port: function 03 reads, 06/16 writes, and the frame
    /// monitor text. modbus_Tx_Status holds the result of the last read or write.
    /// </summary>
    public class modbus
    {
        #region 定义变量

        public static SerialPort SerialPort1 = new SerialPort();

        /// <summary>
        /// 0 ok, 1 no reply in time, 2 bad CRC, 3 wrong station/function/length or an exception
        /// reply, 4 the port cannot be opened or used.
        /// </summary>
        public static int modbus_Tx_Status = 0;

        //报文打印
        public static bool printST = false;//打印开关
        public static string printTX = "";//打印内容
        public static int printCN = 0;//打印报文计数

        private const int printMax = 4000;//打印内容最大字符数
        private const int replyTimeout = 100;//应答超时（毫秒，另加帧传输时间）
        #endregion

        #region 串口初始化
        /// <summary>
        /// Closes the port if open, applies the settings (parity and stop bits as the integer
        /// values of the enums) and opens it. Errors go to the caller.
        /// </summary>
        public static void portInit(SerialPort port, string name, string baudRate, string parity, string dataBits, string stopBits)
        {
            if (port.IsOpen)
            {
                port.Close();
            }
            port.PortName = name;
            port.BaudRate = Convert.ToInt32(baudRate);
            port.Parity = (Parity)Convert.ToInt32(parity);
            port.DataBits = Convert.ToInt32(dataBits);
            port.StopBits = (StopBits)Convert.ToInt32(stopBits);
            port.Open();
        }
        #endregion

        #region 读写寄存器
        /// <summary>
        /// Function 03. On failure returns count zero words; see modbus_Tx_Status.
        /// </summary>
        public static ushort[] Modbus_Read_reg(byte station, ushort addr, ushort count)
        {
            ushort[] values = new ushort[count];
            byte[] frame = crc_Add(new byte[] { station, 0x03, (byte)(addr >> 8), (byte)addr, (byte)(count >> 8), (byte)count });
            bool print = printST && Form1.F1.checkBox打印读报文.Checked;

            byte[] reply = transfer(frame, station == 0 ? 0 : 5 + 2 * count, print);
            if (modbus_Tx_Status == 0 && reply != null)
            {
                // 应答：站号 03 字节数 数据… CRC
                if (reply[1] != 0x03 || reply[2] != 2 * count)
                {
                    modbus_Tx_Status = 3;
                    return values;
                }
                for (int i = 0; i < count; i++)
                {
                    values[i] = (ushort)(reply[3 + 2 * i] << 8 | reply[4 + 2 * i]);
                }
            }
            return values;
        }

        /// <summary>
        /// Function 06 for one word, 16 for more. Station 0 (broadcast) expects no reply.
        /// </summary>
        public static void Modbus_Write_reg(byte station, ushort addr, ushort[] values)
        {
            byte[] body;
            if (values.Length == 1)
            {
                body = new byte[] { station, 0x06, (byte)(addr >> 8), (byte)addr, (byte)(values[0] >> 8), (byte)values[0] };
            }
            else
            {
                body = new byte[7 + 2 * values.Length];
                body[0] = station;
                body[1] = 0x10;
                body[2] = (byte)(addr >> 8);
                body[3] = (byte)addr;
                body[4] = (byte)(values.Length >> 8);
                body[5] = (byte)values.Length;
                body[6] = (byte)(2 * values.Length);
                for (int i = 0; i < values.Length; i++)
                {
                    body[7 + 2 * i] = (byte)(values[i] >> 8);
                    body[8 + 2 * i] = (byte)values[i];
                }
            }
            byte[] frame = crc_Add(body);
            bool print = printST && Form1.F1.checkBox打印写报文.Checked;

            byte[] reply = transfer(frame, station == 0 ? 0 : 8, print);
            if (modbus_Tx_Status == 0 && reply != null)
            {
                // 06 原样返回；16 返回地址和数量
                for (int i = 1; i < 6; i++)
                {
                    if (reply[i] != frame[i])
                    {
                        modbus_Tx_Status = 3;
                        return;
                    }
                }
            }
        }
        #endregion

        #region 收发
        /// <summary>
        /// Sends the frame and waits for a reply of replyLength bytes (0: no reply expected).
        /// Checks station, exception reply and CRC and sets modbus_Tx_Status; returns the reply
        /// or null.
        /// </summary>
        private static byte[] transfer(byte[] frame, int replyLength, bool print)
        {
            try
            {
                if (!SerialPort1.IsOpen)
                {
                    SerialPort1.Open();
                }
                SerialPort1.DiscardInBuffer();//丢弃残留数据
                SerialPort1.Write(frame, 0, frame.Length);
            }
            catch
            {
                modbus_Tx_Status = 4;
                return null;
            }
            printFrame("TX: ", frame, frame.Length, print);
            if (replyLength == 0)
            {
                modbus_Tx_Status = 0;
                return null;
            }

            // 超时 = 固定时间 + 收发帧传输时间（每字节约11位）
            int timeout = replyTimeout + (frame.Length + replyLength) * 11 * 1000 / SerialPort1.BaudRate;
            byte[] reply = new byte[replyLength];
            int got = 0;
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                while (got < replyLength)
                {
                    int n = SerialPort1.BytesToRead;
                    if (n > 0)
                    {
                        got += SerialPort1.Read(reply, got, Math.Min(n, replyLength - got));
                        // 异常应答只有5字节
                        if (got >= 5 && (reply[1] & 0x80) != 0)
                        {
                            break;
                        }
                    }
                    else if (watch.ElapsedMilliseconds > timeout)
                    {
                        break;
                    }
                    else
                    {
                        Thread.Sleep(1);
                    }
                }
            }
            catch
            {
                modbus_Tx_Status = 4;
                return null;
            }
            if (got > 0)
            {
                printFrame("RX: ", reply, got, print);
            }

            if (got == 0)
            {
                modbus_Tx_Status = 1;
            }
            else if (reply[0] != frame[0])
            {
                modbus_Tx_Status = 3;
            }
            else if (got >= 5 && (reply[1] & 0x80) != 0)
            {
                // 异常应答
                modbus_Tx_Status = crc_Check(reply, 5) ? 3 : 2;
            }
            else if (got < replyLength)
            {
                // 帧完整但长度不对为3，否则为超时
                modbus_Tx_Status = got >= 4 && crc_Check(reply, got) ? 3 : 1;
            }
            else if (!crc_Check(reply, got))
            {
                modbus_Tx_Status = 2;
            }
            else
            {
                modbus_Tx_Status = 0;
                return reply;
            }
            return null;
        }
        #endregion

        #region CRC校验
        /// <summary>
        /// Modbus CRC-16: poly 0xA001, init 0xFFFF.
        /// </summary>
        private static ushort crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 1) != 0)
                    {
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    }
                    else
                    {
                        crc >>= 1;
                    }
                }
            }
            return crc;
        }

        //加CRC，低字节在前
        private static byte[] crc_Add(byte[] body)
        {
            byte[] frame = new byte[body.Length + 2];
            Array.Copy(body, frame, body.Length);
            ushort crc = crc16(body, body.Length);
            frame[body.Length] = (byte)crc;
            frame[body.Length + 1] = (byte)(crc >> 8);
            return frame;
        }

        private static bool crc_Check(byte[] frame, int length)
        {
            ushort crc = crc16(frame, length - 2);
            return frame[length - 2] == (byte)crc && frame[length - 1] == (byte)(crc >> 8);
        }
        #endregion

        #region 报文打印
        private static void printFrame(string head, byte[] frame, int length, bool print)
        {
            if (!print)
            {
                return;
            }
            string text = printTX + head + BitConverter.ToString(frame, 0, length).Replace("-", " ") + Environment.NewLine;
            // 只保留最后一段，防止无限增长
            if (text.Length > printMax)
            {
                text = text.Substring(text.IndexOf('\n', text.Length - printMax / 2) + 1);
            }
            printTX = text;
            printCN++;
        }
        #endregion
    }
}
