/*
 * Lists the nodes the gateway manages and lets the user rename the selected one and edit its
 * parameter limits. ReadNodes fetches the list with command 60 on a background thread and hands it
 * to ShowNodes on the UI thread. Grid rows keep the order of nodes, which Selected relies on. Each
 * selection change or language change rebuilds the parameter grid from the stored node, dropping
 * unsaved edits. Saving validates every limit, writes the limits into the node object and sends
 * the whole object as JSON with command 61.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace BL280
{
    /// <summary>
    /// 管理无线节点：thread 读取网关管理的节点列表；选中节点可修改名称与各参数的上下限并保存到网关。
    /// </summary>
    public partial class Management : Form
    {
        //Form1 执行菜单或切换页面前关闭 SerialPortComm.Port 并结束 thread
        public static Thread thread;
        DeviceHelper pub = new DeviceHelper();
        SerialPortComm com = new SerialPortComm();
        private List<Entity.ManageJson> nodes = new List<Entity.ManageJson>();
        //选中节点类型的参数
        private List<NodeParam> nodeParams = new List<NodeParam>();
        /// <summary>
        /// ShowParams uses this to choose between name and enName; ChangePageLanguage keeps it in
        /// step.
        /// </summary>
        private bool mode = DeviceHelper.LanguageMode;

        public Management()
        {
            InitializeComponent();
            foreach (string name in new[] { "DeviceID", "DevName", "Model", "DevUniId", "IsExist", "Illu", "Temp", "Humi", "Co2", "Tvoc", "SoilHumi", "SoilTemp" })
            {
                nodeGrid.Columns.Add(name, name);
            }
            // Only the Param column is read-only; the two limit columns are edited in place and
            // read back by row index in saveBtn_Click.
            paramGrid.Columns.Add("Param", "");
            paramGrid.Columns.Add("HighLim", "");
            paramGrid.Columns.Add("LowLim", "");
            paramGrid.Columns[0].ReadOnly = true;
            ChangePageLanguage(DeviceHelper.LanguageMode);
            ReadNodes();
        }

        //true：中文；false：English
        public void ChangePageLanguage(bool mode)
        {
            this.mode = mode;
            this.Font = pub.GetFont();
            string[] texts = mode ? new string[] { "节点ID", "节点名称", "型号", "节点UID", "在线", "光照", "温度", "湿度", "二氧化碳", "TVOC", "土壤湿度", "土壤温度", "参数", "上限", "下限", "刷新", "保存" }
                : new string[] { "DeviceID", "Name", "Model", "DevUniId", "Online", "Illumination", "Temperature", "Humidity", "CO2", "TVOC", "Soil humidity", "Soil temperature", "Parameter", "High limit", "Low limit", "Refresh", "Save" };
            for (int i = 0; i < nodeGrid.Columns.Count; i++)
            {
                nodeGrid.Columns[i].HeaderText = texts[i];
            }
            // Entries 12 to 14 head the parameter grid, 15 and 16 are button captions, and entry 1
            // is reused for the name label.
            for (int i = 0; i < paramGrid.Columns.Count; i++)
            {
                paramGrid.Columns[i].HeaderText = texts[12 + i];
            }
            devNameLabel.Text = texts[1];
            refreshBtn.Text = texts[15];
            saveBtn.Text = texts[16];
            ShowParams();
        }

        //读取节点列表（0x60）
        private void ReadNodes()
        {
            thread = new Thread(() =>
            {
                string str = com.General(Login.byte_Send, new List<string> { "60" }, 0);
                try
                {
                    Entity.ManageRoot root = JsonConvert.DeserializeObject<Entity.ManageRoot>(str);
                    // BeginInvoke moves the grid update onto the UI thread; a reply that fails to
                    // parse is swallowed and leaves the grid as it was.
                    this.BeginInvoke(new Action(() => ShowNodes(root.json)));
                }
                catch (Exception)
                {
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void ShowNodes(List<Entity.ManageJson> list)
        {
            nodes = list;
            nodeGrid.Rows.Clear();
            foreach (Entity.ManageJson node in nodes)
            {
                Entity.ManageMSG m = node.MSG;
                nodeGrid.Rows.Add(m.DeviceID, m.DevName, pub.GetTypeNumToStr(m.Type), m.DevUniId, m.IsExist, m.Illu, m.Temp, m.Humi, m.Co2, m.Tvoc, m.SoilHumi, m.SoilTemp);
            }
        }

        private Entity.ManageMSG Selected()
        {
            // Returns null when there is no current row or its index is past the node list; both
            // callers then do nothing.
            if (nodeGrid.CurrentRow == null || nodeGrid.CurrentRow.Index >= nodes.Count) return null;
            return nodes[nodeGrid.CurrentRow.Index].MSG;
        }

        //HighLim / LowLim 中与参数 Symbol 对应的属性，如 Temp 对应 temp
        private static PropertyInfo LimitProperty(object limits, NodeParam param)
        {
            // Only the first letter is lowercased, e.g. symbol Co2 looks up co2; a symbol with no
            // matching property gives null, and the GetValue or SetValue call on it throws.
            return limits.GetType().GetProperty(char.ToLower(param.symbol[0]) + param.symbol.Substring(1));
        }

        //选中节点类型的参数及其上下限
        private void ShowParams()
        {
            paramGrid.Rows.Clear();
            nodeParams = new List<NodeParam>();
            Entity.ManageMSG m = Selected();
            if (m == null) return;
            devNameBox.Text = m.DevName;
            foreach (NodeType nodeType in Form1.nodesEntity.nodeTypes)
            {
                // The loop has no break, so the last node type with a matching type wins; with no
                // match, nodeParams stays empty and no parameter rows appear.
                if (nodeType.type == m.Type) nodeParams = nodeType.nodeParams;
            }
            foreach (NodeParam param in nodeParams)
            {
                paramGrid.Rows.Add(mode ? param.name : param.enName, LimitProperty(m.HighLim, param).GetValue(m.HighLim, null), LimitProperty(m.LowLim, param).GetValue(m.LowLim, null));
            }
        }

        private void nodeGrid_SelectionChanged(object sender, EventArgs e)
        {
            ShowParams();
        }

        private void refreshBtn_Click(object sender, EventArgs e)
        {
            ReadNodes();
        }

        //检查每个上下限都是参数范围内的数字，然后下发 0x61
        private void saveBtn_Click(object sender, EventArgs e)
        {
            Entity.ManageMSG m = Selected();
            if (m == null) return;
            for (int i = 0; i < nodeParams.Count; i++)
            {
                NodeParam param = nodeParams[i];
                // Columns 1 and 2 hold the high and low limit; each must parse within the first
                // entries of minNums and maxNums, e.g. with 0 and 100, 55.5 passes while 120 or
                // "abc" stops the save.
                for (int j = 1; j <= 2; j++)
                {
                    double value;
                    string text = Convert.ToString(paramGrid.Rows[i].Cells[j].Value);
                    if (!double.TryParse(text, out value) || value > param.maxNums[0].num || value < param.minNums[0].num)
                    {
                        string range = "(" + param.minNums[0].num + "~" + param.maxNums[0].num + ")";
                        pub.MessageShow(param.name + "的上下限必须是" + range + "之间的数字", "The limits of " + param.enName + " must be numbers " + range);
                        return;
                    }
                }
            }
            // Every value is checked before any is written, so a rejection leaves the node
            // unchanged; writes go into the object held in nodes, so they stay in memory even if
            // sending fails.
            for (int i = 0; i < nodeParams.Count; i++)
            {
                LimitProperty(m.HighLim, nodeParams[i]).SetValue(m.HighLim, Convert.ToString(paramGrid.Rows[i].Cells[1].Value), null);
                LimitProperty(m.LowLim, nodeParams[i]).SetValue(m.LowLim, Convert.ToString(paramGrid.Rows[i].Cells[2].Value), null);
            }
            m.DevName = devNameBox.Text;
            List<string> hex = new List<string> { "61" };
            foreach (byte b in Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(m)))
            {
                // Each UTF-8 byte of the JSON becomes two uppercase hex digits after 61, e.g. the
                // opening brace gives 7B.
                hex.Add(b.ToString("X2"));
            }
            // Only the exact reply TRUE counts as success.
            if (com.General(Login.byte_Send, hex, 0) == "TRUE")
            {
                pub.MessageShow("节点保存成功", "Node saved successfully");
            }
            else
            {
                pub.MessageShow("节点保存失败", "Failed to save node");
            }
        }
    }
}
