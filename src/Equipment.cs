/*
 * Reads and changes wireless node settings through the gateway over a serial link. Start opens the
 * static port at 115200 8N1 on SerialPortComm.COM_prot and sends command 50. It then starts a
 * background Receive loop that parses each JSON node list and hands it to the UI thread, where it
 * replaces nodes and redraws the grid. Selecting a row copies that node into the editors, and
 * Configure writes the edits back into the same object and sends it as JSON with command 51.
 * thread and sp are static so that Form1 can stop them, and a non-null thread marks the page as
 * started.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace BL280
{
    /// <summary>
    /// 配置无线节点：开始后由 thread 在 sp 上接收网关上报的在线节点列表，选中节点修改后下发配置。
    /// </summary>
    public partial class Equipment : Form
    {
        //Form1 切换页面、执行菜单或关闭时关闭 sp 并结束 thread
        public static Thread thread;
        /// <summary>
        /// Start replaces this default instance with a configured one.
        /// </summary>
        public static SerialPort sp = new SerialPort();
        DeviceHelper pub = new DeviceHelper();
        SerialPortComm com = new SerialPortComm();
        /// <summary>
        /// Holds the last list received; grid row i shows nodes[i], and the selection and configure
        /// handlers depend on that match.
        /// </summary>
        private List<Entity.OnlineRoot> nodes = new List<Entity.OnlineRoot>();
        /// <summary>
        /// The language GetDescribe uses; ChangePageLanguage updates it.
        /// </summary>
        private bool mode = DeviceHelper.LanguageMode;

        public Equipment()
        {
            InitializeComponent();
            // This column order must match the first eight texts in ChangePageLanguage and the
            // value order in ShowNodes.
            foreach (string name in new[] { "DevID", "DevUid", "Model", "Describe", "baud", "dataLen", "verifyType", "stopLen" })
            {
                nodeGrid.Columns.Add(name, name);
            }
            baudCombo.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            dataLenCombo.Items.AddRange(new object[] { "7", "8" });
            stopLenCombo.Items.AddRange(new object[] { "1", "2" });
            // Also fills verifyTypeCombo's options and calls ShowNodes, which only clears the grid
            // while nodes is still empty.
            ChangePageLanguage(DeviceHelper.LanguageMode);
        }

        //true：中文；false：English
        public void ChangePageLanguage(bool mode)
        {
            this.mode = mode;
            this.Font = pub.GetFont();
            string[] texts = mode ? new string[] { "节点ID", "节点UID", "型号", "描述", "波特率", "数据位", "校验位", "停止位", "开始", "配置" }
                : new string[] { "DevID", "DevUid", "Model", "Description", "Baud", "Data Bits", "Parity", "Stop Bits", "Start", "Configure" };
            for (int i = 0; i < nodeGrid.Columns.Count; i++)
            {
                nodeGrid.Columns[i].HeaderText = texts[i];
            }
            Label[] labels = { devIdLabel, baudLabel, dataLenLabel, verifyTypeLabel, stopLenLabel };
            // Maps each label to a text slot: for example, baudLabel, the second label, takes
            // texts[4], the same string as the baud column header.
            int[] index = { 0, 4, 5, 6, 7 };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[index[i]];
            }
            startBtn.Text = texts[8];
            configBtn.Text = texts[9];
            // Option order is the verifyType encoding: index 0, 1 or 2 is what a node stores as
            // verifyType and what Configure sends back.
            pub.ChangeComBoxLanguage(verifyTypeCombo, mode ? new object[] { "无校验", "奇校验", "偶校验" } : new object[] { "None", "Odd", "Even" });
            ShowNodes();
        }

        //节点类型的描述（页面语言）
        private string GetDescribe(int type)
        {
            // The first nodeType whose type matches wins; an unknown type gives an empty
            // description.
            foreach (NodeType nodeType in Form1.nodesEntity.nodeTypes)
            {
                if (nodeType.type == type) return mode ? nodeType.describe1 : nodeType.describe2;
            }
            return "";
        }

        private void ShowNodes()
        {
            // The grid is rebuilt from scratch, so row indexes always equal positions in nodes.
            nodeGrid.Rows.Clear();
            foreach (Entity.OnlineRoot node in nodes)
            {
                Entity.OnlineMSG m = node.MSG;
                nodeGrid.Rows.Add(m.DevID, m.DevUid, pub.GetTypeNumToStr(m.type), GetDescribe(m.type), m.baud, m.dataLen, m.verifyType, m.stopLen);
            }
        }

        //#PWD + 指令 + 数据
        private void Send(string cmd, string data)
        {
            // The frame is the Login.byte_Send hex prefix plus the command, turned into bytes by
            // HexToBytes, then any UTF-8 payload. For example, Send("50", null) writes only the
            // prefix and "50".
            List<string> hex = new List<string>(Login.byte_Send);
            hex.Add(cmd);
            List<byte> frame = new List<byte>(com.HexToBytes(hex));
            if (data != null) frame.AddRange(Encoding.UTF8.GetBytes(data));
            sp.Write(frame.ToArray(), 0, frame.Count);
        }

        //接收线程：每收到一个列表就刷新表格
        private void Receive()
        {
            while (true)
            {
                // receiveOnline sits outside the try, so an exception from it ends the thread.
                // JSON that fails to parse is swallowed, and the loop reads again.
                string str = com.receiveOnline(sp);
                try
                {
                    Entity.LOnlineRoot root = JsonConvert.DeserializeObject<Entity.LOnlineRoot>(str);
                    if (root != null && root.json != null)
                    {
                        // The list swap and the redraw both run on the UI thread through
                        // BeginInvoke, because controls cannot be touched from this worker thread
                        // and the click handlers read nodes.
                        this.BeginInvoke(new Action(() => { nodes = root.json; ShowNodes(); }));
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void startBtn_Click(object sender, EventArgs e)
        {
            // A running session makes a second click do nothing.
            if (thread != null) return;
            try
            {
                // If Open throws, thread stays null, so Start can be tried again.
                sp = new SerialPort(SerialPortComm.COM_prot, 115200, Parity.None, 8, StopBits.One);
                sp.Open();
                Send("50", null);
                thread = new Thread(Receive);
                thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception)
            {
                pub.MessageShow("串口打开失败", "Serial port open failed");
            }
        }

        private void nodeGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Returns early when no row is current or the row index is past the list.
            if (nodeGrid.CurrentRow == null || nodeGrid.CurrentRow.Index >= nodes.Count) return;
            Entity.OnlineMSG m = nodes[nodeGrid.CurrentRow.Index].MSG;
            devIdBox.Text = m.DevID.ToString();
            baudCombo.Text = m.baud;
            dataLenCombo.Text = m.dataLen;
            // verifyType is a numeric string; for example, "2" selects the third option.
            verifyTypeCombo.SelectedIndex = Convert.ToInt32(m.verifyType);
            stopLenCombo.Text = m.stopLen;
        }

        private void configBtn_Click(object sender, EventArgs e)
        {
            // Needs a started session and a selected row that is still in the list.
            if (thread == null || nodeGrid.CurrentRow == null || nodeGrid.CurrentRow.Index >= nodes.Count) return;
            try
            {
                Entity.OnlineMSG m = nodes[nodeGrid.CurrentRow.Index].MSG;
                // The edits go into the object held in nodes, so the list keeps them even if the
                // send fails. The grid shows them only after the next list redraws it.
                m.DevID = Convert.ToInt32(devIdBox.Text);
                m.baud = baudCombo.Text;
                m.dataLen = dataLenCombo.Text;
                m.verifyType = verifyTypeCombo.SelectedIndex.ToString();
                m.stopLen = stopLenCombo.Text;
                // A non-numeric DevID or a write error ends up in the catch and shows the failure
                // message.
                Send("51", JsonConvert.SerializeObject(m));
            }
            catch (Exception)
            {
                pub.MessageShow("节点配置失败", "Node configuration failed");
            }
        }
    }
}
