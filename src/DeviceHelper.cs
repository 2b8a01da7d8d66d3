/*
 * Holds the shared UI language switch and the helpers that depend on it: fonts, modal message
 * dialogs built on MessageBoxEx, and combo-box item swaps. It also binds form controls to object
 * properties through reflection, and saves and loads a flat XML configuration file. Two lookup
 * tables map device type codes to model names and translate between region indexes and region
 * strings. The static LanguageMode is read by GetFont and both MessageShow overloads, so changing
 * it affects only later calls. SaveXmlConfig writes every element that GetXmlConfig reads. The
 * index GetXmlConfig returns is the one GetAliIOTRegion turns back into a region string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;

namespace BL280
{
    /// <summary>
    /// The static members (LanguageMode, Bind, the XML methods and the region tables) need no
    /// instance. GetFont, MessageShow, ChangeComBoxLanguage and GetTypeNumToStr must be called on a
    /// DeviceHelper object.
    /// </summary>
    class DeviceHelper
    {
        /// <summary>
        /// ChineseMode is true and EnglishMode false, so LanguageMode is really a Boolean flag, and
        /// every language check compares it against ChineseMode.
        /// </summary>
        public const Boolean ChineseMode = true;
        public const Boolean EnglishMode = false;
        /// <summary>
        /// The flag is static, so it is shared by every DeviceHelper instance. Fonts and texts
        /// already handed to controls keep their old language until they are fetched or shown
        /// again.
        /// </summary>
        public static Boolean LanguageMode = ChineseMode;

        /// <summary>
        /// Holds the last Font built by GetFont; each call replaces it with a new Font object
        /// instead of reusing the old one.
        /// </summary>
        private Font font;
        //弹框
        private MessageBoxEx messageBoxEx;
        /// <summary>
        /// Returns a 9-point regular font whose face depends on LanguageMode. The size, style, unit
        /// and GDI character-set byte are the same in both modes.
        /// </summary>
        public Font GetFont()
        {
            if (LanguageMode == ChineseMode)
            {
                // Chinese mode uses the 宋体 face; the English branch below uses 微软雅黑.
                font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            }
            else
            {
                font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            }
            return font;
        }

        //单按钮
        private void MessageBoxShow(string str, string btnTitle, Boolean mode)
        {
            // A new dialog is built for every message and shown modally, so this call blocks until
            // the user dismisses it. The mode flag passed in is the caller's language mode.
            messageBoxEx = new MessageBoxEx(str, btnTitle, mode);
            messageBoxEx.ShowDialog();
            messageBoxEx.GetClickState();
            messageBoxEx.Close();
            // The field keeps pointing at this disposed dialog until the next MessageBoxShow call
            // replaces it.
            messageBoxEx.Dispose();
        }
        //双按钮
        private int MessageBoxShow(string str, string tips, string btnTitle1, string btnTitle2)
        {
            int result = 0;
            messageBoxEx = new MessageBoxEx(str, tips, btnTitle1, btnTitle2);
            messageBoxEx.ShowDialog();
            // The click state is read after ShowDialog returns but before the dialog is closed and
            // disposed. The value passed back is whatever MessageBoxEx.GetClickState reports.
            result = messageBoxEx.GetClickState();
            messageBoxEx.Close();
            messageBoxEx.Dispose();
            return result;
        }

        //窗口提示
        public void MessageShow(string str1, string str2)
        {
            // Picks the text that matches LanguageMode and appends punctuation in that language's
            // style. For example, MessageShow("保存成功", "Saved") shows "Saved!" with a Confirm
            // button in English mode, and 保存成功 followed by a full-width ！ in Chinese mode.
            if (LanguageMode == ChineseMode)
            {
                MessageBoxShow(str1 + "！", "确定", ChineseMode);
            }
            else
            {
                MessageBoxShow(str2 + "!", "Confirm", EnglishMode);
            }
        }

        /// <summary>
        /// This is the two-button question form. It appends a question mark (full-width in Chinese)
        /// and returns the dialog's click state, so the caller decides which result means yes.
        /// </summary>
        public int MessageShow(string str1, string str2, int mode)
        {
            if (LanguageMode == ChineseMode)
            {
                return MessageBoxShow(str1 + "？", "提示", "是", "否");
            }
            else
            {
                return MessageBoxShow(str2 + "?", "Tips", "YES", "NO");
            }
        }

        /// <summary>
        /// Replaces a combo box's items with a translated list while keeping the same position
        /// selected.
        /// </summary>
        public void ChangeComBoxLanguage(ComboBox combo, object[] objects)
        {
            int index = 0;
            index = combo.SelectedIndex;
            combo.Items.Clear();
            combo.Items.AddRange(objects);
            // The new list must have at least index + 1 entries, or the setter throws
            // ArgumentOutOfRangeException; an index of -1 leaves nothing selected. For a control
            // wired by Bind, restoring the index writes that same index back to the bound
            // property.
            combo.SelectedIndex = index;
        }

        /// <summary>
        /// 页面控件与网关参数绑定：显示属性的值，每次修改立即写回。ComboBox 对应整数属性的
        /// SelectedIndex，其它控件对应 Text（整数属性只接受整数）。msg 为 null 时控件保持为空。
        /// </summary>
        public static void Bind(object msg, Control box, string name)
        {
            if (msg == null) return;
            // GetProperty matches only a public property with exactly this name, case included,
            // and returns null otherwise. In that case the later GetValue call throws
            // NullReferenceException.
            PropertyInfo prop = msg.GetType().GetProperty(name);
            ComboBox combo = box as ComboBox;
            if (combo != null)
            {
                // The unboxing cast only works when the property type is exactly int; a short or
                // long property throws InvalidCastException. A value outside -1 to Items.Count - 1
                // throws ArgumentOutOfRangeException. The value is set before the handler is
                // attached, so the initial load does not write back.
                combo.SelectedIndex = (int)prop.GetValue(msg, null);
                // The >= 0 check keeps a transient "no selection" (-1), such as during
                // ChangeComBoxLanguage's item swap, from being written into the property. Each
                // Bind call adds another handler that is never removed, so binding one control
                // twice writes to both targets.
                combo.SelectedIndexChanged += (s, e) => { if (combo.SelectedIndex >= 0) prop.SetValue(msg, combo.SelectedIndex, null); };
                return;
            }
            // Convert.ToString turns a null property value into an empty string, so a null string
            // property shows as an empty box. Text is filled before TextChanged is subscribed, so
            // this initial fill does not write back.
            box.Text = Convert.ToString(prop.GetValue(msg, null));
            box.TextChanged += (s, e) =>
            {
                int num;
                // Only string properties and properties that accept an int are handled. For an int
                // property, "8080" stores 8080, while "80a" or an empty box fails TryParse. In
                // that case the property keeps its previous value even though the control shows
                // the new text.
                if (prop.PropertyType == typeof(string)) prop.SetValue(msg, box.Text, null);
                else if (int.TryParse(box.Text, out num)) prop.SetValue(msg, num, null);
            };
        }

        //读写配置文件
        public static void SaveXmlConfig(String filePath, Entity.Root entity,int regionIndex)
        {
            //创建XML文档实例
            XmlDocument xmldoc = new XmlDocument();

            //创建该XML文档的声明节点并插入到文档中
            XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "gb2312", null);
            // The declaration must come before the root element. The encoding named in it is the
            // one the saved file declares and is written in.
            xmldoc.AppendChild(xmldecl);

            //创建根元素并插入到XML文档中
            XmlElement root = xmldoc.CreateElement("BasicRoot");
            xmldoc.AppendChild(root);

            //使用XPath表达式选择节点
            XmlNode xn = xmldoc.SelectSingleNode("BasicRoot");

            //创建Configuration元素，用来包含其它的元素
            XmlElement xe1 = xmldoc.CreateElement("Configuration");
            // Every setting is a flat child of this single Configuration element. GetXmlConfig
            // looks each one up by element name, so the order here does not have to match the read
            // order.
            root.AppendChild(xe1);

            //创建Pwd元素，并将该元素集成到Configuration元素内
            XmlElement xe2 = xmldoc.CreateElement("Pwd");
            // Some element names differ from their property names: Server1* elements hold the Eth*
            // and Rj45Mode values, Server2* elements hold the Gprs* values, and nameCould holds
            // DeviceName_Could. A rename on either side must be mirrored in GetXmlConfig.
            xe2.InnerText = entity.basicRoot.MSG.password;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("DeviceId");
            xe2.InnerText = entity.basicRoot.MSG.deviceId;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("NetLinkPriority");
            // Numeric settings are written as decimal text with ToString. GetXmlConfig reads them
            // back with Convert.ToInt16, so a stored value must lie between -32768 and 32767 to
            // load again.
            xe2.InnerText = entity.basicRoot.MSG.NetLinkPriority.ToString();
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("DeviceName");
            xe2.InnerText = entity.basicRoot.MSG.DeviceName;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server1Mode");
            xe2.InnerText = entity.basicRoot.MSG.Rj45Mode.ToString();
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("LocalIp");
            xe2.InnerText = entity.basicRoot.MSG.LocalIp;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("LocalPort");
            xe2.InnerText = entity.basicRoot.MSG.LocalPort;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("SubNetMask");
            xe2.InnerText = entity.basicRoot.MSG.SubNetMask;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("GateIp");
            xe2.InnerText = entity.basicRoot.MSG.GateIp;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("DNSIP1");
            xe2.InnerText = entity.basicRoot.MSG.DNSIP1;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("DNSIP2");
            xe2.InnerText = entity.basicRoot.MSG.DNSIP2;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server1IP");
            xe2.InnerText = entity.basicRoot.MSG.EthTarIP;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server1Port");
            xe2.InnerText = entity.basicRoot.MSG.EthTarTCPPort;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server1BeatHeart");
            xe2.InnerText = entity.basicRoot.MSG.EthBeatHeart;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server1Freeoffline");
            xe2.InnerText = entity.basicRoot.MSG.EthFreeoffline;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server1RetryCnt");
            xe2.InnerText = entity.basicRoot.MSG.EthRetryCnt;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server1RegDat");
            xe2.InnerText = entity.basicRoot.MSG.EthRegDat;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server1ServerAckReg");
            xe2.InnerText = entity.basicRoot.MSG.EthServerAckReg;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server1ServerKickOff");
            xe2.InnerText = entity.basicRoot.MSG.EthServerKickOff;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server1HeartCont");
            xe2.InnerText = entity.basicRoot.MSG.EthHeartCont;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server1ServerAckHeart");
            xe2.InnerText = entity.basicRoot.MSG.EthServerAckHeart;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server1RegMode");
            xe2.InnerText = entity.basicRoot.MSG.EthRegMode.ToString();
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server2Mode");
            xe2.InnerText = entity.basicRoot.MSG.GprsMode.ToString();
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("GprsApn");
            xe2.InnerText = entity.basicRoot.MSG.GprsApn;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("GprsUsr");
            xe2.InnerText = entity.basicRoot.MSG.GprsUsr;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("GprsPwd");
            xe2.InnerText = entity.basicRoot.MSG.GprsPwd;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server2IP");
            xe2.InnerText = entity.basicRoot.MSG.GprsIP;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server2Port");
            xe2.InnerText = entity.basicRoot.MSG.GprsPort;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server2BeatHeart");
            xe2.InnerText = entity.basicRoot.MSG.GprsBeatHeart;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server2FreeOffline");
            xe2.InnerText = entity.basicRoot.MSG.GprsFreeOffline;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server2RetryCnt");
            xe2.InnerText = entity.basicRoot.MSG.GprsRetryCnt;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server2RegDat");
            xe2.InnerText = entity.basicRoot.MSG.GprsRegDat;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server2ServerAckReg");
            xe2.InnerText = entity.basicRoot.MSG.GprsServerAckReg;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server2ServerKickOff");
            xe2.InnerText = entity.basicRoot.MSG.GprsServerKickOff;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server2HeartCont");
            xe2.InnerText = entity.basicRoot.MSG.GprsHeartCont;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server2ServerAckHeart");
            xe2.InnerText = entity.basicRoot.MSG.GprsServerAckHeart;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("Server2RegMode");
            xe2.InnerText = entity.basicRoot.MSG.GprsRegMode.ToString();
            xe1.AppendChild(xe2);

            //Mqtt
            xe2 = xmldoc.CreateElement("MqttSubTopic");
            xe2.InnerText = entity.basicRoot.MSG.MqttSubTopic;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("MqttPubtopic");
            xe2.InnerText = entity.basicRoot.MSG.MqttPubtopic;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("MqttDeviceId");
            xe2.InnerText = entity.basicRoot.MSG.MqttDeviceId;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("MqttUserName");
            xe2.InnerText = entity.basicRoot.MSG.MqttUserName;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("MqttPwd");
            xe2.InnerText = entity.basicRoot.MSG.MqttPwd;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("MqttRepTim");
            xe2.InnerText = entity.basicRoot.MSG.MqttRepTim;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("MqttRepData");
            xe2.InnerText = entity.basicRoot.MSG.MqttRepData.ToString();
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("AliyunSet");
            xe2.InnerText = entity.basicRoot.MSG.AliyunSet.ToString();
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("ProductKey");
            xe2.InnerText = entity.basicRoot.MSG.ProductKey;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("nameCould");
            xe2.InnerText = entity.basicRoot.MSG.DeviceName_Could;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("DeviceSecret");
            xe2.InnerText = entity.basicRoot.MSG.DeviceSecret;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("HWDevId");
            xe2.InnerText = entity.basicRoot.MSG.HWDevId;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("HWDevSecret");
            xe2.InnerText = entity.basicRoot.MSG.HWDevSecret;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("HWSerId");
            xe2.InnerText = entity.basicRoot.MSG.HWSerId;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("HWServer");
            xe2.InnerText = entity.basicRoot.MSG.HWServer;
            xe1.AppendChild(xe2);

            xe2 = xmldoc.CreateElement("RegionIndex");
            // The region index comes from the parameter rather than from the entity. It is the
            // number GetXmlConfig returns to its caller.
            xe2.InnerText = regionIndex.ToString();
            xe1.AppendChild(xe2);

            //传输频率
            xe2 = xmldoc.CreateElement("Workfreq");
            xe2.InnerText = entity.basicRoot.MSG.Workfreq;
            xe1.AppendChild(xe2);

            //定时起始功能
            xe2 = xmldoc.CreateElement("TerminalRepCycle");
            xe2.InnerText = entity.basicRoot.MSG.TerminalRepCycle;
            xe1.AppendChild(xe2);

            // Appending a node that is already a child moves it to the end of the parent's child
            // list. Because Configuration is root's only child, the tree stays the same.
            root.AppendChild(xe1);
            // The whole file is rebuilt and overwritten on every save; any I/O error propagates to
            // the caller.
            xmldoc.Save(filePath);
        }

        /// <summary>
        /// Loads the file into the caller's entity, changing it in place, and returns the stored
        /// RegionIndex.
        /// </summary>
        public static int GetXmlConfig(String filePath, Entity.Root configEntity)
        {
            // The starting value never reaches the caller, because the RegionIndex read near the
            // end either replaces it or throws.
            int result = 6;

            //新建xml对象
            XmlDocument root = new XmlDocument();
            // With no resolver, Load does not fetch external resources, such as DTDs or entities,
            // that the file refers to.
            root.XmlResolver = null;

            //加载读取xml文件
            root.Load(filePath);

            //选择根节点
            XmlNode xmlnode = root.SelectSingleNode("BasicRoot");

            //取出Configiuration
            XmlNode xnf = xmlnode.SelectSingleNode("Configuration");

            // SelectSingleNode returns null for a missing element, and reading InnerText then
            // throws NullReferenceException. The file must therefore contain every element
            // SaveXmlConfig writes. A file that stops partway leaves the entity already updated
            // with the fields read before the failure.
            XmlNode xms = xnf.SelectSingleNode("Pwd");
            configEntity.basicRoot.MSG.password = xms.InnerText;

            //根据父节点读取子节点信息
            xms = xnf.SelectSingleNode("DeviceId");
            configEntity.basicRoot.MSG.deviceId = xms.InnerText;

            xms = xnf.SelectSingleNode("NetLinkPriority");
            // Convert.ToInt16 throws FormatException on empty or non-numeric text and
            // OverflowException outside the Int16 range. For example, "40000" fails.
            configEntity.basicRoot.MSG.NetLinkPriority = Convert.ToInt16(xms.InnerText);

            xms = xnf.SelectSingleNode("DeviceName");
            configEntity.basicRoot.MSG.DeviceName = xms.InnerText;

            xms = xnf.SelectSingleNode("Server2Mode");
            configEntity.basicRoot.MSG.GprsMode = Convert.ToInt16(xms.InnerText);

            xms = xnf.SelectSingleNode("GprsApn");
            configEntity.basicRoot.MSG.GprsApn = xms.InnerText;

            xms = xnf.SelectSingleNode("GprsUsr");
            configEntity.basicRoot.MSG.GprsUsr = xms.InnerText;

            xms = xnf.SelectSingleNode("GprsPwd");
            configEntity.basicRoot.MSG.GprsPwd = xms.InnerText;

            xms = xnf.SelectSingleNode("Server2IP");
            configEntity.basicRoot.MSG.GprsIP = xms.InnerText;

            xms = xnf.SelectSingleNode("Server2Port");
            configEntity.basicRoot.MSG.GprsPort = xms.InnerText;

            xms = xnf.SelectSingleNode("Server2BeatHeart");
            configEntity.basicRoot.MSG.GprsBeatHeart = xms.InnerText;

            xms = xnf.SelectSingleNode("Server2FreeOffline");
            configEntity.basicRoot.MSG.GprsFreeOffline = xms.InnerText;

            xms = xnf.SelectSingleNode("Server2RetryCnt");
            configEntity.basicRoot.MSG.GprsRetryCnt = xms.InnerText;

            xms = xnf.SelectSingleNode("Server2RegDat");
            configEntity.basicRoot.MSG.GprsRegDat = xms.InnerText;

            xms = xnf.SelectSingleNode("Server2ServerAckReg");
            configEntity.basicRoot.MSG.GprsServerAckReg = xms.InnerText;

            xms = xnf.SelectSingleNode("Server2ServerKickOff");
            configEntity.basicRoot.MSG.GprsServerKickOff = xms.InnerText;

            xms = xnf.SelectSingleNode("Server2HeartCont");
            configEntity.basicRoot.MSG.GprsHeartCont = xms.InnerText;

            xms = xnf.SelectSingleNode("Server2ServerAckHeart");
            configEntity.basicRoot.MSG.GprsServerAckHeart = xms.InnerText;

            xms = xnf.SelectSingleNode("Server2RegMode");
            configEntity.basicRoot.MSG.GprsRegMode = Convert.ToInt16(xms.InnerText);

            xms = xnf.SelectSingleNode("Server1Mode");
            configEntity.basicRoot.MSG.Rj45Mode = Convert.ToInt16(xms.InnerText);

            xms = xnf.SelectSingleNode("LocalIp");
            configEntity.basicRoot.MSG.LocalIp = xms.InnerText;

            xms = xnf.SelectSingleNode("LocalPort");
            configEntity.basicRoot.MSG.LocalPort = xms.InnerText;

            xms = xnf.SelectSingleNode("GateIp");
            configEntity.basicRoot.MSG.GateIp = xms.InnerText;

            xms = xnf.SelectSingleNode("SubNetMask");
            configEntity.basicRoot.MSG.SubNetMask = xms.InnerText;

            xms = xnf.SelectSingleNode("DNSIP1");
            configEntity.basicRoot.MSG.DNSIP1 = xms.InnerText;

            xms = xnf.SelectSingleNode("DNSIP2");
            configEntity.basicRoot.MSG.DNSIP2 = xms.InnerText;


            xms = xnf.SelectSingleNode("Server1IP");
            configEntity.basicRoot.MSG.EthTarIP = xms.InnerText;

            xms = xnf.SelectSingleNode("Server1Port");
            configEntity.basicRoot.MSG.EthTarTCPPort = xms.InnerText;

            xms = xnf.SelectSingleNode("Server1BeatHeart");
            configEntity.basicRoot.MSG.EthBeatHeart = xms.InnerText;

            xms = xnf.SelectSingleNode("Server1Freeoffline");
            configEntity.basicRoot.MSG.EthFreeoffline = xms.InnerText;

            xms = xnf.SelectSingleNode("Server1RetryCnt");
            configEntity.basicRoot.MSG.EthRetryCnt = xms.InnerText;

            xms = xnf.SelectSingleNode("Server1RegDat");
            configEntity.basicRoot.MSG.EthRegDat = xms.InnerText;

            xms = xnf.SelectSingleNode("Server1ServerAckReg");
            configEntity.basicRoot.MSG.EthServerAckReg = xms.InnerText;

            xms = xnf.SelectSingleNode("Server1ServerKickOff");
            configEntity.basicRoot.MSG.EthServerKickOff = xms.InnerText;

            xms = xnf.SelectSingleNode("Server1HeartCont");
            configEntity.basicRoot.MSG.EthHeartCont = xms.InnerText;

            xms = xnf.SelectSingleNode("Server1ServerAckHeart");
            configEntity.basicRoot.MSG.EthServerAckHeart = xms.InnerText;

            xms = xnf.SelectSingleNode("Server1RegMode");
            configEntity.basicRoot.MSG.EthRegMode = Convert.ToInt16(xms.InnerText);

            xms = xnf.SelectSingleNode("MqttSubTopic");
            configEntity.basicRoot.MSG.MqttSubTopic = xms.InnerText;

            xms = xnf.SelectSingleNode("MqttPubtopic");
            configEntity.basicRoot.MSG.MqttPubtopic = xms.InnerText;

            xms = xnf.SelectSingleNode("MqttDeviceId");
            configEntity.basicRoot.MSG.MqttDeviceId = xms.InnerText;

            xms = xnf.SelectSingleNode("MqttUserName");
            configEntity.basicRoot.MSG.MqttUserName = xms.InnerText;

            xms = xnf.SelectSingleNode("MqttPwd");
            configEntity.basicRoot.MSG.MqttPwd = xms.InnerText;

            xms = xnf.SelectSingleNode("MqttRepTim");
            configEntity.basicRoot.MSG.MqttRepTim = xms.InnerText;

            xms = xnf.SelectSingleNode("MqttRepData");
            configEntity.basicRoot.MSG.MqttRepData = Convert.ToInt16(xms.InnerText);

            xms = xnf.SelectSingleNode("AliyunSet");
            configEntity.basicRoot.MSG.AliyunSet = Convert.ToInt16(xms.InnerText);

            xms = xnf.SelectSingleNode("ProductKey");
            configEntity.basicRoot.MSG.ProductKey = xms.InnerText;

            xms = xnf.SelectSingleNode("nameCould");
            configEntity.basicRoot.MSG.DeviceName_Could = xms.InnerText;

            xms = xnf.SelectSingleNode("DeviceSecret");
            configEntity.basicRoot.MSG.DeviceSecret = xms.InnerText;

            xms = xnf.SelectSingleNode("HWDevId");
            configEntity.basicRoot.MSG.HWDevId = xms.InnerText;

            xms = xnf.SelectSingleNode("HWDevSecret");
            configEntity.basicRoot.MSG.HWDevSecret = xms.InnerText;

            xms = xnf.SelectSingleNode("HWSerId");
            configEntity.basicRoot.MSG.HWSerId = xms.InnerText;

            xms = xnf.SelectSingleNode("HWServer");
            configEntity.basicRoot.MSG.HWServer = xms.InnerText;

            xms = xnf.SelectSingleNode("RegionIndex");
            // The stored index is parsed and returned as the result. For example, text "6" yields
            // 6, which GetAliIOTRegion maps to "cn-shanghai".
            result = Convert.ToInt16(xms.InnerText);

            //传输频率
            xms = xnf.SelectSingleNode("Workfreq");
            configEntity.basicRoot.MSG.Workfreq = xms.InnerText;

            //定时起始功能
            xms = xnf.SelectSingleNode("TerminalRepCycle");
            configEntity.basicRoot.MSG.TerminalRepCycle = xms.InnerText;

            return result;
        }


        /// <summary>
        /// Translates a numeric device type code into a model name string.
        /// </summary>
        public string GetTypeNumToStr(int type)
        {
            // Any code not listed below keeps this fallback; for example, 0 or 0x0d both give
            // "WT1XX".
            string result = "WT1XX";

            switch (type)
            {
                // The codes do not follow model order. For example, 0x05 gives WT100, 0x0a gives
                // WT101, and 0x01 to 0x03 give WT107 to WT109.
                case 0x0a:
                    result = "WT101";
                    break;

                case 0x04:
                    result = "WT102";
                    break;

                case 0x06:
                    result = "WT103";
                    break;

                case 0X07:
                    result = "WT104";
                    break;

                case 0X08:
                    result = "WT105";
                    break;

                case 0X09:
                    result = "WT106";
                    break;

                case 0X01:
                    result = "WT107";
                    break;

                case 0X02:
                    result = "WT108";
                    break;

                case 0X03:
                    result = "WT109";
                    break;

                case 0X0b:
                    result = "WT110";
                    break;

                case 0X0c:
                    result = "WT111";
                    break;

                case 0X05:
                    result = "WT100";
                    break;

                default:
                    break;
            }
            return result;
        }

        //阿里云赋值Region
        public static string GetAliIOTRegion(int Index)
        {
            // Indexes outside 0 to 22, such as -1 or 23, match no case and return this empty
            // string.
            string result = "";

            // The position of each region here must stay in step with GetAliIOTRegionIndex and
            // with RegionIndex values already saved to configuration files. Reordering the list
            // would change what old files load as.
            switch (Index)
            {
                case 0:
                    result = "cn-qingdao";
                    break;

                case 1:
                    result = "cn-beijing";
                    break;

                case 2:
                    result = "cn-zhangjiakou";
                    break;

                case 3:
                    result = "cn-huhehaote";
                    break;

                case 4:
                    result = "cn-wulanchabu";
                    break;

                case 5:
                    result = "cn-hangzhou";
                    break;

                case 6:
                    result = "cn-shanghai";
                    break;

                case 7:
                    result = "cn-shenzhen";
                    break;

                case 8:
                    result = "cn-heyuan";
                    break;

                case 9:
                    result = "cn-guangzhou";
                    break;

                case 10:
                    result = "cn-chengdu";
                    break;

                case 11:
                    result = "cn-hongkong";
                    break;

                case 12:
                    result = "ap-southeast-1";
                    break;

                case 13:
                    result = "ap-southeast-2";
                    break;

                case 14:
                    result = "ap-southeast-3";
                    break;

                case 15:
                    result = "ap-southeast-5";
                    break;

                case 16:
                    result = "ap-south-1";
                    break;

                case 17:
                    result = "ap-northeast-1";
                    break;

                case 18:
                    result = "us-west-1";
                    break;

                case 19:
                    result = "us-east-1";
                    break;

                case 20:
                    result = "eu-central-1";
                    break;

                case 21:
                    result = "eu-west-1";
                    break;

                case 22:
                    result = "me-east-1";
                    break;
            }
            return result;
        }

        //阿里云赋值Region
        public static int GetAliIOTRegionIndex(string str)
        {
            // Any unmatched string, including null, falls back to 6. GetAliIOTRegion maps 6 to
            // "cn-shanghai", so an unknown region reads back as cn-shanghai.
            int result = 6;

            // String switch matching is ordinal and case-sensitive, so "CN-Beijing" is not
            // recognised and yields 6. For each of the 23 listed names s,
            // GetAliIOTRegion(GetAliIOTRegionIndex(s)) returns s; for example, "us-east-1" gives
            // 19, which maps back to "us-east-1".
            switch (str)
            {
                case "cn-qingdao":
                    result = 0;
                    break;

                case "cn-beijing":
                    result = 1;
                    break;

                case "cn-zhangjiakou":
                    result = 2;
                    break;

                case "cn-huhehaote":
                    result = 3;
                    break;

                case "cn-wulanchabu":
                    result = 4;
                    break;

                case "cn-hangzhou":
                    result = 5;
                    break;

                case "cn-shanghai":
                    result = 6;
                    break;

                case "cn-shenzhen":
                    result = 7;
                    break;

                case "cn-heyuan":
                    result = 8;
                    break;

                case "cn-guangzhou":
                    result = 9;
                    break;

                case "cn-chengdu":
                    result = 10;
                    break;

                case "cn-hongkong":
                    result = 11;
                    break;

                case "ap-southeast-1":
                    result = 12;
                    break;

                case "ap-southeast-2":
                    result = 13;
                    break;

                case "ap-southeast-3":
                    result = 14;
                    break;

                case "ap-southeast-5":
                    result = 15;
                    break;

                case "ap-south-1":
                    result = 16;
                    break;

                case "ap-northeast-1":
                    result = 17;
                    break;

                case "us-west-1":
                    result = 18;
                    break;

                case "us-east-1":
                    result = 19;
                    break;

                case "eu-central-1":
                    result = 20;
                    break;

                case "eu-west-1":
                    result = 21;
                    break;

                case "me-east-1":
                    result = 22;
                    break;
            }
            return result;
        }
    }
}
