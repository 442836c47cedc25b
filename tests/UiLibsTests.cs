using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineMaster.Controls;
using Xunit;

namespace LineMaster.Tests
{
    /// <summary>The platform card's upload switch (a CheckButton read from its form's resources).</summary>
    [Collection("Static")]
    public class UiLibsTests : IDisposable
    {
        private readonly string mFile = Path.Combine(Path.GetTempPath(), "uilibs_" + Guid.NewGuid().ToString("N") + ".db");

        public UiLibsTests()
        {
            DataManager.Filename = mFile;
            DataManager.ConnectString = "Data Source = " + mFile + "; Version=3;";
            DataManager.InitDatabase();
        }

        public void Dispose()
        {
            CoreManager.IsZenvovan = false;
            File.Delete(mFile);
        }

        [Fact]
        public void ZenvovanUp_ClickSavesAndApplies_ShowingTheSavedValueDoesNot()
        {
            using (var card = new ZenvovanCard())
            {
                var up = (CheckButton)typeof(ZenvovanCard).GetField("vZenvovanUp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(card);
                card.InitView();
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(up, new object[] { EventArgs.Empty });
                Assert.True(up.IsChecked);
                Assert.Equal("True", ConfigData.GetOne("ZENVOVAN_UP"));
                Assert.True(CoreManager.IsZenvovan);

                ConfigData.UpdateValue("ZENVOVAN_UP", false);
                card.InitView();
                Assert.False(up.IsChecked);
                Assert.True(CoreManager.IsZenvovan);
            }
        }
    }
}
