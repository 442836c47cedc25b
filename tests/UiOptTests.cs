/*
 * Moves the second start operation of the Charge group up one row on the OptV3 page. The new order
 * is then checked in three places: the grid, OptData, and OptParser's private static mOpts cache,
 * read by reflection. The expected list swaps the first two codes and keeps the rest, so [a, b, c]
 * becomes [b, a, c].
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.V3;
using Xunit;

namespace LineMaster.Tests
{
    /// <summary>The 操作 settings page (OptV3 hosting the Opt form) on a temp database.</summary>
    [Collection("Static")]
    public class UiOptTests : TempDbTest
    {
        public UiOptTests() : base("uiopt_")
        {
        }

        [Fact]
        public void OptV3_StartStepUp_SavesNewOrderAndReloadsOptParser()
        {
            var codes = OptData.GetList(OptGroup.Charge.Code, 0).Select(t => t.OptCode).ToList();
            using (var form = new Form())
            {
                var page = new OptV3();
                form.Controls.Add(page);
                form.Show();
                Application.DoEvents();
                var opt = (Opt)page.Controls[0];
                // The hosted Opt form is expected to open on the Charge group.
                Assert.Equal(OptGroup.Charge.Name, ((ListBox)opt.Controls["vOpt"]).Text);
                var grid = (DataGridView)opt.Controls["vStart"];
                // Selecting row 1 requires the new database to hold at least two Charge start
                // operations.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                ((Button)opt.Controls["vStartUp"]).PerformClick();
                Assert.Equal(codes[1], ((OptModel)grid.Rows[0].DataBoundItem).OptCode);
            }

            var expected = new List<string> { codes[1], codes[0] }.Concat(codes.Skip(2)).ToList();
            Assert.Equal(expected, OptData.GetList(OptGroup.Charge.Code, 0).Select(t => t.OptCode));
            // If the cache matches the saved order, the save has also reloaded OptParser.
            var opts = (Dictionary<string, Dictionary<int, List<OptModel>>>)typeof(OptParser).GetField("mOpts", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal(expected, opts[OptGroup.Charge.Code][0].Select(t => t.OptCode));
        }
    }
}
