/*
 * Opens the run page's field, ascent and ferment dialogs directly and drives them through their
 * private fields and handlers with Ui.field and Ui.call. The temp database holds one tank group
 * with IsMeal false, a branch group tied to it, and branch 3 with two fields. MealManager is
 * initialized after that data is inserted and is stopped in Dispose. The last test compares the
 * centre pixel of a CheckButton before and after a click, and checks that an icon's corner pixel
 * is opaque.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.V3;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    /// <summary>
    /// The WinForms dialogs the run-page cards open (field, ascent, ferment), under Xvfb on a temp
    /// database with one tank group (meals off) and one branch of two fields.
    /// </summary>
    [Collection("Static")]
    public class UiRunCardsTests : TempDbTest
    {
        public UiRunCardsTests() : base("uicards_")
        {
            var db = DataManager.GetDb();
            int group = db.Insertable(new TankGroupModel { No = 1, IsMeal = false }).ExecuteReturnIdentity();
            int branchGroup = db.Insertable(new BranchGroupModel { No = 1, TankGroupId = group, TankGroupNo = 1 }).ExecuteReturnIdentity();
            // The first field has 5 head, a birthday from GetBirthday(20) and LittleNum 2; the
            // second field has 4 head and serves as the one that must stay untouched.
            BranchData.AddOne(new BranchModel { No = 3, GroupId = branchGroup, FieldList = new List<LineData.FieldInfo> {
                new LineData.FieldInfo { No = 1, Num = 5, Birthday = BranchData.GetBirthday(20), LittleNum = 2 }, new LineData.FieldInfo { No = 2, Num = 4 } } });
            // Init is called only once the tank group and branch rows exist.
            MealManager.Init();
        }

        public override void Dispose()
        {
            // Stopped before the base class deletes the database file.
            MealManager.Stop();
            base.Dispose();
        }

        [Fact]
        public void Field_SavesHeadCountAndClearsBirthdayWhenEmptied()
        {
            var branch = BranchData.GetList(null)[0];
            using (var form = new Field())
            {
                // Index 0 selects the first field, the one that has a birthday.
                form.SetData(branch, 0);
                // A head count of 0 is expected to clear the birthday to 0 too, while the second
                // field keeps its 4.
                field<System.Windows.Forms.Control>(form, "vNum").Text = "0";
                // The handler is invoked by name with a null sender and empty args, as a button
                // click would.
                call(form, "vSave_Click");
            }
            var field = BranchData.GetList(null)[0].FieldList[0];
            Assert.Equal(0, field.Num);
            Assert.Equal(0, field.Birthday);
            Assert.Equal(4, BranchData.GetList(null)[0].FieldList[1].Num);
        }

        [Fact]
        public void AscentAndFermentFunc_SaveTheTransportStir()
        {
            var db = DataManager.GetDb();
            // Neither row sets TransportStir; after the Changed handlers run, both are expected to
            // read 1.
            int ascentId = db.Insertable(new AscentModel { No = 2, StirNum = 5, HighLow = 1 }).ExecuteReturnIdentity();
            int fermentId = db.Insertable(new FermentModel { No = 4 }).ExecuteReturnIdentity();
            using (var form = new AscentFunc())
            {
                // GetList()[0] is the only ascent row, the one inserted above.
                form.SetData(AscentData.GetList()[0], false);
                field<Controls.CheckButton>(form, "vTransportStir").IsChecked = true;
                call(form, "vTransportStir_Changed");
            }
            using (var form = new FermentFunc())
            {
                form.SetData(FermentData.GetOne(fermentId));
                field<Controls.CheckButton>(form, "vTransportStir").IsChecked = true;
                call(form, "vTransportStir_Changed");
            }
            Assert.Equal(1, AscentData.GetList().Find(t => t.Id == ascentId).TransportStir);
            Assert.Equal(1, FermentData.GetOne(fermentId).TransportStir);
        }

        [Fact]
        public void Placeholders_ASwitchDrawsItsState_AnIconButtonIsSeen()
        {
            using (var form = new System.Windows.Forms.Form())
            {
                var page = new ParamV3();
                form.Controls.Add(page);
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                var hot = field<Controls.CheckButton>(page, "vHot");
                Func<Color> drawn = () =>
                {
                    using (var image = new Bitmap(hot.Width, hot.Height))
                    {
                        hot.DrawToBitmap(image, new Rectangle(0, 0, hot.Width, hot.Height));
                        // The centre pixel stands for the drawn on/off state, and a click must
                        // change it.
                        return image.GetPixel(hot.Width / 2, hot.Height / 2);
                    }
                };
                var unchecked_ = drawn();
                click(hot);
                Assert.True(hot.IsChecked);
                Assert.NotEqual(unchecked_, drawn());
            }
            using (var form = new Field())
            {
                var close = (Bitmap)field<System.Windows.Forms.Control>(form, "vClose").BackgroundImage;
                // An alpha of 255 at (0, 0) shows that the close button's background image was
                // loaded with an opaque corner.
                Assert.Equal(255, close.GetPixel(0, 0).A);
            }
        }
    }
}
