/*
 * Shows the program name, version and site in a fixed, centred dialog. InitializeComponent leaves
 * every label and the button without text, so ChangeLanguage must be called before the dialog is
 * shown, or it appears blank.
 */
using System;
using System.Windows.Forms;

namespace BL280
{
    /// <summary>
    /// 关于：程序名称、版本与网址。
    /// </summary>
    public partial class About : Form
    {
        DeviceHelper pub = new DeviceHelper();

        public About()
        {
            InitializeComponent();
        }

        //true：中文；false：English
        public void ChangeLanguage(bool mode)
        {
            // The font is taken from DeviceHelper.GetFont on every call, replacing the designer's
            // default.
            this.Font = pub.GetFont();
            if (mode)
            {
                this.Text = "关于";
                nameLabel.Text = "BL280 LoRa 网关配置工具";
                versionLabel.Text = "版本 V1.0";
                siteLabel.Text = "www.gateway-maker.example";
                closeBtn.Text = "确定";
            }
            else
            {
                this.Text = "About";
                nameLabel.Text = "BL280 LoRa Gateway Configuration Tool";
                versionLabel.Text = "Version V1.0";
                siteLabel.Text = "www.gateway-vendor.example";
                closeBtn.Text = "OK";
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            // Closes only this dialog; InitializeComponent wires the button's Click to this
            // handler.
            this.Close();
        }
    }
}
