/*
 * Shows the gateway's Ethernet and cellular network settings in a window and ties each input
 * control to a like-named property of the shared BasicMSG through DeviceHelper.Bind. Captions and
 * dropdown choices come in Chinese or English from ChangePageLanguage, which the constructor runs
 * before any binding. The Ethernet work mode is the only setting kept outside BasicMSG: its
 * dropdown reads and writes the static Form1.isSetCommu.
 */
using System;
using System.Windows.Forms;

namespace BL280
{
    /// <summary>
    /// 以太网和蜂窝网配置：显示 Form1.entity.basicRoot.MSG，每次修改立即写回，由菜单“写入网关参数”发送。
    /// </summary>
    public partial class GPRS : Form
    {
        /// <summary>
        /// Instance helper used only for the font and for refilling dropdown choices; binding and
        /// the language flag go through DeviceHelper's static members.
        /// </summary>
        DeviceHelper pub = new DeviceHelper();

        public GPRS()
        {
            InitializeComponent();
            // Runs before the Bind calls, so each combo box already holds its choices when it is
            // paired with its property.
            ChangePageLanguage(DeviceHelper.LanguageMode);
            //读取之前 basicRoot 为 null，页面为空
            Entity.BasicMSG msg = Form1.entity.basicRoot == null ? null : Form1.entity.basicRoot.MSG;
            // Each property is named by a string, so the compiler cannot catch a misspelled or
            // renamed BasicMSG property here.
            DeviceHelper.Bind(msg, netLinkPriorityCombo, "NetLinkPriority");
            DeviceHelper.Bind(msg, dhcpEnabledCombo, "DhcpEnabled");
            DeviceHelper.Bind(msg, localIpBox, "LocalIp");
            DeviceHelper.Bind(msg, localPortBox, "LocalPort");
            DeviceHelper.Bind(msg, subNetMaskBox, "SubNetMask");
            DeviceHelper.Bind(msg, gateIpBox, "GateIp");
            DeviceHelper.Bind(msg, dNSIP1Box, "DNSIP1");
            DeviceHelper.Bind(msg, dNSIP2Box, "DNSIP2");
            DeviceHelper.Bind(msg, ethTarIPBox, "EthTarIP");
            DeviceHelper.Bind(msg, ethTarTCPPortBox, "EthTarTCPPort");
            DeviceHelper.Bind(msg, ethBeatHeartBox, "EthBeatHeart");
            DeviceHelper.Bind(msg, ethFreeofflineBox, "EthFreeoffline");
            DeviceHelper.Bind(msg, ethRetryCntBox, "EthRetryCnt");
            DeviceHelper.Bind(msg, ethRegModeBox, "EthRegMode");
            DeviceHelper.Bind(msg, ethRegDatBox, "EthRegDat");
            DeviceHelper.Bind(msg, ethServerAckRegBox, "EthServerAckReg");
            DeviceHelper.Bind(msg, ethServerKickOffBox, "EthServerKickOff");
            DeviceHelper.Bind(msg, ethHeartContBox, "EthHeartCont");
            DeviceHelper.Bind(msg, ethServerAckHeartBox, "EthServerAckHeart");
            DeviceHelper.Bind(msg, gprsModeCombo, "GprsMode");
            DeviceHelper.Bind(msg, gprsApnBox, "GprsApn");
            DeviceHelper.Bind(msg, gprsUsrBox, "GprsUsr");
            DeviceHelper.Bind(msg, gprsPwdBox, "GprsPwd");
            DeviceHelper.Bind(msg, gprsIPBox, "GprsIP");
            DeviceHelper.Bind(msg, gprsPortBox, "GprsPort");
            DeviceHelper.Bind(msg, gprsBeatHeartBox, "GprsBeatHeart");
            DeviceHelper.Bind(msg, gprsFreeOfflineBox, "GprsFreeOffline");
            DeviceHelper.Bind(msg, gprsRetryCntBox, "GprsRetryCnt");
            DeviceHelper.Bind(msg, gprsRegModeBox, "GprsRegMode");
            DeviceHelper.Bind(msg, gprsRegDatBox, "GprsRegDat");
            DeviceHelper.Bind(msg, gprsServerAckRegBox, "GprsServerAckReg");
            DeviceHelper.Bind(msg, gprsServerKickOffBox, "GprsServerKickOff");
            DeviceHelper.Bind(msg, gprsHeartContBox, "GprsHeartCont");
            DeviceHelper.Bind(msg, gprsServerAckHeartBox, "GprsServerAckHeart");
            // With no message loaded, the work-mode dropdown keeps no selection and gets no change
            // handler.
            if (msg != null)
            {
                //以太网工作模式即保存时写入的 Rj45Mode
                isSetCommuCombo.SelectedIndex = Form1.isSetCommu;
                // The handler is attached after the initial selection, so loading the stored value
                // does not write it straight back. The check skips a cleared selection (-1),
                // leaving the last chosen mode in Form1.isSetCommu.
                isSetCommuCombo.SelectedIndexChanged += (s, e) => { if (isSetCommuCombo.SelectedIndex >= 0) Form1.isSetCommu = isSetCommuCombo.SelectedIndex; };
            }
        }

