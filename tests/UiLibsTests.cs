/*
 * Checks the platform card's upload switch on a temp database. A click stores ZENVOVAN_UP as
 * "True" and turns on CoreManager.IsZenvovan, while InitView only shows the stored value. Dispose
 * resets the static flag, because tests in the Static collection share it.
 */
using LineCore;
using LineData;
using LineMaster.Controls;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    /// <summary>The platform card's upload switch (a CheckButton read from its form's resources).</summary>
    [Collection("Static")]
    public class UiLibsTests : TempDbTest
    {
        public UiLibsTests() : base("uilibs_")
        {
        }

        public override void Dispose()
        {
            CoreManager.IsZenvovan = false;
            base.Dispose();
        }

        [Fact]
        public void ZenvovanUp_ClickSavesAndApplies_ShowingTheSavedValueDoesNot()
        {
            using (var card = new ZenvovanCard())
            {
                var up = field<CheckButton>(card, "vZenvovanUp");
                card.InitView();
                click(up);
                Assert.True(up.IsChecked);
                Assert.Equal("True", ConfigData.GetOne("ZENVOVAN_UP"));
                Assert.True(CoreManager.IsZenvovan);

                // Once the stored value is false, InitView unchecks the button but leaves
                // IsZenvovan true, so showing a value does not apply it.
                ConfigData.UpdateValue("ZENVOVAN_UP", false);
                card.InitView();
                Assert.False(up.IsChecked);
                Assert.True(CoreManager.IsZenvovan);
            }
        }
    }
}
