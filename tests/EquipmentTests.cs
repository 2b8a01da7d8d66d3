/*
 * Drives the wireless-node configuration tab (index 3) through Form1's own controls. startBtn
 * fills nodeGrid from the gateway's online node list. configBtn rewrites the selected row and the
 * state file's node. Leaving the tab must stop Equipment.thread and close Equipment.sp.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BL280.Tests
{
    /// <summary>配置无线节点 (tab 4) against the stand-in's nodes online.</summary>
    public class EquipmentTests : IDisposable
    {
        //离开本页，停止接收线程
        public void Dispose()
        {
            Ui.Page<Basic>(0);
        }

        static string[] Row(DataGridView grid, int i)
        {
            // Each cell's Value is turned into a string in column order, which is the shape of the
            // expected arrays below.
            return grid.Rows[i].Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray();
        }

        [Fact]
        public void Start_lists_the_nodes_online_and_configure_changes_a_node()
        {
            Ui.Login();
            var page = Ui.Page<Equipment>(3);
            var grid = Ui.Get<DataGridView>(page, "nodeGrid");
            Ui.Click2(page, "startBtn");
            var online = (JArray)Ui.State["online"];
            // Rows come from a background reader, so the test polls until the grid holds as many
            // rows as the state file's online array.
            Assert.True(Ui.WaitFor(() => grid.Rows.Count == online.Count));
            // Row 2 is the third online node. Column 4 holds the baud and column 6 the verify type
            // as its combo index; configuring below changes them from 9600 and 0 to 19200 and 2.
            Assert.Equal(new[] { "3", "A1B2C3D403", "WT102", "二氧化碳温湿度传感器", "9600", "8", "0", "1" }, Row(grid, 2));

            Ui.Run(() =>
            {
                // Selecting the row first decides which node configBtn acts on.
                grid.CurrentCell = grid.Rows[2].Cells[0];
                Ui.Get<TextBox>(page, "devIdBox").Text = "33";
                Ui.Get<ComboBox>(page, "baudCombo").Text = "19200";
                Ui.Get<ComboBox>(page, "verifyTypeCombo").SelectedIndex = 2;
            });
            Ui.Click2(page, "configBtn");
            Assert.True(Ui.WaitFor(() => Row(grid, 2)[0] == "33"));
            Assert.Equal(new[] { "33", "A1B2C3D403", "WT102", "二氧化碳温湿度传感器", "19200", "8", "2", "1" }, Row(grid, 2));
            // Re-reading the state file checks that the new DevID and baud reached the gateway,
            // not only the grid.
            var node = Ui.State["online"][2];
            Assert.Equal(33, (int)node["DevID"]);
            Assert.Equal("19200", (string)node["baud"]);

            // toolStripMenuItem7 toggles the language, so the finally clicks it again to restore
            // Chinese for later tests even when the assertion fails.
            Ui.Click("toolStripMenuItem7");
            try { Assert.Equal("CO2, temperature and humidity sensor", Row(grid, 2)[3]); }
            finally { Ui.Click("toolStripMenuItem7"); }
        }

        [Fact]
        public void Leaving_the_tab_stops_the_reader_and_frees_the_port_for_the_menu()
        {
            Ui.Login();
            var page = Ui.Page<Equipment>(3);
            Ui.Click2(page, "startBtn");
            Assert.True(Ui.WaitFor(() => Ui.Get<DataGridView>(page, "nodeGrid").Rows.Count > 0));
            // Checking both statics while reading runs makes the null and closed checks below
            // prove that the tab change stopped them.
            Assert.True(Equipment.thread != null && Equipment.sp.IsOpen);
            Ui.Page<Basic>(0);
            Assert.Null(Equipment.thread);
            Assert.False(Equipment.sp.IsOpen);
            // A successful menu read shows the serial port is usable by Form1 again.
            Assert.Equal(new[] { "读取设备配置成功！" }, Ui.Click("toolStripMenuItem1"));
        }
    }
}