        //true：中文；false：English
        public void ChangePageLanguage(bool mode)
        {
            // Resets the form's font each time, since the font helper is called on every language
            // switch.
            this.Font = pub.GetFont();
            // Caption order must match the labels array index for index: both hold 37 entries, and
            // entry 11 ("Target Address") and entry 27 are the Ethernet and cellular targets.
            string[] texts = mode ? new string[] { "以太网", "链路优先级", "以太网工作模式", "DHCP", "本地IP", "本地端口", "子网掩码", "网关", "DNS1", "DNS2", "目标地址", "目标端口", "心跳周期", "无数据掉线时间", "重连次数", "注册包模式", "注册包", "注册应答", "踢下线包", "心跳包", "心跳应答", "蜂窝网", "蜂窝网工作模式", "APN", "用户名", "密码", "目标地址", "目标端口", "心跳周期", "无数据掉线时间", "重连次数", "注册包模式", "注册包", "注册应答", "踢下线包", "心跳包", "心跳应答" }
                : new string[] { "Ethernet", "Link Priority", "Ethernet Work Mode", "DHCP", "Local IP", "Local Port", "Subnet Mask", "Gateway", "DNS1", "DNS2", "Target Address", "Target Port", "Heartbeat Cycle", "Offline Time", "Retry Count", "Register Mode", "Register Data", "Register Ack", "Kick-off Data", "Heartbeat Data", "Heartbeat Ack", "Cellular", "Cellular Work Mode", "APN", "User Name", "Password", "Target Address", "Target Port", "Heartbeat Cycle", "Offline Time", "Retry Count", "Register Mode", "Register Data", "Register Ack", "Kick-off Data", "Heartbeat Data", "Heartbeat Ack" };
            Label[] labels = { ethHead, netLinkPriorityLabel, isSetCommuLabel, dhcpEnabledLabel, localIpLabel, localPortLabel, subNetMaskLabel, gateIpLabel, dNSIP1Label, dNSIP2Label, ethTarIPLabel, ethTarTCPPortLabel, ethBeatHeartLabel, ethFreeofflineLabel, ethRetryCntLabel, ethRegModeLabel, ethRegDatLabel, ethServerAckRegLabel, ethServerKickOffLabel, ethHeartContLabel, ethServerAckHeartLabel, gprsHead, gprsModeLabel, gprsApnLabel, gprsUsrLabel, gprsPwdLabel, gprsIPLabel, gprsPortLabel, gprsBeatHeartLabel, gprsFreeOfflineLabel, gprsRetryCntLabel, gprsRegModeLabel, gprsRegDatLabel, gprsServerAckRegLabel, gprsServerKickOffLabel, gprsHeartContLabel, gprsServerAckHeartLabel };
            // Bounded by the labels array, so a shorter caption array would throw and a longer one
            // would leave its extra captions unused.
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[i];
            }
            // Choice order gives each SelectedIndex its meaning: index 1 is "Cellular first" in
            // both languages, so switching language keeps the selected setting.
            pub.ChangeComBoxLanguage(netLinkPriorityCombo, mode ? new object[] { "以太网优先", "蜂窝网优先", "双链路独立" } : new object[] { "Ethernet first", "Cellular first", "Both links" });
            // This list and the cellular list on the next call hold the same three modes in the
            // same order, so both use index 0 for Modbus TCP, 1 for TCP client and 2 for MQTT.
            pub.ChangeComBoxLanguage(isSetCommuCombo, mode ? new object[] { "Modbus TCP", "TCP客户端", "MQTT" } : new object[] { "Modbus TCP", "TCP Client", "MQTT" });
            pub.ChangeComBoxLanguage(dhcpEnabledCombo, mode ? new object[] { "关闭", "开启" } : new object[] { "Off", "On" });
            pub.ChangeComBoxLanguage(gprsModeCombo, mode ? new object[] { "Modbus TCP", "TCP客户端", "MQTT" } : new object[] { "Modbus TCP", "TCP Client", "MQTT" });
        }
    }
}
