/*
 * Reads either history or alarm records from the gateway over a serial port that the class opens
 * itself, and lists them in a grid. The constructor builds 13 columns. Their order must match both
 * the header texts in ChangePageLanguage and the values each row gets in readBtn_Click. A click
 * sends one command, joins reply chunks until the reader returns "false", parses the text as JSON
 * and rebuilds the rows; any failure shows one bilingual error message.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace BL280
{
    /// <summary>
    /// 历史记录（mode 1）与报警记录（mode 0）：读取后在表格中列出。
    /// </summary>
    public partial class History : Form
    {
        //1：历史记录；0：报警记录
        private int mode;
        //本页自己的串口，由 CloseSerialPort 关闭
        private static SerialPort sp = new SerialPort();
        DeviceHelper pub = new DeviceHelper();
        SerialPortComm com = new SerialPortComm();

        public History(int mode)
        {
            this.mode = mode;
            InitializeComponent();
            foreach (string name in new[] { "Date", "Time", "DeviceID", "Model", "BatVal", "GSM", "Illu", "Temp", "Humi", "Co2", "Tvoc", "SoilHumi", "SoilTemp" })
            {
                recordGrid.Columns.Add(name, name);
            }
            ChangePageLanguage(DeviceHelper.LanguageMode);
        }

        /// <summary>
        /// sp is static, so this closes whichever port the last clicked History form opened,
        /// whatever its mode.
        /// </summary>
        public static void CloseSerialPort()
        {
            if (sp.IsOpen) sp.Close();
        }

        //true：中文；false：English
        public void ChangePageLanguage(bool mode)
        {
            this.Font = pub.GetFont();
            string[] texts = mode ? new string[] { "日期", "时间", "节点ID", "型号", "电量", "信号", "光照", "温度", "湿度", "二氧化碳", "TVOC", "土壤湿度", "土壤温度", "读取" }
                : new string[] { "Date", "Time", "DeviceID", "Model", "Battery", "GSM", "Illumination", "Temperature", "Humidity", "CO2", "TVOC", "Soil humidity", "Soil temperature", "Read" };
            for (int i = 0; i < recordGrid.Columns.Count; i++)
            {
                // texts has one entry more than the 13 columns; the last, index 13, is the button
                // caption.
                recordGrid.Columns[i].HeaderText = texts[i];
            }
            readBtn.Text = texts[13];
        }

        //发送 0x20 + '1'（历史）或 '0'（报警），读到没有数据为止
        private void readBtn_Click(object sender, EventArgs e)
        {
            try
            {
                CloseSerialPort();
                sp = new SerialPort(SerialPortComm.COM_prot, 115200, Parity.None, 8, StopBits.One);
                sp.Open();
                // Copying the shared prefix keeps the two added entries out of Login.byte_Send,
                // which other commands reuse.
                List<string> hex = new List<string>(Login.byte_Send);
                hex.Add("20");
                hex.Add(mode == 1 ? "31" : "30");
                byte[] frame = com.HexToBytes(hex);
                sp.Write(frame, 0, frame.Length);
                string str = "";
                // This runs on the UI thread, so the form does not respond until the loop ends.
                for (string part = com.receiveOnline(sp); part != "false" && sp.IsOpen; part = com.receiveOnline(sp))
                {
                    str += part;
                }
                Entity.HistoryRoot root = JsonConvert.DeserializeObject<Entity.HistoryRoot>(str);
                // Rows are cleared only after deserializing, so malformed JSON, which throws
                // there, keeps the rows already shown.
                recordGrid.Rows.Clear();
                foreach (Entity.Json record in root.json)
                {
                    Entity.MSG m = record.MSG;
                    recordGrid.Rows.Add(m.year_month_day, m.hour_min_sec, m.DeviceID, pub.GetTypeNumToStr(m.DevType), m.BatVal, m.GSM, m.Illu, m.Temp, m.Humi, m.Co2Value, m.TvocValue, m.SoilHumi, m.SoilTemp);
                }
            }
            catch (Exception)
            {
                pub.MessageShow("读取记录失败", "Failed to read records");
            }
        }
    }
}
