using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace BL280
{
    public partial class Equipment : Form
    {
        public static Thread thread;
        public static SerialPort sp = new SerialPort();
        DeviceHelper pub = new DeviceHelper();

        public Equipment()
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
