// Gateway stand-in (stubs/, not part of the program): plays the BL280 LoRa gateway, a device, on the
// far end of the virtual serial cable. It keeps its state (settings with the password, nodes online,
// managed nodes, history records) in memory, loaded from the JSON state file given at its start and
// written back to it after every change, and answers each frame of the serial protocol from that
// state. It also lists the program's end of the cable in Mono's registry, as Windows' serial driver
// lists a port.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Gateway
{
    class Program
    {
        static string statePath;
        static JObject state;
        //恢复出厂设置时回到启动时的参数
        static JObject factory;
        //写入帧的键名与读取 JSON 的键名不同之处
        static readonly Dictionary<string, string> writeKeys = new Dictionary<string, string>
        {
            { "EthFreeOffline", "EthFreeoffline" }, { "MqttPubTopic", "MqttPubtopic" }, { "nameCould", "DeviceName_Could" }
        };

        // Gateway.exe <gateway end of the cable> <program end, listed in the registry> <state file>
        static void Main(string[] args)
        {
            statePath = args[2];
            state = JObject.Parse(File.ReadAllText(statePath));
            factory = (JObject)Settings.DeepClone();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Hardware\DeviceMap\SerialComm"))
                key.SetValue(@"\Device\Serial0", args[1]);
            SerialPort port = new SerialPort(args[0], 115200, Parity.None, 8, StopBits.One);
            port.Open();
            Console.WriteLine("gateway stand-in on " + args[1]);
            List<byte> frame = new List<byte>();
            while (true)
            {
                int count = port.BytesToRead;
                if (count > 0)
                {
                    byte[] buf = new byte[count];
                    port.Read(buf, 0, count);
                    frame.AddRange(buf);
                    Thread.Sleep(80);
                    continue;
                }
                if (frame.Count > 0)
                {
                    byte[] reply = Encoding.UTF8.GetBytes(Answer(frame.ToArray()));
                    frame.Clear();
                    port.Write(reply, 0, reply.Length);
                }
                Thread.Sleep(20);
            }
        }

        static JObject Settings { get { return (JObject)state["settings"]; } }

        static JArray List(string name) { return (JArray)state[name]; }

        static string Answer(byte[] f)
        {
            if (f.Length < 5 || f[0] != '#' || Encoding.ASCII.GetString(f, 1, 4) != (string)Settings["password"])
                return "FALSE";
            if (f.Length == 5)
                return "TRUE";
            string arg = Encoding.UTF8.GetString(f, 6, f.Length - 6);
            Console.WriteLine("frame 0x{0:X2} {1}", f[5], arg.Length > 60 ? arg.Substring(0, 60) + "..." : arg);
            switch (f[5])
            {
                case 0x2A:
                    return new JObject { { "MSGTYPE", 4 }, { "MSG", Settings } }.ToString(Formatting.None);
                case (byte)'?':
                    Save(Encoding.GetEncoding("GB2312").GetString(f, 6, f.Length - 6));
                    break;
                case 0x10:
                    Console.WriteLine("restart");
                    return "TRUE";
                case 0x11:
                    state["settings"] = factory.DeepClone();
                    Settings["password"] = "1234";
                    break;
                case 0x40:
                    Settings["Language"] = arg == "1" ? 1 : 0;
                    break;
                case 0x50:
                    return Online();
                case 0x51:
                    JObject node = JObject.Parse(arg);
                    ((JObject)List("online").First(n => (string)n["DevUid"] == (string)node["DevUid"])).Merge(node);
                    Store();
                    return Online();
                case 0x60:
                    JArray managed = List("managed");
                    return Wrap(managed.Select((m, i) => { m["isLast"] = i == managed.Count - 1 ? 1 : 0; return new JObject { { "MSGTYPE", 6 }, { "MSG", m } }; }));
                case 0x61:
                    JObject change = JObject.Parse(arg);
                    JToken old = List("managed").First(m => (int)m["DeviceID"] == (int)change["DeviceID"]);
                    foreach (string key in new[] { "DevName", "HighLim", "LowLim" })
                        old[key] = change[key];
                    break;
                case 0x20:
                    return Wrap(List("history").Where(r => arg == "1" || IsAlarm(r)).Select(r => new JObject { { "MSGTYPE", 2 }, { "MSG", r } }));
                default:
                    return "FALSE";
            }
            Store();
            return "TRUE";
        }

        //"#PWD?key:value,key:value,;>key:value,..."
        static void Save(string text)
        {
            foreach (string pair in text.Split(new[] { ",;>", "," }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = pair.IndexOf(':');
                string key = pair.Substring(0, colon), value = pair.Substring(colon + 1);
                if (writeKeys.ContainsKey(key)) key = writeKeys[key];
                int number;
                if (Settings[key] != null && Settings[key].Type == JTokenType.Integer && int.TryParse(value, out number))
                    Settings[key] = number;
                else
                    Settings[key] = value;
            }
        }

        static string Online()
        {
            return Wrap(List("online").Select(n => new JObject { { "MSG", n } }));
        }

        static string Wrap(IEnumerable<JObject> items)
        {
            return new JObject { { "json", new JArray(items) } }.ToString(Formatting.None);
        }

        //报警：读数高于其节点的 HighLim 或低于 LowLim
        static bool IsAlarm(JToken record)
        {
            JToken node = List("managed").FirstOrDefault(m => (int)m["DeviceID"] == (int)record["DeviceID"]);
            if (node == null) return false;
            return Past(record, node["HighLim"], 1) || Past(record, node["LowLim"], -1);
        }

        static bool Past(JToken record, JToken limits, int sign)
        {
            foreach (JProperty limit in limits.Children<JProperty>())
            {
                string reading = char.ToUpper(limit.Name[0]) + limit.Name.Substring(1);
                double value, bound;
                if (record[reading] != null && double.TryParse((string)record[reading], out value)
                    && double.TryParse((string)limit.Value, out bound) && sign * (value - bound) > 0)
                    return true;
            }
            return false;
        }

        static void Store()
        {
            File.WriteAllText(statePath, state.ToString(Formatting.Indented));
        }
    }
}
