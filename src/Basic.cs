using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace BL280
{
    public partial class Basic : Form
    {
        DeviceHelper pub = new DeviceHelper();

        public Basic()
        {
            InitializeComponent();
            ChangePageLanguage(DeviceHelper.LanguageMode);
        }

        //true：中文；false：English
        public void ChangePageLanguage(bool mode)
        {
            this.Font = pub.GetFont();
        }
    }
}
