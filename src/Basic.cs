/*
 * Shows the gateway's basic parameters in text boxes bound to Form1.entity.basicRoot.MSG. The
 * constructor first sets the font and captions, then binds each box to a named property of that
 * object. Some boxes are read-only in the designer, so only the first four can be edited.
 */
using System;
using System.Windows.Forms;

namespace BL280
{
    /// <summary>
    /// 基本设置：显示 Form1.entity.basicRoot.MSG，每次修改立即写回，由菜单“写入网关参数”发送。
    /// </summary>
    public partial class Basic : Form
    {
        DeviceHelper pub = new DeviceHelper();

        public Basic()
        {
            InitializeComponent();
            // Uses the static DeviceHelper.LanguageMode (true for Chinese), so a new page opens in
            // the current language.
            ChangePageLanguage(DeviceHelper.LanguageMode);
            //读取之前 basicRoot 为 null，页面为空
            Entity.BasicMSG msg = Form1.entity.basicRoot == null ? null : Form1.entity.basicRoot.MSG;
            // The third argument names a BasicMSG property as a string, so it must match that
            // property's name exactly, including case.
            DeviceHelper.Bind(msg, deviceIdBox, "deviceId");
            DeviceHelper.Bind(msg, deviceNameBox, "DeviceName");
            DeviceHelper.Bind(msg, workfreqBox, "Workfreq");
            DeviceHelper.Bind(msg, terminalRepCycleBox, "TerminalRepCycle");
            DeviceHelper.Bind(msg, deviceModeBox, "deviceMode");
            DeviceHelper.Bind(msg, versionBox, "version");
            DeviceHelper.Bind(msg, imeiBox, "imei");
            DeviceHelper.Bind(msg, siglevelBox, "siglevel");
            DeviceHelper.Bind(msg, batteryLevelBox, "BatteryLevel");
            DeviceHelper.Bind(msg, detect5VoltBox, "Detect5Volt");
            DeviceHelper.Bind(msg, year_month_dayBox, "year_month_day");
            DeviceHelper.Bind(msg, hour_min_secBox, "hour_min_sec");
            DeviceHelper.Bind(msg, weekBox, "week");
        }

        //true：中文；false：English
        public void ChangePageLanguage(bool mode)
        {
            this.Font = pub.GetFont();
            // Parallel to labels below: texts[i] is the caption for labels[i]. For example, index
            // 3 puts the report-cycle caption on terminalRepCycleLabel.
            string[] texts = mode ? new string[] { "设备ID", "设备名称", "传输频率", "终端上报周期(1-25)", "设备型号", "版本", "IMEI", "信号强度", "电池电量", "5V检测", "日期", "时间", "星期" }
                : new string[] { "Device ID", "Device Name", "Transmission Frequency", "Terminal Report Cycle (1-25)", "Device Model", "Version", "IMEI", "Signal Level", "Battery Level", "5V Detect", "Date", "Time", "Week" };
            Label[] labels = { deviceIdLabel, deviceNameLabel, workfreqLabel, terminalRepCycleLabel, deviceModeLabel, versionLabel, imeiLabel, siglevelLabel, batteryLevelLabel, detect5VoltLabel, year_month_dayLabel, hour_min_secLabel, weekLabel };
            // Bounded by labels.Length, so each language's texts array must hold at least 13
            // entries in the same order.
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[i];
            }
        }
    }
}
