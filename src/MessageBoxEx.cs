/*
 * A small dialog with one or two buttons that records which button closed it. After closing,
 * GetClickState gives 1 for the first button, 2 for the second, and 0 if the window closed any
 * other way. The one-button form hides the icon and picks its title from mode; the two-button form
 * takes its title from tips.
 */
using System;
using System.Windows.Forms;

namespace BL280
{
    /// <summary>
    /// 自定义提示框：单按钮（确定）或双按钮（是/否）。
    /// </summary>
    public partial class MessageBoxEx : Form
    {
        //1：点击了第一个按钮；0：其它（第二个按钮或关闭窗口）
        private int clickState = 0;

        //单按钮
        public MessageBoxEx(string text, string btnTitle, Boolean mode)
        {
            InitializeComponent();
            this.Text = mode == DeviceHelper.ChineseMode ? "提示" : "Tips";
            this.msgLabel.Text = text;
            this.button1.Text = btnTitle;
            this.button2.Visible = false;
            this.iconBox.Visible = false;
        }

        //双按钮
        public MessageBoxEx(string text, string tips, string btnTitle1, string btnTitle2)
        {
            InitializeComponent();
            this.Text = tips;
            this.msgLabel.Text = text;
            this.button1.Text = btnTitle1;
            this.button2.Text = btnTitle2;
            this.iconBox.Image = Properties.Resources.QuestionIcon;
        }

        public int GetClickState()
        {
            return clickState;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            clickState = 1;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            clickState = 2;
            this.Close();
        }
    }
}
