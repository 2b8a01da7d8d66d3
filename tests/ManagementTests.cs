/*
 * Exercises the node management tab (index 4). Open logs in and waits for the three managed nodes
 * that a background read puts in nodeGrid. Selecting a node fills paramGrid with its limits.
 * saveBtn writes the name and limits to the gateway state file, or refuses with a message when a
 * limit is out of bounds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BL280.Tests
{
    /// <summary>管理无线节点 (tab 5) against the stand-in's managed nodes.</summary>
    public class ManagementTests : IDisposable
    {
        //先等读取线程结束，再离开本页
        public void Dispose()
        {
            // The join is bounded to 5 s so a reader that never ends cannot hang the run.
            if (Management.thread != null) Management.thread.Join(5000);
            Ui.Page<Basic>(0);
        }

        static Management Open(out DataGridView nodes, out DataGridView limits)
        {
            Ui.Login();
            var page = Ui.Page<Management>(4);
            nodes = Ui.Get<DataGridView>(page, "nodeGrid");
            limits = Ui.Get<DataGridView>(page, "paramGrid");
            // The local copy exists because a lambda cannot capture an out parameter.
            var grid = nodes;
            Assert.True(Ui.WaitFor(() => grid.Rows.Count == 3));
            return page;
        }

        static string Cell(DataGridView grid, int row, int column)
        {
            return grid.Rows[row].Cells[column].Value.ToString();
        }

        [Fact]
        public void Lists_the_nodes_and_an_edited_name_and_limit_survive_a_refresh()
        {
            DataGridView nodes, limits;
            var page = Open(out nodes, out limits);
            // Take(9) compares only the first nine columns, whatever follows them.
            Assert.Equal(new[] { "3", "会议室空气", "WT102", "A1B2C3D403", "1", "", "22", "50", "500" },
                nodes.Rows[2].Cells.Cast<DataGridViewCell>().Take(9).Select(c => c.Value.ToString()));
            Ui.Run(() => nodes.CurrentCell = nodes.Rows[2].Cells[0]);
            // paramGrid lists one row per measured quantity of the selected node; column 1 is the
            // high limit, as the saved HighLim temp of "30" below shows.
            Assert.Equal(new[] { "二氧化碳", "温度", "湿度" }, limits.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(page, "devNameBox").Text = "新会议室";
                limits.Rows[1].Cells[1].Value = "30";
            });
            Assert.Equal(new[] { "节点保存成功！" }, Ui.Click2(page, "saveBtn"));
            var node = Ui.State["managed"][2];
            Assert.Equal("新会议室", (string)node["DevName"]);
            Assert.Equal("30", (string)node["HighLim"]["temp"]);

            // Clearing the grid before refreshBtn makes the three rows counted next come from a
            // new read, not the old rows.
            Ui.Run(() => nodes.Rows.Clear());
            Ui.Click2(page, "refreshBtn");
            Assert.True(Ui.WaitFor(() => nodes.Rows.Count == 3));
            Assert.Equal("新会议室", Cell(nodes, 2, 1));
            Ui.Run(() => nodes.CurrentCell = nodes.Rows[2].Cells[0]);
            Assert.Equal("30", Cell(limits, 1, 1));
        }

        [Fact]
        public void A_limit_outside_its_bounds_is_refused_and_nothing_is_sent()
        {
            DataGridView nodes, limits;
            var page = Open(out nodes, out limits);
            // The first node is kept as JSON text, so any change to its name or limits after the
            // refused save shows in the comparison.
            string before = Ui.State["managed"][0].ToString();
            Ui.Run(() =>
            {
                nodes.CurrentCell = nodes.Rows[0].Cells[0];
                Ui.Get<TextBox>(page, "devNameBox").Text = "不应保存";
                // "-5" lies outside the 0 to 100 range named in the message, so the save must stop
                // even though the name was edited too.
                limits.Rows[1].Cells[2].Value = "-5";
            });
            Assert.Equal(new[] { "湿度的上下限必须是(0~100)之间的数字！" }, Ui.Click2(page, "saveBtn"));
            Assert.Equal(before, Ui.State["managed"][0].ToString());
        }
    }
}
