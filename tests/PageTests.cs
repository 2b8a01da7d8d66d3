/*
 * Checks the Basic, GPRS and Cloud pages on tabs 0 to 2 in both directions. A page shows what
 * login read, and an edit made in its controls is picked up by the menu save and lands in the
 * gateway state file. Field reads a page's control by its field name through Ui's reflection.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BL280.Tests
{
    /// <summary>The settings pages: they show the read settings and their edits reach the gateway through the menu's save.</summary>
    public class PageTests
    {
        static Entity.BasicMSG Msg { get { return Form1.entity.basicRoot.MSG; } }

        static T Field<T>(Form page, string name) { return Ui.Get<T>(page, name); }

        [Fact]
        public void Basic_shows_the_read_settings_and_an_edit_is_saved()
        {
            Ui.Login();
            var page = Ui.Page<Basic>(0);
            // Login already read the settings, so the page must match the state file without
            // another read.
            Assert.Equal((string)Ui.Settings["DeviceName"], Field<TextBox>(page, "deviceNameBox").Text);
            Assert.Equal((string)Ui.Settings["imei"], Field<TextBox>(page, "imeiBox").Text);
            Ui.Run(() => Field<TextBox>(page, "deviceNameBox").Text = "页面上的名称");
            Assert.Equal(new[] { "设备保存配置成功！" }, Ui.Click("toolStripMenuItem2"));
            Assert.Equal("页面上的名称", (string)Ui.Settings["DeviceName"]);
        }

        [Fact]
        public void GPRS_work_mode_and_ip_edits_are_saved()
        {
            Ui.Login();
            // AliyunSet is set to 0 first, so cloud settings left by earlier tests do not affect
            // this save.
            Ui.Run(() => Msg.AliyunSet = 0);
            var page = Ui.Page<GPRS>(1);
            Ui.Run(() =>
            {
                // Index 0 in each combo is saved as Rj45Mode 0 and GprsMode 0.
                Field<ComboBox>(page, "netLinkPriorityCombo").SelectedIndex = 0;
                Field<ComboBox>(page, "isSetCommuCombo").SelectedIndex = 0;
                Field<TextBox>(page, "localIpBox").Text = "10.0.0.7";
            });
            Ui.Click("toolStripMenuItem2");
            Assert.Equal(0, (int)Ui.Settings["Rj45Mode"]);
            Assert.Equal(0, (int)Ui.Settings["GprsMode"]);
            Assert.Equal("10.0.0.7", (string)Ui.Settings["LocalIp"]);
            // Reading again and fetching the page shows that the saved IP comes back from the
            // gateway.
            Ui.Click("toolStripMenuItem1");
            Assert.Equal("10.0.0.7", Field<TextBox>(Ui.Page<GPRS>(1), "localIpBox").Text);
        }

        [Fact]
        public void Cloud_aliyun_with_a_region_gives_the_aliyun_host_and_the_page_follows_the_language()
        {
            Ui.Login();
            var page = Ui.Page<Cloud>(2);
            Ui.Run(() =>
            {
                Field<ComboBox>(page, "aliyunSetCombo").SelectedIndex = 1;
                // Region index 7 gives the cn-shenzhen host, while MenuTests uses index 1 for
                // cn-beijing.
                Field<ComboBox>(page, "regionIndexCombo").SelectedIndex = 7;
                Field<TextBox>(page, "productKeyBox").Text = "pkc";
            });
            Ui.Click("toolStripMenuItem2");
            Assert.Equal(1, (int)Ui.Settings["AliyunSet"]);
            Assert.Equal("pkc.iot-as-mqtt.cn-shenzhen.aliyuncs.com", (string)Ui.Settings["EthTarIP"]);

            Ui.Click("toolStripMenuItem7");
            try
            {
                Assert.Equal("Cloud Platform", Field<Label>(page, "aliyunSetLabel").Text);
                var combo = Field<ComboBox>(page, "aliyunSetCombo");
                // The switch relabels the combo's items in English while SelectedIndex stays 1.
                Assert.Equal(new object[] { "None", "Aliyun", "Huawei Cloud" }, combo.Items.Cast<object>());
                Assert.Equal(1, combo.SelectedIndex);
            }
            finally { Ui.Click("toolStripMenuItem7"); }
            Assert.Equal("云平台", Field<Label>(page, "aliyunSetLabel").Text);
        }
    }
}
