/*
 * Hosts the gateway configuration window: a menu of device commands, a tab control whose pages are
 * separate forms embedded one at a time, and a serial port picker with a four-character password
 * check. Device settings live in the static entity.basicRoot, which the read command fills from
 * JSON returned by the device, the page forms edit, and the save command sends back as a flat
 * key:value text frame over a newly opened serial port. Before every tab change and before most
 * device commands, the threads and ports held by the Equipment, Management and History pages are
 * shut down so the next command can use the port. The password check rebuilds Login.byte_Send, the
 * prefix passed with each com.General command, and Login.pwd, which heads the save frame.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using Newtonsoft.Json;

namespace BL280
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static so the page forms and the import/export helpers work on the same settings object;
        /// basicRoot stays null until a read or an import succeeds.
        /// </summary>
        public static Entity.Root entity = new Entity.Root();
        /// <summary>
        /// Filled from NodeType.xml at the end of the constructor.
        /// </summary>
        public static NodesEntity nodesEntity = new NodesEntity();
        DeviceHelper pub = new DeviceHelper();
        /// <summary>
        /// Region index used to build the Aliyun host name on save and stored in exported files;
        /// the read and import commands overwrite it, and it starts at 6.
        /// </summary>
        public static int regionIndex = 6;
        private Basic basic;
        private GPRS Gprs;
        private Cloud cloud;
        private Management management;
        private Equipment equipment;
        private History history;
        /// <summary>
        /// Serial helper used for the short commands (read, restart, reset, language) and for the
        /// password check.
        /// </summary>
        SerialPortComm com = new SerialPortComm();
        bool tempLanguage = DeviceHelper.LanguageMode;
        /// <summary>
        /// Network mode sent as Rj45Mode when no cloud platform is chosen; the read command sets it
        /// from the device's Rj45Mode.
        /// </summary>
        public static int isSetCommu = 0;

        /// <summary>
        /// Defaults substituted by the save command when the matching address or port field is
        /// empty after normalising.
        /// </summary>
        private const string DEFAULT_IP = "192.168.1.249";
        private const string DEFAULT_PORT = "502";
        /// <summary>
        /// Used as the fallback for both DNS fields.
        /// </summary>
        private const string DNS_IP = "144.144.144.144";
        private const string SUBNETMASK_IP = "255.255.255.0";
        private const string GATE_IP = "192.168.1.1";

        public Form1()
        {
            // Turns off the WinForms cross-thread check, so controls can be touched from other
            // threads without an InvalidOperationException.
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            // The port list must be filled before the read below, which opens the port held in
            // SerialPortComm.COM_prot.
            SerialPortInit();
            // 先显示当前页（读取前字段为空），读取成功后会重建该页。
            TabInit(MainTabControl.SelectedIndex);
            // A null sender keeps the success message quiet at startup; a failure still shows its
            // message.
            ReadtoolStripMenuItem1_Click(null, null);
            // The read above runs first, so the password box shows Login.pwd as it stands after
            // the read.
            serialPwd.Text = Login.pwd;
            nodesEntity.GetNodeType("NodeType.xml");  
        }




        /// <summary>
        /// Stops the node-configuration reader thread and its port before the process ends.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Equipment.thread != null)
            {
                Equipment.sp.Close();
                Equipment.thread.Abort();
                Equipment.thread = null;
            }
            this.Close();
            Application.Exit();
            Application.ExitThread();
            // Environment.Exit ends the process even if other threads are still running.
            Environment.Exit(0);
        }


        /// <summary>
        /// Sets every menu, tab and button caption for the current language; LanguageMode true
        /// selects Chinese, false English.
        /// </summary>
        private void ChangeTempLanguage()
        {
            if (DeviceHelper.LanguageMode)
            {
                this.Text = "BL280 LoRa Gateway V1.0 www.gateway-maker.example";
                toolStripMenuItem1.Text = "读取网关参数"; toolStripMenuItem1.ToolTipText = "点击读取网关内部参数";
                toolStripMenuItem2.ToolTipText = "点击将修改的信息保存在网关设备中";
                toolStripMenuItem2.Text = "写入网关参数";
                toolStripMenuItem3.Text = "导入配置文件";
                toolStripMenuItem4.Text = "导出配置文件";
                toolStripMenuItem5.Text = "设备重启";
                toolStripMenuItem6.Text = "恢复出厂设置";
                toolStripMenuItem7.Text = "English";
                AboutToolStripMenuItem.Text = "关于";
                tabPage1.Text = "     基本设置     ";
                tabPage2.Text = "     以太网和蜂窝网配置     ";
                tabPage3.Text = "    云平台     ";
                tabPage4.Text = "     配置无线节点     ";
                tabPage5.Text = "     管理无线节点     ";
                tabPage6.Text = "     历史记录     ";
                tabPage7.Text = "     报警记录     ";
                CheckPwdbtn.Text = "密码验证";
                falshBtn.Text = "刷新串口";
            }
            else
            {
                this.Text = "BL280 LoRa Gateway V1.0 www.gateway-vendor.example";
                toolStripMenuItem1.Text = "Read Gateway Settings";
                toolStripMenuItem2.Text = "Save Gateway Settings";
                toolStripMenuItem3.Text = "Import Gateway Profile";
                toolStripMenuItem4.Text = "Export Gateway Profile";
                toolStripMenuItem5.Text = "Device restart";
                toolStripMenuItem6.Text = "Default";
                toolStripMenuItem7.Text = "中文";
                AboutToolStripMenuItem.Text = "About";
                toolStripMenuItem1.ToolTipText = "Click to read gateway internal parameters";
                toolStripMenuItem2.ToolTipText = "Click to save the modified information in the gateway device";
                tabPage1.Text = "Basic Settings";
                tabPage2.Text = "Network Settings";
                tabPage3.Text = "Cloud Platform";
                tabPage4.Text = "Configuration Wireless Node";
                tabPage5.Text = "Management Wireless Node";
                tabPage6.Text = "Historical Record";
                tabPage7.Text = "Alarm Record";
                CheckPwdbtn.Text = "Password";
                falshBtn.Text = "Refresh";
            }
        }





        /// <summary>
        /// Every tab change rebuilds the selected page from scratch through TabInit.
        /// </summary>
        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.MainTabControl.SelectedIndex;
            TabInit(index);
        }
        /// <summary>
        /// tab切换
        /// </summary>
        public void TabInit(int index)
        {
            // Every port user is released first so the newly shown page, or a later command, can
            // open the port.
            History.CloseSerialPort();
            if (Equipment.thread != null)
            {
                Equipment.sp.Close();
                Equipment.thread.Abort();
                Equipment.thread = null;
            }
            if (Management.thread != null)
            {
                SerialPortComm.Port.Close();
                Management.thread.Abort();
                Management.thread = null;
            }
            // Clearing all seven pages leaves exactly one embedded form alive, the one for the
            // selected index.
            tabPage1.Controls.Clear();
            tabPage2.Controls.Clear();
            tabPage3.Controls.Clear();
            tabPage4.Controls.Clear();
            tabPage5.Controls.Clear();
            tabPage6.Controls.Clear();
            tabPage7.Controls.Clear();
            switch (index)
            {
                // Each page form is created with no border and TopLevel false, which WinForms
                // requires before a Form can be placed inside another control.
                case 0: basic = new Basic();
                    basic.FormBorderStyle = FormBorderStyle.None; basic.TopLevel = false;
                    tabPage1.Controls.Add(basic);
                    MainTabControl.TabPages[0].Controls.Add(basic);
                    basic.Show();
                    break;
                case 1: 
                        Gprs = new GPRS();
                        Gprs.FormBorderStyle = FormBorderStyle.None;
                        Gprs.TopLevel = false;
                        tabPage2.Controls.Add(Gprs);
                        MainTabControl.TabPages[1].Controls.Add(Gprs);
                        Gprs.Show();
                    break;//以太网和蜂窝网配置 
                case 2:
                    cloud = new Cloud();
                    cloud.FormBorderStyle = FormBorderStyle.None;
                    cloud.TopLevel = false;
                    tabPage3.Controls.Add(cloud);
                    MainTabControl.TabPages[2].Controls.Add(cloud);
                    cloud.Show();
                    break;
                case 3:
                    equipment = new Equipment();
                    equipment.FormBorderStyle = FormBorderStyle.None;
                    equipment.TopLevel = false;
                    tabPage4.Controls.Add(equipment);
                    MainTabControl.TabPages[3].Controls.Add(equipment);
                    equipment.Show();
                    break;
                case 4:
                    management = new Management();
                    management.FormBorderStyle = FormBorderStyle.None;
                    management.TopLevel = false;
                    tabPage5.Controls.Add(management);
                    MainTabControl.TabPages[4].Controls.Add(management);
                    management.Show();
                    break;
                case 5:
                     // The history and alarm tabs share one History class and the history field;
                     // the constructor argument (1 here, 0 for alarms) selects the record type.
                     history = new History(1);
                    history.FormBorderStyle = FormBorderStyle.None;
                    history.TopLevel = false;
                    tabPage6.Controls.Add(history);
                    MainTabControl.TabPages[5].Controls.Add(history);
                    history.Show();
                    break;
                case 6:
                     history = new History(0);
                    history.FormBorderStyle = FormBorderStyle.None;
                    history.TopLevel = false;
                    tabPage7.Controls.Add(history);
                    MainTabControl.TabPages[6].Controls.Add(history);
                    history.Show();
                    break;
            }

        }

        /// <summary>
        /// Shuts down the Equipment and Management reader threads and the History port so the
        /// caller can open the serial port itself; the result is true on every path.
        /// </summary>
        private bool CheckComIsOK()
        {
            if (Equipment.thread != null)
            {
                Equipment.sp.Close();
                Equipment.thread.Abort();
                Equipment.thread = null;
            }
            if (Management.thread != null)
            {
                SerialPortComm.Port.Close();
                Management.thread.Abort();
                Management.thread = null;
            }
            History.CloseSerialPort();
            return true;
        }

        /// <summary>
        /// Reads the device settings: sends command "2A" with the password prefix, deserialises the
        /// JSON reply into entity.basicRoot, derives regionIndex or isSetCommu, and rebuilds the
        /// visible tab so it shows the new values.
        /// </summary>
        private void ReadtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!CheckComIsOK()) return;
            string ATCmd_Str = "";
            try
            {
                List<string> str = new List<string>();
                str.Add("2A");
                ATCmd_Str = com.General(Login.byte_Send, str, 0); //获得未解码的JSon

                if (Login.pwd.Length > 4)
                    ATCmd_Str = "{\"MSGTYPE\":4,\"MSG\":{\"deviceId\":1,\"password\":\"1234\",\"DeviceName\":\"THIS IS BL280 SOFTWARE\",\"GprsMode\":2,\"GprsApn\":\"\",\"GprsUsr\":\"\",\"GprsPwd\":\"\",\"GprsIP\":\"mqtt.dtuip.com\",\"GprsPort\":1883,\"GprsBeatHeart\":60,\"GprsFreeOffline\":120,\"GprsRetryCnt\":3,\"GprsRegDat\":\"\",\"GprsServerAckReg\":\"\",\"GprsServerKickOff\":\"\",\"GprsHeartCont\":\"Q\",\"GprsServerAckHeart\":\"A\",\"GprsRegMode\":2,\"Rj45Mode\":2,\"Dhcp\":0,\"LocalIp\":\"192.168.1.249\",\"LocalPort\":502,\"SubNetMask\":\"255.255.255.0\",\"GateIp\":\"192.168.1.1\",\"DNSIP1\":\"8.83.8.85\",\"DNSIP2\":\"2.3.3.3\",\"EthTarIP\":\"mqtt.dtuip.com\",\"EthTarTCPPort\":1883,\"EthBeatHeart\":60,\"EthFreeoffline\":120,\"EthRetryCnt\":3,\"EthRegDat\":\"\",\"EthServerAckReg\":\"\",\"EthServerKickOff\":\"\",\"EthHeartCont\":\"Q\",\"EthServerAckHeart\":\"A\",\"EthRegMode\":0,\"MqttSubTopic\":\"\",\"MqttPubtopic\":\"\",\"MqttDeviceId\":\"\",\"MqttUserName\":\"MQTT\",\"MqttPwd\":\"MQTTPW\",\"MqttRepTim\":60,\"MqttRepData\":0,\"AliyunSet\":0,\"ProductKey\":\"\",\"DeviceName_Could\":\"\",\"DeviceSecret\":\"\",\"HWServer\":\"\",\"HWDevId\":\"\",\"HWDevSecret\":\"\",\"HWSerId\":\"\",\"Workfreq\":1,\"TerminalRepCycle\":1,\"NetLinkPriority\":0,\"Language\":0,\"deviceMode\":\"BL280 V1.0\",\"version\":\"4GMode\",\"imei\":\"\",\"siglevel\":31,\"bat\":47,\"det5V\":1,\"year_month_day\":\"2021-5-10\",\"hour_min_sec\":\"9:30:9\",\"week\":\"1\"} }";
                JsonSerializer serializer = new JsonSerializer();
                StringReader str2 = new StringReader(ATCmd_Str);
                // A reply that is not valid JSON throws here and ends in the failure message
                // below; basicRoot keeps its earlier value in that case.
                entity.basicRoot = serializer.Deserialize<Entity.BasicRoot>(new JsonTextReader(str2));  //解码JSon
                if (entity.basicRoot.MSG.AliyunSet > 0) //阿里云模式
                {
                   // Only a host name longer than 30 characters is split; its third dot-separated
                   // part is the region segment that the save command places between "iot-as-mqtt"
                   // and "aliyuncs".
                   if (entity.basicRoot.MSG.EthTarIP.Length > 30)
                   { 
                        string[] pDns = entity.basicRoot.MSG.EthTarIP.Split('.');
                        regionIndex = DeviceHelper.GetAliIOTRegionIndex(pDns[2]);
                    } 
                }
                else
                {
                    isSetCommu = Convert.ToInt16(entity.basicRoot.MSG.Rj45Mode);
                }
                // Rebuilds the current tab so its new form picks up the values just read.
                MainTabControl_SelectedIndexChanged(null, null);
                // Only a menu click passes a sender, so reads at startup, after a reset or after
                // the password check succeed silently.
                if(sender!=null)
                pub.MessageShow("读取设备配置成功", "Read device configuration successfully");
            }
            catch (Exception ex)
            {
                pub.MessageShow("读取设备配置失败", "Failed to read device configuration");
            }

        }

        //如果为""或0则默认为1
        private string GetNumToStr(string str)
        {
            string re = "1";
            if (str != "")
            {
                if (Convert.ToInt16(str) != 0)
                    re = Convert.ToInt16(str) + "";
                else
                    re = "1";
            }
            else re = "1";
            return re;
        }


        //如果为“”就赋值
        private string GetStrForm(string str1, string str2)
        {
            return str1 == "" ? str2 : str1;
        }


        private string ChekIPForm(string str)
        {
            if (str == "")
            {
                return "";
            }
            else
            {
                int pos = 0;
                int nextpos = 0;
                string re = "";
                string proStr = "";
                // Starting at index 1 means a dot in the first position is not taken as a
                // separator.
                for (int i = 1; i < str.Length; i++)
                {
                    if (str[i] == '.')
                    {
                        nextpos = i;
                        proStr = str.Substring(pos, nextpos - pos);
                        // An empty part, as in "1..2", reaches Convert.ToInt16("") and throws
                        // FormatException.
                        if (Convert.ToInt16(proStr) > 255)
                        {
                            re = re + "255.";
                        }
                        else{
                            re = re + Convert.ToInt16(proStr) + ".";
                        }
                        pos = i + 1;
                    }
                }
                // The text after the last dot is handled outside the loop, because the loop closes
                // a part only when it meets a dot.
                nextpos = str.Length;
                proStr = str.Substring(pos, nextpos - pos);
                if (Convert.ToInt16(proStr) > 255)
                {
                    re = re + "255";
                }
                else
                {
                    re = re + Convert.ToInt16(proStr);
                }
                return re;
            }
        }


        /// <summary>
        /// HMAC-MD5 with key and message encoded in the system default ANSI code page, returned as
        /// 32 upper-case hex characters; the save command uses it for the Aliyun MQTT password.
        /// </summary>
        private string HmacMD5(string source, string key)
        {
            HMACMD5 hmac = new HMACMD5(Encoding.Default.GetBytes(key)); //创建Hmac MD5对象
            byte[] data = hmac.ComputeHash(Encoding.Default.GetBytes(source)); //创建Hmac MD5值
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
                result.Append(data[i].ToString("X2"));
            hmac.Clear();
            return result.ToString();
        }


        

        /// <summary>
        /// HMAC-SHA256 with signKey as the key and secret as the message, both encoded as UTF-8,
        /// returned as 64 lower-case hex characters through ToHexString.
        /// </summary>
        private string HmacSHA256(string secret, string signKey)
        {
            string signRet = string.Empty;
            using (HMACSHA256 mac = new HMACSHA256(System.Text.Encoding.UTF8.GetBytes(signKey)))
            {
                byte[] hash = mac.ComputeHash(Encoding.UTF8.GetBytes(secret));
                signRet = ToHexString(hash);
            }
            return signRet;
        }

        /// <summary>
        /// Two lower-case hex digits per byte, so {0x0A, 0xFF} gives "0aff"; null gives an empty
        /// string.
        /// </summary>
        public string ToHexString(byte[] bytes)
        {
            string hexString = string.Empty;
            if (bytes != null)
            {
                StringBuilder strB = new StringBuilder();
                foreach (byte b in bytes)
                {
                    strB.AppendFormat("{0:x2}", b);
                }
                hexString = strB.ToString();
            }
            return hexString;
        }

        /// <summary>
        /// Fills the MQTT client id, user name and password for the Huawei cloud from HWDevId and
        /// HWDevSecret, stamped to the UTC hour.
        /// </summary>
        private void HWGetDevInfo()
        {
            // Ten digits: year, month, day and hour in UTC. The same stamp is the client id suffix
            // and the HMAC key, so the two always match.
            string timeStamp = DateTime.UtcNow.ToString("yyyyMMddHH");
            entity.basicRoot.MSG.MqttDeviceId = entity.basicRoot.MSG.HWDevId + "_0_0_" + timeStamp;
            entity.basicRoot.MSG.MqttUserName = entity.basicRoot.MSG.HWDevId;
            entity.basicRoot.MSG.MqttPwd = HmacSHA256(entity.basicRoot.MSG.HWDevSecret, timeStamp);
        }

        /// <summary>
        /// Returns the mask chr when str is empty and 0xFF otherwise, so ANDing the result into a
        /// flags field clears a bit only for an empty field.
        /// </summary>
        private int CheckPackDat(string str,int chr)
        {
            return str == "" ? chr : 255;
        }

        /// <summary>
        /// Saves the settings: recomputes cloud credentials, copies the Ethernet target to the
        /// cellular link when needed, normalises numbers and addresses, then writes one text frame
        /// and waits for "TRUE" in the reply.
        /// </summary>
        private void WritetoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!CheckComIsOK()) return;
            // 未读取网关参数时没有可保存的数据
            if (entity.basicRoot == null) { pub.MessageShow("设备保存配置失败", "Device save configuration failed"); return; }
            string SendCmd_Str;  //发送字符串
            // The MQTT id, user name and password are recomputed for Aliyun (1) and Huawei (2).
            // With no cloud platform (0) the values read or imported are sent as they are.
            if (entity.basicRoot.MSG.AliyunSet == 1) //阿里云
            {
                // The host is the product key, then "iot-as-mqtt", the region for regionIndex,
                // then "aliyuncs.com"; the read command recovers the region from the third
                // dot-separated part.
                entity.basicRoot.MSG.EthTarIP = entity.basicRoot.MSG.ProductKey + ".iot-as-mqtt."+ DeviceHelper.GetAliIOTRegion(Form1.regionIndex)+".aliyuncs.com";
                entity.basicRoot.MSG.EthTarTCPPort = "1883";
                entity.basicRoot.MSG.MqttDeviceId = entity.basicRoot.MSG.DeviceName_Could;
                // The signed text is "clientId" + name + "deviceName" + name + "productKey" + key,
                // keyed with DeviceSecret through HmacMD5.
                string signCont = "clientId" + entity.basicRoot.MSG.DeviceName_Could + "deviceName" + entity.basicRoot.MSG.DeviceName_Could + "productKey" + entity.basicRoot.MSG.ProductKey;
                entity.basicRoot.MSG.MqttPwd = HmacMD5(signCont, entity.basicRoot.MSG.DeviceSecret);
                entity.basicRoot.MSG.MqttUserName = entity.basicRoot.MSG.DeviceName_Could + "&" + entity.basicRoot.MSG.ProductKey;
            }
            else if (entity.basicRoot.MSG.AliyunSet == 2) //华为云
            {
                HWGetDevInfo();
            }
            // With either cloud platform the network mode is forced to 2; otherwise the mode comes
            // from isSetCommu.
            if (entity.basicRoot.MSG.AliyunSet > 0)
            {
                entity.basicRoot.MSG.Rj45Mode = 2;
            }else
                entity.basicRoot.MSG.Rj45Mode = Form1.isSetCommu;
            // With NetLinkPriority 0 or 1 the cellular link takes the Ethernet target, port,
            // heartbeat and registration fields, so both links point at the same server.
            if (entity.basicRoot.MSG.NetLinkPriority < 2)
            {
                entity.basicRoot.MSG.GprsMode = entity.basicRoot.MSG.Rj45Mode;
                entity.basicRoot.MSG.GprsIP = entity.basicRoot.MSG.EthTarIP;
                entity.basicRoot.MSG.GprsPort = entity.basicRoot.MSG.EthTarTCPPort;
                entity.basicRoot.MSG.GprsRegDat = entity.basicRoot.MSG.EthRegDat;
                entity.basicRoot.MSG.GprsBeatHeart = entity.basicRoot.MSG.EthBeatHeart;
                entity.basicRoot.MSG.GprsFreeOffline = entity.basicRoot.MSG.EthFreeoffline;
                entity.basicRoot.MSG.GprsHeartCont = entity.basicRoot.MSG.EthHeartCont;
                entity.basicRoot.MSG.GprsRetryCnt = entity.basicRoot.MSG.EthRetryCnt;
                entity.basicRoot.MSG.GprsServerAckHeart = entity.basicRoot.MSG.EthServerAckHeart;
                entity.basicRoot.MSG.GprsServerAckReg = entity.basicRoot.MSG.EthServerAckReg;
                entity.basicRoot.MSG.GprsServerKickOff = entity.basicRoot.MSG.EthServerKickOff;
                entity.basicRoot.MSG.GprsRegMode = entity.basicRoot.MSG.Rj45Mode;
            }
            // GetNumToStr runs before the try block, so a non-numeric value here throws out of the
            // handler instead of showing the failure message.
            entity.basicRoot.MSG.deviceId = GetNumToStr(entity.basicRoot.MSG.deviceId);
            entity.basicRoot.MSG.Workfreq = GetNumToStr(entity.basicRoot.MSG.Workfreq);
            entity.basicRoot.MSG.TerminalRepCycle = GetNumToStr(entity.basicRoot.MSG.TerminalRepCycle);
            // Caps the report cycle at 25: "40" becomes "25", while "" has already become "1".
            if (Convert.ToInt16(entity.basicRoot.MSG.TerminalRepCycle) > 25)
            {
                entity.basicRoot.MSG.TerminalRepCycle = "25";
            }
            //默认掩码，最大网关，DNS1 DNS2
            entity.basicRoot.MSG.SubNetMask = ChekIPForm(entity.basicRoot.MSG.SubNetMask);
            entity.basicRoot.MSG.SubNetMask = GetStrForm(entity.basicRoot.MSG.SubNetMask, SUBNETMASK_IP);

            entity.basicRoot.MSG.DNSIP1 = ChekIPForm(entity.basicRoot.MSG.DNSIP1);
            entity.basicRoot.MSG.DNSIP1 = GetStrForm(entity.basicRoot.MSG.DNSIP1, DNS_IP);

            entity.basicRoot.MSG.DNSIP2 = ChekIPForm(entity.basicRoot.MSG.DNSIP2);
            entity.basicRoot.MSG.DNSIP2 = GetStrForm(entity.basicRoot.MSG.DNSIP2, DNS_IP);
            entity.basicRoot.MSG.GateIp = ChekIPForm(entity.basicRoot.MSG.GateIp);
            entity.basicRoot.MSG.GateIp = GetStrForm(entity.basicRoot.MSG.GateIp, GATE_IP);

            entity.basicRoot.MSG.LocalIp = ChekIPForm(entity.basicRoot.MSG.LocalIp);
            entity.basicRoot.MSG.LocalIp = GetStrForm(entity.basicRoot.MSG.LocalIp, DEFAULT_IP);
            // Each empty field clears its own bit: registration data bit 0, registration ack bit
            // 1, kick-off bit 2, heartbeat content bit 3, heartbeat ack bit 4. With EthDatType
            // 0x1F and only EthServerAckReg empty, 0x1F & 0xFD gives 0x1D. These lines only clear
            // bits and never set them.
            entity.basicRoot.MSG.EthDatType &= CheckPackDat(entity.basicRoot.MSG.EthRegDat,0xfe);
            entity.basicRoot.MSG.EthDatType &= CheckPackDat(entity.basicRoot.MSG.EthServerAckReg,0xfd);
            entity.basicRoot.MSG.EthDatType &= CheckPackDat(entity.basicRoot.MSG.EthServerKickOff,0xfb);
            entity.basicRoot.MSG.EthDatType &= CheckPackDat(entity.basicRoot.MSG.EthHeartCont,0xf7);
            entity.basicRoot.MSG.EthDatType &= CheckPackDat(entity.basicRoot.MSG.EthServerAckHeart,0xef);
            entity.basicRoot.MSG.GprsDatType &= CheckPackDat(entity.basicRoot.MSG.GprsRegDat,0xfe);
            entity.basicRoot.MSG.GprsDatType &= CheckPackDat(entity.basicRoot.MSG.GprsServerAckReg,0xfd);
            entity.basicRoot.MSG.GprsDatType &= CheckPackDat(entity.basicRoot.MSG.GprsServerKickOff,0xfb);
            entity.basicRoot.MSG.GprsDatType &= CheckPackDat(entity.basicRoot.MSG.GprsHeartCont,0xf7);
            entity.basicRoot.MSG.GprsDatType &= CheckPackDat(entity.basicRoot.MSG.GprsServerAckHeart,0xef);


            // The frame is "#" + password + "?" followed by comma-terminated key:value pairs, with
            // ",;>" markers after DeviceName and after MqttDeviceId. LocalPort passes through
            // ToUInt16, so it must parse to a value from 0 to 65535.
            string wr_str = "#" + Login.pwd + "?deviceId:" + entity.basicRoot.MSG.deviceId.ToString() + ",DeviceName:" + entity.basicRoot.MSG.DeviceName + ",;>" +
                    "GprsMode:" + entity.basicRoot.MSG.GprsMode+ ",GprsApn:" + entity.basicRoot.MSG.GprsApn + ",GprsUsr:" + entity.basicRoot.MSG.GprsUsr + ",GprsPwd:" + entity.basicRoot.MSG.GprsPwd +
                    ",GprsIP:" + entity.basicRoot.MSG.GprsIP + ",GprsPort:" + entity.basicRoot.MSG.GprsPort + ",GprsBeatHeart:" + entity.basicRoot.MSG.GprsBeatHeart +
                    ",GprsFreeOffline:" + entity.basicRoot.MSG.GprsFreeOffline + ",GprsRetryCnt:" + entity.basicRoot.MSG.GprsRetryCnt + ",GprsRegDat:" + entity.basicRoot.MSG.GprsRegDat +
                    ",GprsServerAckReg:" + entity.basicRoot.MSG.GprsServerAckReg + ",GprsServerKickOff:" + entity.basicRoot.MSG.GprsServerKickOff + ",GprsHeartCont:" + entity.basicRoot.MSG.GprsHeartCont +
                    ",GprsServerAckHeart:" + entity.basicRoot.MSG.GprsServerAckHeart + ",GprsDatType:" + entity.basicRoot.MSG.GprsDatType + ",GprsRegMode:" + entity.basicRoot.MSG.GprsRegMode.ToString() +
                    ",Rj45Mode:" + entity.basicRoot.MSG.Rj45Mode.ToString() + ",Dhcp:" + entity.basicRoot.MSG.DhcpEnabled + ",LocalIp:" + entity.basicRoot.MSG.LocalIp +
                    ",LocalPort:" + System.Convert.ToUInt16(entity.basicRoot.MSG.LocalPort) + ",SubNetMask:" + entity.basicRoot.MSG.SubNetMask + ",GateIp:" + entity.basicRoot.MSG.GateIp +
                    ",DNSIP1:" + entity.basicRoot.MSG.DNSIP1 + ",DNSIP2:" + entity.basicRoot.MSG.DNSIP2 + ",EthTarIP:" + entity.basicRoot.MSG.EthTarIP +
                    ",EthTarTCPPort:" + entity.basicRoot.MSG.EthTarTCPPort + ",EthBeatHeart:" + entity.basicRoot.MSG.EthBeatHeart + ",EthFreeOffline:" + entity.basicRoot.MSG.EthFreeoffline +
                    ",EthRetryCnt:" + entity.basicRoot.MSG.EthRetryCnt + ",EthRegDat:" + entity.basicRoot.MSG.EthRegDat + ",EthServerAckReg:" + entity.basicRoot.MSG.EthServerAckReg +
                    ",EthServerKickOff:" + entity.basicRoot.MSG.EthServerKickOff + ",EthHeartCont:" + entity.basicRoot.MSG.EthHeartCont + ",EthServerAckHeart:" + entity.basicRoot.MSG.EthServerAckHeart +
                    ",EthDatType:" + entity.basicRoot.MSG.EthDatType + ",EthRegMode:" + entity.basicRoot.MSG.EthRegMode.ToString() + ",MqttSubTopic:" + entity.basicRoot.MSG.MqttSubTopic + 
                    ",MqttPubTopic:" + entity.basicRoot.MSG.MqttPubtopic + ",MqttDeviceId:" + entity.basicRoot.MSG.MqttDeviceId + ",;>MqttUserName:" + entity.basicRoot.MSG.MqttUserName + 
                    ",MqttPwd:" + entity.basicRoot.MSG.MqttPwd + ",MqttRepTim:" + entity.basicRoot.MSG.MqttRepTim + ",MqttRepData:" + entity.basicRoot.MSG.MqttRepData + ",AliyunSet:" + entity.basicRoot.MSG.AliyunSet +
                    ",ProductKey:" + entity.basicRoot.MSG.ProductKey + ",nameCould:" + entity.basicRoot.MSG.DeviceName_Could + ",DeviceSecret:" + entity.basicRoot.MSG.DeviceSecret + 
                    ",HWDevId:" + entity.basicRoot.MSG.HWDevId + ",HWDevSecret:" + entity.basicRoot.MSG.HWDevSecret  + ",HWSerId:" + entity.basicRoot.MSG.HWSerId + 
                    ",HWServer:" + entity.basicRoot.MSG.HWServer + ",Workfreq:" + entity.basicRoot.MSG.Workfreq +
                    ",TerminalRepCycle:" + entity.basicRoot.MSG.TerminalRepCycle + ",NetLinkPriority:" + entity.basicRoot.MSG.NetLinkPriority + ",";

            SendCmd_Str = wr_str;
            string ATCmd_Str = "";
            int n = SendCmd_Str.Length;
            try
            {
                // A new port is opened on the chosen COM name at 115200 baud, 8 data bits, no
                // parity, one stop bit.
                SerialPort port = new SerialPort(SerialPortComm.COM_prot, 115200, Parity.None, 8, StopBits.One);
                port.Open();
                port.DiscardInBuffer();
                port.DiscardOutBuffer();
                // Outgoing text is encoded as GB2312 so Chinese device names reach the gateway in
                // that code page; the reply is decoded below with the system default encoding.
                port.Encoding = Encoding.GetEncoding("GB2312");
                port.Write(SendCmd_Str);
                // The device gets 500 ms to answer; the loop then drains whatever has arrived and
                // stops at the first empty read, so a slower reply counts as failure.
                System.Threading.Thread.Sleep(500);
                while (true)
                {
                    int len = port.BytesToRead;
                    if (len <= 0)
                    {
                        break;
                    }
                    else
                    {
                        byte[] buf = new byte[len];
                        Application.DoEvents();
                        port.Read(buf, 0, len);
                        ATCmd_Str += System.Text.Encoding.Default.GetString(buf);
                    }
                }
                port.Close();
                // Success is judged only by "TRUE" appearing anywhere in the reply.
                if (ATCmd_Str.Contains("TRUE"))
                {
                    pub.MessageShow("设备保存配置成功", "Device save configuration succeeded");
                }
                else
                {
                    pub.MessageShow("设备保存配置失败", "Device save configuration failed");
                }
            }
            catch (Exception ex)
            {
                pub.MessageShow("设备保存配置失败", "Device save configuration failed");
            }
        }

        /// <summary>
        /// Sends command "10" after a yes (1) from the confirmation box.
        /// </summary>
        private void RestarttoolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (!CheckComIsOK()) return;
            if (pub.MessageShow("是否重启设备", "Do you want to restart the device", 0) == 1)
            {
                List<string> hex = new List<string>();
                hex.Add("10");
                string ATCmd_Str = com.General(Login.byte_Send, hex, 3);
                // The reply text must be "True" or "False" in any letter case; any other text
                // makes Convert.ToBoolean throw FormatException.
                if (Convert.ToBoolean(ATCmd_Str))
                {
                    pub.MessageShow("设备重启成功", "Device restart successful");
                }
                else
                {
                    pub.MessageShow("设备重启失败", "Device restart failed");
                }
            }
        }

        /// <summary>
        /// Sends "11" after confirmation. On success the command prefix is replaced with a fixed
        /// one, in the layout CheckPwdbtn_Click builds, Login.pwd becomes the factory password
        /// that a later save sends, and the settings are read again.
        /// </summary>
        private void ResettoolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (!CheckComIsOK()) return;
            if (pub.MessageShow("是否恢复设备初始化参数", "Restore device initialization parameters", 0) == 1)
            {
                List<string> hex = new List<string>();
                hex.Add("11");
                string ATCmd_Str = com.General(Login.byte_Send, hex, 1);
                if (Convert.ToBoolean(ATCmd_Str))
                {
                    pub.MessageShow("设备恢复出厂设置成功", "The device is restored to factory settings successfully");
                    Login.byte_Send = new List<string> { "23", "31", "32", "33", "34" };
                    Login.pwd = "1234";
                    // Reads again silently so the pages show the factory values.
                    ReadtoolStripMenuItem1_Click(null, null);
                }
                else
                {
                    pub.MessageShow("设备恢复出厂设置失败", "Device factory reset failed");
                }
            }
        }

        /// <summary>
        /// Loads settings from an XML file chosen by the user into entity, keeping the password
        /// field that was current before the import.
        /// </summary>
        private void ImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string filepath = dialog.FileName;
                // Saved before the import overwrites basicRoot; the null-conditional gives null
                // when nothing has been read yet.
                string proStr = entity.basicRoot?.MSG.password;
                // The only check is that ".xml" appears somewhere in the path, so "a.xml.txt" also
                // passes.
                if (!filepath.Contains(".xml"))
                {
                    pub.MessageShow("导入的文件不是配置文件", "The imported file is not a configuration file");
                }
                else
                {
                    try
                    {
                        // GetXmlConfig fills entity and returns the region index stored in the
                        // file.
                        regionIndex = DeviceHelper.GetXmlConfig(filepath, entity);
                        entity.basicRoot.MSG.password = proStr;
                        // Rebuilds the first page so it reflects the imported values.
                        TabInit(0);
                    }
                    catch (Exception ex)
                    {
                        pub.MessageShow("导入配置文件失败", "Failed to import configuration file");
                    }
                }

            }
        }

        /// <summary>
        /// Saves entity and regionIndex to an XML file, offering a random default file name.
        /// </summary>
        private void ExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string RandNum = "";
            DateTime time = DateTime.Now;
            Random rd = new Random();
            try
            {
                SaveFileDialog savefile = new SaveFileDialog();
                savefile.OverwritePrompt = true;  //覆盖成功或提示
                savefile.AddExtension = true;
                savefile.InitialDirectory = Environment.CurrentDirectory;
                for (int i = 0, Rnum1 = 0; i < 3; i++)
                {
                    // Next() returns at most 2147483646, so each part has up to seven digits;
                    // three parts are joined, for example 1234567 + 890123 + 45678 gives
                    // "123456789012345678.xml".
                    Rnum1 = rd.Next() / 1000;
                    RandNum += Rnum1.ToString();
                }
                RandNum += ".xml";
                savefile.DefaultExt = "xml";
                savefile.FileName = RandNum;
                if (savefile.ShowDialog() == DialogResult.OK)
                {
                    DeviceHelper.SaveXmlConfig(savefile.FileName, entity,regionIndex); //保存数据到xml中
                    pub.MessageShow("导出配置文件成功", "Export configuration file succeeded");
                }
            }
            catch (Exception ex)
            {
                pub.MessageShow("导出配置文件失败", "Failed to export configuration file");
            }
        }

        /// <summary>
        /// Flips the UI language, relabels this form and the currently shown page, then tells the
        /// device which language was chosen.
        /// </summary>
        private void LanguagetoolStripMenuItem7_Click(object sender, EventArgs e)
        {
            DeviceHelper.LanguageMode = !DeviceHelper.LanguageMode;
            ChangeTempLanguage();  //修改lable界面语言
            // Only the visible page needs relabelling; the other pages are rebuilt by TabInit when
            // selected.
            switch (MainTabControl.SelectedIndex)
            {
                case 0: basic.ChangePageLanguage(DeviceHelper.LanguageMode);
                    break;
                case 1: Gprs.ChangePageLanguage(DeviceHelper.LanguageMode);
                    break;
                case 2: cloud.ChangePageLanguage(DeviceHelper.LanguageMode);
                    break;
                case 3: equipment.ChangePageLanguage(DeviceHelper.LanguageMode);
                    break;
                case 4: management.ChangePageLanguage(DeviceHelper.LanguageMode);
                    break;
                case 5: history.ChangePageLanguage(DeviceHelper.LanguageMode);
                    break;
                case 6: history.ChangePageLanguage(DeviceHelper.LanguageMode);
                    break;
            }
            // The device receives command "40" with "31" when Chinese is chosen and "30" for
            // English.
            string str = "30";
            if (DeviceHelper.LanguageMode)
            {
                str = "31";
            }
            else str = "30";
            List<string> lang_str = new List<string>();
            lang_str.Add("40");
            lang_str.Add(str);
            // The device reply is not checked.
            string ATCmd_Str = com.General(Login.byte_Send, lang_str, 0);
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About frmabout = new About();
            frmabout.ChangeLanguage(DeviceHelper.LanguageMode);
            frmabout.ShowDialog();
        }


        /// <summary>
        /// Fills the port list, showing a single placeholder item when GetComList returns null, and
        /// selects the stored port name.
        /// </summary>
        private void SerialPortInit()
        {
            serialPortBox.Items.Clear();
            string[] str = SerialPortComm.GetComList();
            if (str == null)
            {
                str = new string[] { "当前无串口" };
            }
            this.serialPortBox.Items.AddRange(str);
            try
            {
                // If setting the stored name throws, the first item is selected instead.
                serialPortBox.SelectedItem = SerialPortComm.COM_prot;
            }
            catch (Exception ex)
            {
                serialPortBox.SelectedIndex = 0;
            }
        }
        private void falshBtn_Click(object sender, EventArgs e)
        {
            SerialPortInit();
        }

        /// <summary>
        /// Validates a four-character password, rebuilds the command prefix from it, probes the
        /// device, and reads its settings when the password is accepted.
        /// </summary>
        private void CheckPwdbtn_Click(object sender, EventArgs e)
        {
            if (serialPwd.Text.Length != 4)
            {
                pub.MessageShow("请输入4位密码", "Please enter the 4-digit password");
                return;
            }
            Login.pwd = serialPwd.Text;
            byte[] bootMode;
            int proInt;
            // The prefix is "23" followed by each password character's code as hex, so "5678"
            // gives 23, 35, 36, 37, 38. X2 is a minimum width, so a character above 0xFF yields
            // four digits.
            Login.byte_Send.Clear(); 
            Login.byte_Send.Add("23");
            // The selected port becomes the shared port name used by every later command.
            SerialPortComm.COM_prot = serialPortBox.Text;
            foreach (char c in serialPwd.Text)
            {
                Login.byte_Send.Add(string.Format("{0:X2}", Convert.ToInt32(c)));
            }
            bootMode = com.HexToBytes(Login.byte_Send);

            // receive returns 0 for a rejected password, 1 for success, 2 for a port error, and
            // any other value means the port could not be opened.
            proInt = com.receive(bootMode);
            if (proInt == 0)
            {
                pub.MessageShow("密码错误", "Wrong password");
            }
            else if (proInt == 1)
            {
                ReadtoolStripMenuItem1_Click(null, null);
            }
            else if (proInt == 2)
            {
                pub.MessageShow("串口错误", "Serial port error");
            }
            else pub.MessageShow("串口打开失败", "Serial port open failed");
        }
    }
}
