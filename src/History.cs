using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace BL280
{
    public partial class History : Form
    {
        //1：历史记录；0：报警记录
        private int mode;
        private static SerialPort sp = new SerialPort();
        DeviceHelper pub = new DeviceHelper();

        public History(int mode)
        {
            this.mode = mode;
            InitializeComponent();
            ChangePageLanguage(DeviceHelper.LanguageMode);
        }

        public static void CloseSerialPort()
        {
            if (sp.IsOpen) sp.Close();
        }

        //true：中文；false：English
        public void ChangePageLanguage(bool mode)
        {
            this.Font = pub.GetFont();
        }
    }
}
