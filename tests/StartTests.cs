/*
 * Checks Form1's start state, which Ui captured before any test logged in. The startup read fails
 * with its message, and tab 0 holds an empty Basic page. Form1.nodesEntity holds node types 1 to
 * 12, with names matching DeviceHelper, and each parameter has one maximum above one minimum.
 */
using System.Linq;
using Xunit;

namespace BL280.Tests
{
    public class StartTests
    {
        [Fact]
        public void Form1_starts_with_an_empty_first_page_reports_the_failed_startup_read_and_loads_the_twelve_node_types()
        {
            Assert.True(Ui.Form.IsHandleCreated);
            Assert.Equal(new[] { "读取设备配置失败！" }, Ui.StartMessages);
            Assert.IsType<Basic>(Ui.StartPage);
            Assert.Equal("", Ui.Get<System.Windows.Forms.TextBox>(Ui.StartPage, "deviceNameBox").Text);
            var types = Form1.nodesEntity.nodeTypes;
            Assert.Equal(Enumerable.Range(1, 12), types.Select(t => t.type).OrderBy(t => t));
            var pub = new DeviceHelper();
            Assert.All(types, t => Assert.Equal(pub.GetTypeNumToStr(t.type), t.name));
            Assert.All(types.SelectMany(t => t.nodeParams), p =>
            {
                Assert.Single(p.maxNums);
                Assert.Single(p.minNums);
                Assert.True(p.maxNums[0].num > p.minNums[0].num);
            });
        }
    }
}
