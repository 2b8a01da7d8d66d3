/*
 * Declares the shapes that Newtonsoft.Json reads from and writes to JSON text, all nested inside
 * Entity. Most messages share one envelope: a root with an integer MSGTYPE beside a MSG object, as
 * in BasicRoot, TimeRoot, VerRoot, Json and ManageJson. The list roots wrap several such items
 * under a key named json. The types hold no logic and share no state, so every check on ranges,
 * units or meaning lies with the code that reads them. Unless a JsonProperty attribute says
 * otherwise, each JSON key is the property name.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BL280
{
    /// <summary>
    /// Entity has no members of its own and only groups the nested types, so outside code names
    /// them as Entity.BasicMSG, Entity.MSG and so on.
    /// </summary>
    public class Entity
    {
        /// <summary>
        /// 设备类型
        /// </summary>
        public enum DEV_TYPE  // 子类型
        {
            /// <summary>
            /// Only the first member has a fixed value, 1, and each later one counts up from the
            /// one before it. The numbers therefore follow declaration order, not the digits in the
            /// names: DEV_WT107 is 1, DEV_WT102 is 4, DEV_WT100 is 5 and DEV_WT111 is 12. Zero has
            /// no name. Inserting or reordering members shifts every value after that point.
            /// </summary>
            DEV_WT107 = 1,
            DEV_WT108,
            DEV_WT109,
            DEV_WT102,
            DEV_WT100,
            DEV_WT103,
            DEV_WT104,
            DEV_WT105,
            DEV_WT106,
            DEV_WT101,
            DEV_WT110,
            DEV_WT111,
        }


        /// <summary>
        /// Holds the whole settings and status record in one flat object. When a key is missing
        /// from the JSON, Newtonsoft leaves the property at its initial value: 0 for ints and null
        /// for strings. Many settings, such as GprsPort, LocalPort and GprsBeatHeart, are typed
        /// string while others such as GprsMode are int, so the string ones get no numeric check
        /// during deserialization.
        /// </summary>
        public class BasicMSG
        {

            public int NetLinkPriority
            {
                get;
                set;
            }

            /// <summary>
            /// The JSON key is bat. Renaming the C# property keeps the wire name, but changing this
            /// attribute changes it.
            /// </summary>
            [JsonProperty("bat")]
            public int BatteryLevel
            {
                get;
                set;
            }

            /// <summary>
            /// Read from and written to the key det5V instead of the property name.
            /// </summary>
            [JsonProperty("det5V")]
            public int Detect5Volt
            {
                get;
                set;
            }

            /// <summary>
            /// When reading, Newtonsoft falls back to a case-insensitive match between keys and
            /// property names. When writing, it uses the name exactly as declared, so this property
            /// is written as deviceId.
            /// </summary>
            public string deviceId
            {
                get;
                set;
            }

            /// <summary>
            /// The date, the time and the week are three separate strings with no parsing, so any
            /// text the sender puts here passes through unchecked. TimeMSG and MSG reuse the same
            /// key names.
            /// </summary>
            public string year_month_day
            {
                get;
                set;
            }

            public string hour_min_sec
            {
                get;
                set;
            }

            public string week
            {
                get;
                set;
            }

            public string deviceMode
            {
                get;
                set;
            }

            public string version
            {
                get;
                set;
            }

            /// <summary>
            /// Maps the key Dhcp to an int rather than a bool, so whatever numbers the sender uses
            /// reach the caller as they are.
            /// </summary>
            [JsonProperty("Dhcp")]
            public int DhcpEnabled
            {
                get;
                set;
            }

            public string imei
            {
                get;
                set;
            }

            public int siglevel
            {
                get;
                set;
            }

            public string password
            {
                get;
                set;
            }

            public string DeviceName
            {
                get;
                set;
            }

            public int GprsMode
            {
                get;
                set;
            }

            public int Language
            {
                get;
                set;
            }

            public string GprsUsr
            {
                get;
                set;
            }

            public string GprsPwd
            {
                get;
                set;
            }

            public string GprsIP
            {
                get;
                set;
            }

            public string GprsPort
            {
                get;
                set;
            }

            public string GprsBeatHeart
            {
                get;
                set;
            }

            public string GprsFreeOffline
            {
                get;
                set;
            }

            public string GprsRetryCnt
            {
                get;
                set;
            }

            public string GprsReconnSec
            {
                get;
                set;
            }

            public string GprsRegDat
            {
                get;
                set;
            }

            public string GprsServerAckReg
            {
                get;
                set;
            }

            public string GprsServerKickOff
            {
                get;
                set;
            }

            public string GprsHeartCont
            {
                get;
                set;
            }

            public string GprsServerAckHeart
            {
                get;
                set;
            }

            public int GprsRegMode
            {
                get;
                set;
            }

            public int Rj45Mode
            {
                get;
                set;
            }

            public string LocalIp
            {
                get;
                set;
            }

            public string LocalPort
            {
                get;
                set;
            }

            public string SubNetMask
            {
                get;
                set;
            }

            public string GateIp
            {
                get;
                set;
            }

            public string DNSIP1
            {
                get;
                set;
            }

            public string DNSIP2
            {
                get;
                set;
            }

            /// <summary>
            /// The Eth settings mirror the Gprs ones through matching suffixes such as BeatHeart,
            /// RetryCnt, RegDat, ServerKickOff and ServerAckHeart, but GprsReconnSec has no Eth
            /// counterpart. EthFreeoffline has a lower-case o, unlike GprsFreeOffline, and that
            /// spelling is the key written out.
            /// </summary>
            public string EthTarIP
            {
                get;
                set;
            }

            public string EthTarTCPPort
            {
                get;
                set;
            }

            public string EthBeatHeart
            {
                get;
                set;
            }

            public string EthFreeoffline
            {
                get;
                set;
            }

            public string EthRetryCnt
            {
                get;
                set;
            }

            public string EthRegDat
            {
                get;
                set;
            }

            public string EthServerAckReg
            {
                get;
                set;
            }

            public string EthServerKickOff
            {
                get;
                set;
            }

            public string EthHeartCont
            {
                get;
                set;
            }

            public string EthServerAckHeart
            {
                get;
                set;
            }

            public int EthRegMode
            {
                get;
                set;
            }
            public string MqttSubTopic
            {
                get;
                set;
            }

            /// <summary>
            /// The lower-case t in MqttPubtopic differs from MqttSubTopic, and each exact spelling
            /// is what serialization writes.
            /// </summary>
            public string MqttPubtopic
            {
                get;
                set;
            }

            public string MqttDeviceId
            {
                get;
                set;
            }

            public string MqttUserName
            {
                get;
                set;
            }

            public string MqttPwd
            {
                get;
                set;
            }

            public string MqttRepTim
            {
                get;
                set;
            }

            /// <summary>
            /// MqttRepData is an int while the neighbouring MqttRepTim is a string, so each JSON
            /// value must match its own type.
            /// </summary>
            public int MqttRepData
            {
                get;
                set;
            }
            public string ProductKey
            {
                get;
                set;
            }

            /// <summary>
            /// DeviceName_Could is a separate key from DeviceName, and serialization writes both.
            /// </summary>
            public string DeviceName_Could
            {
                get;
                set;
            }

            public string DeviceSecret
            {
                get;
                set;
            }

            public string HWServer
            {
                get;
                set;
            }

            public string HWDevId
            {
                get;
                set;
            }

            public string HWDevSecret
            {
                get;
                set;
            }

            public string HWSerId
            {
                get;
                set;
            }

            public int AliyunSet
            {
                get;
                set;
            }

            public string Workfreq
            {
                get;
                set;
            }

            public string TerminalRepCycle
            {
                get;
                set;
            }

            public int EthDatType
            {
                get;
                set;
            }

            public int GprsDatType
            {
                get;
                set;
            }

            /// <summary>
            /// This is the only property with an initial value. A BasicMSG built in code, or read
            /// from JSON without this key, is written back with an empty string here, while the
            /// other unset strings are written as null.
            /// </summary>
            public string GprsApn { get; set; } = string.Empty;
        }

        /// <summary>
        /// Pairs a message type number with a BasicMSG payload. Nothing here ties a MSGTYPE value
        /// to a payload shape, so the reader must pick the root class by that number. JSON read
        /// into the wrong root simply leaves unmatched properties at their defaults.
        /// </summary>
        public class BasicRoot
        {

            public int MSGTYPE
            {
                get;
                set;
            }

            /// <summary>
            /// Null when the JSON has no MSG key or holds null there, so check it before reading
            /// its properties.
            /// </summary>
            public Entity.BasicMSG MSG
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Carries only the three date and time strings, with the same keys as in BasicMSG, so a
        /// time-only message can be read without the full settings record.
        /// </summary>
        public class TimeMSG
        {
            public string year_month_day
            {
                get;
                set;
            }

            public string hour_min_sec
            {
                get;
                set;
            }

            public string week
            {
                get;
                set;
            }
        }

        public class TimeRoot
        {

            public int MSGTYPE
            {
                get;
                set;
            }

            public Entity.TimeMSG MSG
            {
                get;
                set;
            }
        }
        /// <summary>
        /// A subset of BasicMSG made of deviceMode, version, imei and siglevel, using the same keys
        /// and types.
        /// </summary>
        public class VerMSG
        {
            public string deviceMode
            {
                get;
                set;
            }

            public string version
            {
                get;
                set;
            }
            public string imei
            {
                get;
                set;
            }

            public int siglevel
            {
                get;
                set;
            }
        }

        public class VerRoot
        {

            public int MSGTYPE
            {
                get;
                set;
            }

            public Entity.VerMSG MSG
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Wraps just the Language int that BasicMSG also carries.
        /// </summary>
        public class Lang
        {

            public int Language
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Groups one of each envelope type. Every property starts null and stays null unless it is
        /// set; none of them is derived from the others.
        /// </summary>
        public class Root
        {
            public BasicRoot basicRoot { get; set; }

            public Entity.TimeRoot timeRoot
            {
                get;
                set;
            }

            public Entity.VerRoot verRoot
            {
                get;
                set;
            }

            /// <summary>
            /// Here the key Language expects a JSON object that becomes a Lang, while in BasicMSG
            /// the same key holds a plain int.
            /// </summary>
            public Entity.Lang Language
            {
                get;
                set;
            }
        }




        /// <summary>
        /// baud, dataLen, verifyType and stopLen are strings, while DevID, type and isNode are
        /// ints. Non-numeric text under one of the int keys makes deserialization fail, but the
        /// string ones accept any text.
        /// </summary>
        public class OnlineMSG
        {

            public int DevID
            {
                get;
                set;
            }

            public string DevUid
            {
                get;
                set;
            }

            public int type
            {
                get;
                set;
            }

            public string baud
            {
                get;
                set;
            }

            public string dataLen
            {
                get;
                set;
            }

            public string verifyType
            {
                get;
                set;
            }

            public string stopLen
            {
                get;
                set;
            }

            public int isNode
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Expects its list under the key json. Each item is an OnlineRoot, which, unlike the other
        /// envelopes, has no MSGTYPE. By default Newtonsoft ignores a MSGTYPE key sent with such an
        /// item.
        /// </summary>
        public class LOnlineRoot
        {

            public List<OnlineRoot> json
            {
                get;
                set;
            }
        }
        public class OnlineRoot
        {

            public Entity.OnlineMSG MSG
            {
                get;
                set;
            }
        }

        /// <summary>
        /// One reading record. Tvoc, SoilTemp and SoilHumi are strings that keep the text as sent,
        /// while Illu, Temp, Humi, Soil and Co2 are ints that need whole numbers in the JSON.
        /// </summary>
        public class MSG
        {
            public string year_month_day
            {
                get;
                set;
            }

            public string hour_min_sec
            {
                get;
                set;
            }

            public int BatVal
            {
                get;
                set;
            }

            public int GSM
            {
                get;
                set;
            }

            public int DeviceID
            {
                get;
                set;
            }

            public int DevType
            {
                get;
                set;
            }

            public int Illu
            {
                get;
                set;
            }

            public int Temp
            {
                get;
                set;
            }

            public int Humi
            {
                get;
                set;
            }

            /// <summary>
            /// The key Tvoc is read as text into TvocValue.
            /// </summary>
            [JsonProperty("Tvoc")]
            public string TvocValue
            {
                get;
                set;
            }

            public string SoilTemp
            {
                get;
                set;
            }

            public string SoilHumi
            {
                get;
                set;
            }

            public int Soil
            {
                get;
                set;
            }

            /// <summary>
            /// The key Co2 is read as an int into Co2Value. ManageMSG and ManageMSG_two keep their
            /// Co2 as a string instead.
            /// </summary>
            [JsonProperty("Co2")]
            public int Co2Value
            {
                get;
                set;
            }
        }

        public class Json
        {

            public int MSGTYPE
            {
                get;
                set;
            }

            public Entity.MSG MSG
            {
                get;
                set;
            }
        }

        /// <summary>
        /// A JSON empty array under json gives an empty list, and a missing json key leaves the
        /// list null.
        /// </summary>
        public class HistoryRoot
        {

            public List<Json> json
            {
                get;
                set;
            }
        }





        /// <summary>
        /// Uses the same seven keys as LowLimits, all as strings. Comparing a limit with an int
        /// reading from MSG needs a parse first, and nothing here checks that a high limit lies
        /// above the low one.
        /// </summary>
        public class HighLim
        {

            public string illu
            {
                get;
                set;
            }

            public string temp
            {
                get;
                set;
            }

            public string humi
            {
                get;
                set;
            }

            public string co2
            {
                get;
                set;
            }

            public string tvoc
            {
                get;
                set;
            }

            public string soilHumi
            {
                get;
                set;
            }

            public string soilTemp
            {
                get;
                set;
            }
        }

        public class LowLimits
        {

            public string illu
            {
                get;
                set;
            }

            public string temp
            {
                get;
                set;
            }

            public string humi
            {
                get;
                set;
            }

            public string co2
            {
                get;
                set;
            }

            public string tvoc
            {
                get;
                set;
            }

            public string soilHumi
            {
                get;
                set;
            }

            public string soilTemp
            {
                get;
                set;
            }
        }

        /// <summary>
        /// DeviceID, Type and IsExist are typed object, so Newtonsoft stores whatever JSON value
        /// arrives: a number as a boxed long, a string as a string. ManageMSG declares the same
        /// three keys as int, so the two classes accept different inputs for the same keys.
        /// </summary>
        public class ManageMSG_one
        {
            public object DeviceID
            {
                get;
                set;
            }

            public object Type
            {
                get;
                set;
            }

            public string Describe1
            {
                get;
                set;
            }
            public string Describe2
            {
                get;
                set;
            }
            public string Describe3
            {
                get;
                set;
            }
            public string Describe4
            {
                get;
                set;
            }
            public string Describe5
            {
                get;
                set;
            }
            public string Describe6
            {
                get;
                set;
            }
            public string Describe7
            {
                get;
                set;
            }
            public object IsExist
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Carries the seven value keys as strings. ManageMSG holds the same seven directly, next
        /// to its two limit objects.
        /// </summary>
        public class ManageMSG_two
        {


            public string Illu
            {
                get;
                set;
            }

            public string Temp
            {
                get;
                set;
            }

            public string Humi
            {
                get;
                set;
            }

            public string Co2
            {
                get;
                set;
            }

            public string Tvoc
            {
                get;
                set;
            }

            public string SoilHumi
            {
                get;
                set;
            }

            public string SoilTemp
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Combines identity fields (DeviceID, MAC, DevName, DevUniId), seven description strings,
        /// Type and IsExist, the two limit objects and current values for the seven keys. HighLim
        /// and LowLim stay null unless the JSON holds objects under those keys.
        /// </summary>
        public class ManageMSG
        {
            public int DeviceID
            {
                get;
                set;
            }
            public string MAC
            {
                get;
                set;
            }
            public string DevName
            {
                get;
                set;
            }
            public string Describe1
            {
                get;
                set;
            }
            public string Describe2
            {
                get;
                set;
            }
            public string Describe3
            {
                get;
                set;
            }
            public string Describe4
            {
                get;
                set;
            }
            public string Describe5
            {
                get;
                set;
            }
            public string Describe6
            {
                get;
                set;
            }
            public string Describe7
            {
                get;
                set;
            }
            public int Type
            {
                get;
                set;
            }
            public int IsExist
            {
                get;
                set;
            }
            /// <summary>
            /// This property shares its name with its type, and its JSON key is HighLim. The
            /// sibling property of type LowLimits uses the key LowLim.
            /// </summary>
            public HighLim HighLim
            {
                get;
                set;
            }

            public LowLimits LowLim
            {
                get;
                set;
            }

            public string DevUniId
            {
                get;
                set;
            }

            public string Illu
            {
                get;
                set;
            }

            public string Temp
            {
                get;
                set;
            }

            public string Humi
            {
                get;
                set;
            }

            public string Co2
            {
                get;
                set;
            }

            public string Tvoc
            {
                get;
                set;
            }

            public string SoilHumi
            {
                get;
                set;
            }

            public string SoilTemp
            {
                get;
                set;
            }

            public int isLast
            {
                get;
                set;
            }
        }

        public class ManageJson
        {

            public int MSGTYPE
            {
                get;
                set;
            }

            public ManageMSG MSG
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Expects a list of ManageJson envelopes under the key json. As with the other list roots,
        /// a missing key leaves the list null.
        /// </summary>
        public class ManageRoot
        {

            public List<ManageJson> json
            {
                get;
                set;
            }
        }
    }
}
