/*
 * Loads device type definitions from an XML resource embedded in the assembly into nodeTypes as a
 * tree of NodeType, then NodeParam, then NumLimit maximum and minimum lists. GetNodeType reads the
 * text through GetFileToStr and walks the DevConfig root's children and grandchildren. New entries
 * are added after any already in the list. Any failure is reported through
 * DeviceHelper.MessageShow and stops the load, keeping the entries read so far.
 */
namespace BL280
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;

    public class NodesEntity
    {
        public List<NodeType> nodeTypes { get; set; } = new List<NodeType>();
        /// <summary>
        /// The name is prefixed with "BL280.", so "X.xml" looks up "BL280.X.xml"; with no match the
        /// stream is null and the StreamReader constructor throws.
        /// </summary>
        private string GetFileToStr(string name)
        {
            var assembly = Assembly.GetExecutingAssembly();
            string resourceName = "BL280." + name;
            Stream stream = assembly.GetManifestResourceStream(resourceName);
            //将读取字符以StreamReader
            StreamReader sr = new StreamReader(stream);
            string ret = sr.ReadToEnd();
            sr.Close();
            return ret;
        }
        
        public void GetNodeType(string fileName)
        {
            #region 主机的设备类型。
            XmlElement xe;
            XmlDocument xdoc = new XmlDocument();
            // With no resolver, external resources referenced by the XML are not fetched.
            xdoc.XmlResolver = null;
            NodeType nodeType;
            NodeParam nodeParam;
            NumLimit nodeMaxNum;
            // i and j index the type and parameter just added, reached below as
            // nodeTypes[i].nodeParams[j].
            int i = 0;
            int j = 0;
            try
            {
                string s = this.GetFileToStr(fileName);
                xdoc.LoadXml(s);
                XmlNode xn = xdoc.SelectSingleNode("DevConfig");
                XmlNodeList xnl = xn.ChildNodes;
                foreach (XmlNode xn1 in xnl)
                {
                    // A comment or text node among the children makes this cast throw, ending the
                    // whole load in the catch block.
                    xe = (XmlElement)xn1;

                    nodeType = new NodeType();
                    // A missing attribute gives an empty string, which Convert.ToInt16 rejects
                    // with a FormatException.
                    nodeType.type = Convert.ToInt16(xe.GetAttribute("type").ToString());
                    nodeType.name = xe.GetAttribute("name").ToString();
                    nodeType.describe1 = xe.GetAttribute("describe1").ToString();
                    nodeType.describe2 = xe.GetAttribute("describe2").ToString();

                    nodeTypes.Add(nodeType);
                    //得到节点的子节点列表
                    XmlNodeList xnl2 = xn1.ChildNodes;
                    j = 0;
                    foreach (XmlNode xn2 in xnl2)
                    {
                        xe = (XmlElement)xn2;

                        nodeParam = new NodeParam();
                        nodeParam.name = xe.GetAttribute("name").ToString();
                        nodeParam.enName = xe.GetAttribute("enName").ToString();
                        nodeParam.symbol = xe.GetAttribute("Symbol").ToString();

                        nodeTypes[i].nodeParams.Add(nodeParam);
                        XmlNodeList xnl3 = xn2.ChildNodes;
                        // Limits are read only when a parameter has at least two children: the
                        // first child's elements become maximums, the second's become minimums,
                        // each parsed as an integer. With one child, nothing is stored.
                        if (xnl3.Count > 1)
                        {
                            foreach(XmlNode xn3 in xnl3.Item(0).ChildNodes)
                            {
                                xe = (XmlElement)xn3;
                                nodeMaxNum = new NumLimit();
                                nodeMaxNum.num = Convert.ToInt32(xe.InnerText);
                                nodeTypes[i].nodeParams[j].maxNums.Add(nodeMaxNum);
                            }

                            foreach (XmlNode xn3 in xnl3.Item(1).ChildNodes)
                            {
                                xe = (XmlElement)xn3;
                                nodeMaxNum = new NumLimit();
                                nodeMaxNum.num = Convert.ToInt32(xe.InnerText);
                                nodeTypes[i].nodeParams[j].minNums.Add(nodeMaxNum);
                            }
                        }
                        j++;
                    }

                    i++;
                }

                
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so a caller sees only a possibly partial
                // nodeTypes.
                DeviceHelper myPub = new DeviceHelper();
                myPub.MessageShow(ex.Message, "11");
            }
            #endregion
        }

    }
    public class NodeType
    {
        public NodeType()
        {

        }

        public int type { get; set; } 
        public string name { get; set; } 
        public string describe1 { get; set; } 
        public string describe2 { get; set; }
        public List<NodeParam> nodeParams { get; set; } = new List<NodeParam>();

    }

    public class NodeParam
    {
        public NodeParam()
        {

        }
        public string name { get; set; }
        public string enName { get; set; }
        public string symbol { get; set; }
        /// <summary>
        /// The two lists are filled in document order, and their counts need not match.
        /// </summary>
        public List<NumLimit> maxNums { get; set; } = new List<NumLimit>();
        public List<NumLimit> minNums { get; set; } = new List<NumLimit>();
    }

    public class NumLimit
    {
        public NumLimit()
        {

        }
        public int num { get; set; }
    }

}
