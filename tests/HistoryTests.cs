/*
 * Checks the history tab (index 5) and the alarm tab (index 6), both holding a History page,
 * against the gateway state file. The history tab must list every record in order. The alarm tab
 * must list only records whose readings cross a limit of their managed node. Records are matched
 * by the time text in grid column 1.
 */
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BL280.Tests
{
    /// <summary>历史记录 (tab 6) and 报警记录 (tab 7) against the stand-in's records.</summary>
    public class HistoryTests
    {
        static string[] Times(int tab)
        {
            Ui.Login();
            var page = Ui.Page<History>(tab);
            var grid = Ui.Get<DataGridView>(page, "recordGrid");
            // readBtn must show no message box at all.
            Assert.Empty(Ui.Click2(page, "readBtn"));
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray();
        }

        //读数高于其节点的上限或低于下限
        static bool Past(JToken record)
        {
            var node = Ui.State["managed"].First(m => (int)m["DeviceID"] == (int)record["DeviceID"]);
            return ((JObject)node["HighLim"]).Properties().Any(p =>
            {
                // Limit keys start lower case (temp) while record keys start upper case, so temp
                // becomes Temp.
                string key = char.ToUpper(p.Name[0]) + p.Name.Substring(1);
                string low = (string)node["LowLim"][p.Name];
                // An empty limit means no bound on that side: with HighLim temp "30" and LowLim
                // temp "", Temp 31 alarms and Temp -10 does not.
                return (string)p.Value != "" && double.Parse((string)record[key]) > double.Parse((string)p.Value)
                    || low != "" && double.Parse((string)record[key]) < double.Parse(low);
            });
        }

        [Fact]
        public void History_tab_lists_the_gateway_s_records()
        {
            var records = Ui.State["history"];
            Assert.Equal(records.Select(r => (string)r["hour_min_sec"]), Times(5));
            Ui.Page<Basic>(0);
        }

        [Fact]
        public void Alarm_tab_lists_exactly_the_records_past_their_node_s_limits()
        {
            var expected = Ui.State["history"].Where(Past).Select(r => (string)r["hour_min_sec"]).ToArray();
            // Without this guard, a state file with no alarming records would let the equality
            // pass trivially.
            Assert.NotEmpty(expected);
            Assert.Equal(expected, Times(6));
            Ui.Page<Basic>(0);
        }
    }
}
