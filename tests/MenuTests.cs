/*
 * Runs Form1's menu items and buttons through Ui and checks both the message boxes shown and what
 * the gateway state file holds afterwards. Most tests log in with the default password, which
 * reads the settings into Form1.entity.basicRoot. Msg reaches into that object, so fields set
 * through Ui.Run are what the next save sends. Setting basicRoot to null makes save and import
 * show their failure messages. Tests that switch the language switch it back in a finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace BL280.Tests
{
    /// <summary>Form1's menu jobs against the gateway stand-in, through Form1's own handlers.</summary>
    public class MenuTests
    {
        /// <summary>
        /// Goes through basicRoot on every access, so it sees the object of the latest read rather
        /// than a kept one.
        /// </summary>
        static Entity.BasicMSG Msg { get { return Form1.entity.basicRoot.MSG; } }

        static string Hex(byte[] hash, string format)
        {
            // Bytes are joined with no separator; "X2" gives upper case and "x2" lower case hex,
            // and both casings are expected below.
            return string.Concat(hash.Select(b => b.ToString(format)));
        }

        [Fact]
        public void Refresh_lists_the_stand_ins_port()
        {
            // Clearing the items first means any port found afterwards was added by falshBtn.
            Ui.Run(() => Ui.Control<ComboBox>("serialPortBox").Items.Clear());
            Ui.Click("falshBtn");
            Assert.Contains(Ui.Port, Ui.Control<ComboBox>("serialPortBox").Items.Cast<string>());
        }

        [Fact]
        public void Password_check_refuses_a_short_or_wrong_password_and_reads_with_the_right_one()
        {
            Assert.Equal(new[] { "请输入4位密码！" }, Ui.Login("123"));
            Assert.Equal(new[] { "密码错误！" }, Ui.Login("9999"));
            // Dropping basicRoot before the right password shows that a successful check reads the
            // settings anew.
            Ui.Run(() => Form1.entity.basicRoot = null);
            Assert.Empty(Ui.Login());
            Assert.Equal((string)Ui.Settings["DeviceName"], Msg.DeviceName);
        }

        [Fact]
        public void Read_fills_the_settings_from_the_gateway()
        {
            Ui.Login();
            Ui.Run(() => Msg.LocalIp = "");
            Assert.Equal(new[] { "读取设备配置成功！" }, Ui.Click("toolStripMenuItem1"));
            Assert.Equal((string)Ui.Settings["LocalIp"], Msg.LocalIp);
            Assert.Equal((int)Ui.Settings["Dhcp"], Msg.DhcpEnabled);
        }

        [Fact]
        public void Save_sends_the_settings_with_derived_cloud_credentials_clean_ips_and_defaults()
        {
            Ui.Login();
            Ui.Run(() =>
            {
                // AliyunSet 1 makes the save derive host and credentials from pk1, d1 and s1;
                // regionIndex 1 selects the cn-beijing host checked below.
                Msg.DeviceName = "一号网关"; Msg.AliyunSet = 1; Form1.regionIndex = 1;
                Msg.ProductKey = "pk1"; Msg.DeviceName_Could = "d1"; Msg.DeviceSecret = "s1";
                Msg.LocalIp = "192.168.001.010"; Msg.SubNetMask = "255.255.300.0"; Msg.DNSIP1 = "";
                // TerminalRepCycle 40 is saved as 25, Workfreq 0 as 1, and NetLinkPriority 0 shows
                // up as Rj45Mode 2.
                Msg.TerminalRepCycle = "40"; Msg.Workfreq = "0"; Msg.NetLinkPriority = 0; Msg.DhcpEnabled = 1;
            });
            Assert.Equal(new[] { "设备保存配置成功！" }, Ui.Click("toolStripMenuItem2"));
            var s = Ui.Settings;
            Assert.Equal("一号网关", (string)s["DeviceName"]);
            Assert.Equal("pk1.iot-as-mqtt.cn-beijing.aliyuncs.com", (string)s["EthTarIP"]);
            Assert.Equal((string)s["EthTarIP"], (string)s["GprsIP"]);
            Assert.Equal("d1&pk1", (string)s["MqttUserName"]);
            // The expected password is HMAC-MD5 keyed with the secret s1 over
            // "clientIdd1deviceNamed1productKeypk1", written in upper case hex.
            Assert.Equal(Hex(new HMACMD5(Encoding.UTF8.GetBytes("s1")).ComputeHash(Encoding.UTF8.GetBytes("clientIdd1deviceNamed1productKeypk1")), "X2"), (string)s["MqttPwd"]);
            Assert.Equal(2, (int)s["Rj45Mode"]);
            Assert.Equal("192.168.1.10", (string)s["LocalIp"]);
            Assert.Equal("255.255.255.0", (string)s["SubNetMask"]);
            Assert.Equal("144.144.144.144", (string)s["DNSIP1"]);
            Assert.Equal(25, (int)s["TerminalRepCycle"]);
            Assert.Equal(1, (int)s["Workfreq"]);
            Assert.Equal(1, (int)s["Dhcp"]);

            Ui.Run(() => { Msg.AliyunSet = 2; Msg.HWDevId = "dev1"; Msg.HWDevSecret = "sec"; });
            // The current UTC hour as yyyyMMddHH ends MqttDeviceId and is also the HMAC-SHA256
            // key, with the secret "sec" as the message, hashed to lower case hex.
            string hour = DateTime.UtcNow.ToString("yyyyMMddHH");
            Assert.Equal(new[] { "设备保存配置成功！" }, Ui.Click("toolStripMenuItem2"));
            s = Ui.Settings;
            Assert.Equal("dev1", (string)s["MqttUserName"]);
            Assert.Equal("dev1_0_0_" + hour, (string)s["MqttDeviceId"]);
            Assert.Equal(Hex(new HMACSHA256(Encoding.UTF8.GetBytes(hour)).ComputeHash(Encoding.UTF8.GetBytes("sec")), "x2"), (string)s["MqttPwd"]);

            //无云平台：MQTT 参数原样保存；本地端口可大于 32767
            Ui.Run(() => { Msg.AliyunSet = 0; Msg.MqttDeviceId = "c0"; Msg.MqttUserName = "u0"; Msg.MqttPwd = "p0"; Msg.LocalPort = "40000"; });
            Assert.Equal(new[] { "设备保存配置成功！" }, Ui.Click("toolStripMenuItem2"));
            s = Ui.Settings;
            Assert.Equal(new[] { "c0", "u0", "p0" }, new[] { (string)s["MqttDeviceId"], (string)s["MqttUserName"], (string)s["MqttPwd"] });
            // Reading 40000 back shows the port is kept whole rather than wrapped to a 16-bit
            // signed value.
            Assert.Equal(40000, (int)s["LocalPort"]);

            //尚未读取网关参数
            Ui.Run(() => Form1.entity.basicRoot = null);
            Assert.Equal(new[] { "设备保存配置失败！" }, Ui.Click("toolStripMenuItem2"));
        }

        [Fact]
        public void Export_then_import_restores_the_settings_and_the_region_and_refuses_other_files()
        {
            Ui.Login();
            // A new GUID name in the temp folder keeps a run from reading an earlier export.
            string file = Path.Combine(Path.GetTempPath(), "bl280-" + Guid.NewGuid().ToString("N") + ".xml");
            Ui.Run(() => { Msg.DeviceName = "导出的网关"; Form1.regionIndex = 9; });
            // The Ui timer clears FileAnswer when it answers the save dialog, so it is set again
            // before the import.
            Ui.FileAnswer = file;
            Assert.Equal(new[] { "导出配置文件成功！" }, Ui.Click("toolStripMenuItem4"));
            // The password is changed before the import and is still 5678 after it, so the import
            // restores name and region but not the password.
            Ui.Run(() => { Msg.DeviceName = "changed"; Form1.regionIndex = 2; Msg.password = "5678"; });
            Ui.FileAnswer = file;
            Assert.Empty(Ui.Click("toolStripMenuItem3"));
            Assert.Equal("导出的网关", Msg.DeviceName);
            // The Basic page on tabPage1 must show the imported name too, not only the settings
            // object.
            Assert.Equal("导出的网关", Ui.Get<TextBox>(Ui.Control<TabPage>("tabPage1").Controls[0], "deviceNameBox").Text);
            Assert.Equal(9, Form1.regionIndex);
            Assert.Equal("5678", Msg.password);

            File.WriteAllText(Path.ChangeExtension(file, ".txt"), "x");
            Ui.FileAnswer = Path.ChangeExtension(file, ".txt");
            // A one-character text file must be refused with the not-a-config-file message.
            Assert.Equal(new[] { "导入的文件不是配置文件！" }, Ui.Click("toolStripMenuItem3"));

            //尚未读取网关参数
            Ui.Run(() => Form1.entity.basicRoot = null);
            Ui.FileAnswer = file;
            Assert.Equal(new[] { "导入配置文件失败！" }, Ui.Click("toolStripMenuItem3"));
        }

        [Fact]
        public void Restart_asks_first_and_restarts_on_yes()
        {
            Ui.Login();
            // Answer 2 presses the second button, so only the question appears and nothing
            // restarts; the finally restores 1 for later tests.
            Ui.Answer = 2;
            try { Assert.Equal(new[] { "是否重启设备？" }, Ui.Click("toolStripMenuItem5")); }
            finally { Ui.Answer = 1; }
            Assert.Equal(new[] { "是否重启设备？", "设备重启成功！" }, Ui.Click("toolStripMenuItem5"));
        }

        [Fact]
        public void Factory_reset_restores_the_gateway_reads_again_and_saves_with_the_factory_password()
        {
            Ui.Login();
            //网关密码先改为 5678
            Ui.Run(() => new SerialPortComm().receive(Encoding.ASCII.GetBytes("#1234?password:5678,"), 0));
            Ui.Login("5678");
            Ui.Run(() => Msg.DeviceName = "重置前");
            // Saving first puts a known name on the gateway, so the reset can be seen replacing
            // it.
            Ui.Click("toolStripMenuItem2");
            Assert.Equal("重置前", (string)Ui.Settings["DeviceName"]);
            Assert.Equal(new[] { "是否恢复设备初始化参数？", "设备恢复出厂设置成功！" }, Ui.Click("toolStripMenuItem6"));
            // After the reset, the state file holds password 1234, and Msg matches the reset name,
            // so the form read the settings again.
            Assert.Equal("1234", (string)Ui.Settings["password"]);
            Assert.Equal((string)Ui.Settings["DeviceName"], Msg.DeviceName);
            Assert.NotEqual("重置前", Msg.DeviceName);
            // The test name ties this successful save to the factory password.
            Assert.Equal(new[] { "设备保存配置成功！" }, Ui.Click("toolStripMenuItem2"));
        }

        [Fact]
        public void Language_switch_relabels_the_window_and_tells_the_gateway()
        {
            Ui.Login();
            Ui.Click("toolStripMenuItem7");
            try
            {
                Assert.Equal("Read Gateway Settings", Ui.Control<ToolStripMenuItem>("toolStripMenuItem1").Text);
                // Settings Language 0 goes with the English labels and 1 with the Chinese ones, as
                // the checks on either side of the toggle show.
                Assert.Equal(0, (int)Ui.Settings["Language"]);
            }
            finally { Ui.Click("toolStripMenuItem7"); }
            Assert.Equal("读取网关参数", Ui.Control<ToolStripMenuItem>("toolStripMenuItem1").Text);
            Assert.Equal(1, (int)Ui.Settings["Language"]);
        }

        [Fact]
        public void About_shows_the_site_of_the_current_language()
        {
            Ui.Click("AboutToolStripMenuItem");
            // Ui's timer copies the About dialog's site label into AboutSite and closes the
            // dialog.
            Assert.Equal("www.gateway-maker.example", Ui.AboutSite);
        }
    }
}
