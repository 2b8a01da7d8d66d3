/*
 * Shows the gateway's cloud-platform settings, taken from the shared Form1.entity.basicRoot, and
 * links each text box or combo to one named property through DeviceHelper.Bind. The constructor
 * sets the page language first, then binds the fields, then fills the region list with 23 entries
 * from DeviceHelper.GetAliIOTRegion. The region choice is wired only when settings exist, and it
 * writes straight to the static Form1.regionIndex. ChangePageLanguage relabels the controls by
 * position in parallel arrays.
 */
using System;
using System.Windows.Forms;

namespace BL280
{
    /// <summary>
    /// 云平台：显示 Form1.entity.basicRoot.MSG，每次修改立即写回，由菜单“写入网关参数”发送。
    /// </summary>
    public partial class Cloud : Form
    {
        /// <summary>
        /// Instance helper for the font and combo language switch; binding and region lookup use
        /// DeviceHelper's static members instead.
        /// </summary>
        DeviceHelper pub = new DeviceHelper();

        public Cloud()
        {
            InitializeComponent();
            // Runs ahead of the Bind calls, so aliyunSetCombo has already received its options
            // through ChangeComBoxLanguage when it is bound.
            ChangePageLanguage(DeviceHelper.LanguageMode);
            //读取之前 basicRoot 为 null，页面为空
            Entity.BasicMSG msg = Form1.entity.basicRoot == null ? null : Form1.entity.basicRoot.MSG;
            DeviceHelper.Bind(msg, aliyunSetCombo, "AliyunSet");
            DeviceHelper.Bind(msg, productKeyBox, "ProductKey");
            DeviceHelper.Bind(msg, deviceName_CouldBox, "DeviceName_Could");
            DeviceHelper.Bind(msg, deviceSecretBox, "DeviceSecret");
            DeviceHelper.Bind(msg, hWServerBox, "HWServer");
            DeviceHelper.Bind(msg, hWDevIdBox, "HWDevId");
            DeviceHelper.Bind(msg, hWDevSecretBox, "HWDevSecret");
            DeviceHelper.Bind(msg, hWSerIdBox, "HWSerId");
            DeviceHelper.Bind(msg, mqttSubTopicBox, "MqttSubTopic");
            DeviceHelper.Bind(msg, mqttPubtopicBox, "MqttPubtopic");
            DeviceHelper.Bind(msg, mqttRepTimBox, "MqttRepTim");
            DeviceHelper.Bind(msg, mqttRepDataBox, "MqttRepData");
            DeviceHelper.Bind(msg, mqttDeviceIdBox, "MqttDeviceId");
            DeviceHelper.Bind(msg, mqttUserNameBox, "MqttUserName");
            DeviceHelper.Bind(msg, mqttPwdBox, "MqttPwd");
            // The count of 23 sets the valid range for Form1.regionIndex below: WinForms throws
            // ArgumentOutOfRangeException for a SelectedIndex outside 0..22.
            for (int i = 0; i < 23; i++)
            {
                regionIndexCombo.Items.Add(DeviceHelper.GetAliIOTRegion(i));
            }
            if (msg != null)
            {
                // The index is set before the handler is attached, so loading the page does not
                // write back to Form1.regionIndex.
                regionIndexCombo.SelectedIndex = Form1.regionIndex;
                regionIndexCombo.SelectedIndexChanged += (s, e) => Form1.regionIndex = regionIndexCombo.SelectedIndex;
            }
        }

        //true：中文；false：English
        public void ChangePageLanguage(bool mode)
        {
            this.Font = pub.GetFont();
            string[] texts = mode ? new string[] { "云平台", "阿里云", "地域", "ProductKey", "DeviceName", "DeviceSecret", "华为云", "服务器地址", "设备ID", "设备密钥", "服务ID", "MQTT", "订阅主题", "发布主题", "上报周期", "上报数据", "客户端ID", "用户名", "密码" }
                : new string[] { "Cloud Platform", "Aliyun", "Region", "ProductKey", "DeviceName", "DeviceSecret", "Huawei Cloud", "Server", "Device ID", "Device Secret", "Service ID", "MQTT", "Subscribe Topic", "Publish Topic", "Report Cycle", "Report Data", "Client ID", "User Name", "Password" };
            // Labels pair with texts by position, and each array holds 19 entries; a new label
            // needs a text in the same slot of both language arrays.
            Label[] labels = { aliyunSetLabel, aliHead, regionIndexLabel, productKeyLabel, deviceName_CouldLabel, deviceSecretLabel, hwHead, hWServerLabel, hWDevIdLabel, hWDevSecretLabel, hWSerIdLabel, mqttHead, mqttSubTopicLabel, mqttPubtopicLabel, mqttRepTimLabel, mqttRepDataLabel, mqttDeviceIdLabel, mqttUserNameLabel, mqttPwdLabel };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[i];
            }
            // Keep the three options in the same order in both languages, so a given index names
            // the same choice.
            pub.ChangeComBoxLanguage(aliyunSetCombo, mode ? new object[] { "无", "阿里云", "华为云" } : new object[] { "None", "Aliyun", "Huawei Cloud" });
        }
    }
}
