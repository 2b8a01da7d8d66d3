/*
 * Sends byte commands over a serial port at 115200 baud, 8 data bits, no parity and one stop bit,
 * then collects the text reply. General joins two lists of hex strings, HexToBytes turns them into
 * bytes, and receive opens a new port named by the static COM_prot, writes, polls in half-second
 * steps and closes the port. The port most recently opened is kept in the static Port, which every
 * instance shares. GetComList reads port names from the Windows registry, and COM_prot must hold
 * one before any receive call.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace BL280
{
    public  class SerialPortComm
    {
        /// <summary>
        /// Must hold a port name before either receive overload runs. An empty or unknown name
        /// makes construction or Open throw, which those overloads turn into their failure value.
        /// </summary>
        public static string COM_prot = "";//串口号

        /// <summary>
        /// Each receive overload replaces this with the port it creates, so after a call it refers
        /// to that port, which may already be closed.
        /// </summary>
        public static SerialPort Port = new SerialPort();//串口数据上

        /// <summary>
        /// Returns "TRUE" when the reply contains that text anywhere, the raw reply otherwise, and
        /// "false" for no reply or an exception. A negative waitTim returns "TRUE" right after the
        /// write without reading anything. A positive waitTim waits 500 ms per unit before polling,
        /// so waitTim 4 adds 2000 ms.
        /// </summary>
        public string receive(byte[] m, int waitTim)
        {
            SerialPort port = null;
            try
            {
                Port = port = new SerialPort(COM_prot, 115200, Parity.None, 8, StopBits.One);
                Port.ReadBufferSize = 21474836;

                Port.Open();
                // Clearing both buffers right after Open keeps leftover bytes out of this reply.
                Port.DiscardInBuffer();
                Port.DiscardOutBuffer();
                Port.Write(m, 0, m.Length);
                string strRead = "";
                if (waitTim < 0)
                {
                    return "TRUE";
                }
                if (waitTim != 0)
                {
                    System.Threading.Thread.Sleep(500 * waitTim);
                }
                // Each pass waits 500 ms, reads everything buffered, then waits another 500 ms.
                // The loop ends once a pause brings no new bytes, so a reply that goes quiet
                // longer than that is returned without its later part.
                do
                {
                    int count = 0;
                    System.Threading.Thread.Sleep(500);
                    count = Port.BytesToRead;
                    if (count <= 0) break;

                    byte[] readBuffer = new byte[count];
                    // Lets the Windows Forms message loop process pending events between reads
                    // while this method blocks.
                    Application.DoEvents();
                    Port.Read(readBuffer, 0, count);
                    string s = System.Text.Encoding.Default.GetString(readBuffer);
                    strRead += s;
                    System.Threading.Thread.Sleep(500); //等待数据等待数据传输完全
                }
                while (Port.BytesToRead > 0);
                Port.Close();
                if (strRead == "")
                    return "false";
                // Any reply containing TRUE, even with other text around it, is reduced to exactly
                // "TRUE".
                if (strRead.Contains("TRUE"))
                {
                    strRead = "TRUE";
                }
                return strRead;
            }
            catch (Exception)
            {
                // Every exception, including a port that is busy or missing, becomes "false". A
                // caller cannot tell this apart from an empty reply. The port this call opened is
                // closed.
                port?.Close();
                return "false";
            }
        }


        /// <summary>
        /// Uses the same send-and-poll steps as the string overload, without a pre-wait, and maps
        /// the outcome to a code. It returns 1 when the reply contains TRUE, 0 for any other
        /// non-empty reply, 2 for no reply and 3 when an exception occurred.
        /// </summary>
        public int receive(byte[] m)
        {
            SerialPort port = null;
            try
            {
                Port = port = new SerialPort(COM_prot, 115200, Parity.None, 8, StopBits.One);
                Port.ReadBufferSize = 21474836;
                Port.Open();
                Port.DiscardInBuffer();
                Port.DiscardOutBuffer();
                Port.Write(m, 0, m.Length);
                string strRead = "";
                do
                {
                    int count = 0;
                    System.Threading.Thread.Sleep(500);
                    count = Port.BytesToRead;
                    if (count <= 0) break;

                    byte[] readBuffer = new byte[count];
                    Application.DoEvents();
                    Port.Read(readBuffer, 0, count);
                    string s = System.Text.Encoding.Default.GetString(readBuffer);
                    strRead += s;
                    System.Threading.Thread.Sleep(500); //等待数据等待数据传输完全
                }
                while (Port.BytesToRead > 0);
                Port.Close();
                if (strRead == "")
                    return 2;
                if (strRead.Contains("TRUE")) return 1;
                else return 0;
            }
            catch (Exception)
            {
                port?.Close();
                return 3;

            }
        }

        /// <summary>
        /// Reads from a port the caller has already opened and never closes it. After one 500 ms
        /// wait it drains the buffer with no further pauses, so it returns as soon as the buffer is
        /// briefly empty. An exception's message is returned in place of reply text.
        /// </summary>
        public string receiveOnline(SerialPort sp)
        {
            try
            {
                System.Threading.Thread.Sleep(500);
                string strRead = "";
                do
                {
                    int count = 0;
                    count = sp.BytesToRead;
                    if (count <= 0) break;

                    byte[] readBuffer = new byte[count];
                    Application.DoEvents();
                    sp.Read(readBuffer, 0, count);
                    string s = System.Text.Encoding.Default.GetString(readBuffer);
                    strRead += s;
                }
                while (sp.BytesToRead > 0);
                if (strRead == "")
                    return "false";
                return strRead;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }


    
        /// <summary>
        /// 16进制串口助手（字符串数组按16进制转换）
        /// </summary>
        /// <param name="byte_Send">字符串数组</param>
        /// <returns></returns>
        public byte[] HexToBytes(List<string> byte_Send)
        {
            // Parses each string as one base-16 byte, so "A5" gives 165. A value above FF throws
            // OverflowException and non-hex text throws FormatException, and nothing here catches
            // either. An empty list gives an empty array.
            byte[] S = new byte[byte_Send.Count];
            for (int j = 0; j < byte_Send.Count; j++)
            {
                S[j] = Convert.ToByte(byte_Send[j].ToString(), 16);//字符串16进制转换
            }
            return S;
        }
        /// <summary>
        /// 通用数据发送指令
        /// </summary>
        /// <param name="byte_SendInit">初始化串口数据</param>
        /// <param name="byte_SendAdd">添加新的数据到byte_Send</param>
        public string General(List<string> byte_SendInit, List<string> byte_SendAdd, int waitTim)
        {
            // Keeps the init items first and the added items after them, so ["A5","01"] plus
            // ["02"] sends A5 01 02. Conversion happens before receive is called, so a bad hex
            // string throws out of General instead of turning into "false".
            List<string> byte_Send = new List<string>();
            for (int i = 0; i < byte_SendInit.Count; i++)
            {
                byte_Send.Add(byte_SendInit[i]);
            }
            for (int i = 0; i < byte_SendAdd.Count; i++)
            {
                byte_Send.Add(byte_SendAdd[i]);
            }
            byte[] S = HexToBytes(byte_Send); //初始化一个数组容器大小为byte_Send.Count
            string str = receive(S, waitTim);
            return str;
        }
        public static string[] GetComList()
        {
            try
            {
                // Under this key the value data, not the value name, holds each port name, so the
                // data is what fills the list.
                Microsoft.Win32.RegistryKey keyCom = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm");
                if (keyCom != null)
                {
                    string[] sSubKeys = keyCom.GetValueNames(); string[] sCOMList = new string[sSubKeys.Length];
                    for (int i = 0; i < sSubKeys.Length; i++)
                    {
                        sCOMList[i] = (string)keyCom.GetValue(sSubKeys[i]);
                    }
                    keyCom.Close();
                    return sCOMList;
                }
                // Returns null, not an empty array, when the key is absent or reading fails, so
                // callers must check for null.
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
        public void CreateLogText(string s, string message)
        {
        }
    }
}
