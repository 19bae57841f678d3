using System;
using System.Data;
using System.Drawing;
using System.Linq;
using IDCardScanner.UC;
using Xunit;

namespace IDCardScanner.Tests
{
    [Collection("App")]
    public class DataTests
    {
        private const string CCCD = "079200000001";
        private readonly AppFixture App;

        public DataTests(AppFixture app)
        {
            App = app;
            AppFixture.DeletePerson(CCCD);
        }

        private static DataTable Rows(string table)
        {
            return DBMgr.Query("SELECT * FROM " + table + " WHERE CCCD = @CCCD ORDER BY " + (table == "appear" ? "id" : "CCCD"), new { CCCD = CCCD });
        }

        [Fact]
        public void SaveChecksInThenOutOnTheSameVisit()
        {
            App.Ui(() =>
            {
                App.Call("DisplayResult", CCCD + "||Nguyễn Văn Đức|05061985|Nam|12 Lê Lợi, Huế|01012022");
                App.Ctl("txt_phone").Text = "0900111222";
                App.Ctl("txt_note").Text = "Giao hàng";
                App.Combo("cb_group").SelectedIndex = 1;
                App.Get<System.Windows.Forms.PictureBox>("picFront").Image = new Bitmap(40, 30);
                App.Save();
            });

            DataRow person = Rows("person").Rows[0];
            Assert.Equal(1, person["count"]);
            Assert.Equal(States.Vao, person["state"]);
            Assert.Equal("Nguyen Van Duc", person["fullName_ascii"]);
            Assert.Equal("0900111222", person["phone"]);
            Assert.Equal(2, person["personGroup_id"]);
            Assert.Equal(new DateTime(1985, 6, 5), person["birthday"]);
            DataRow appear = Rows("appear").Rows[0];
            Assert.Equal("Giao hàng", appear["note"]);
            Assert.Equal(DBNull.Value, appear["timeCheckout"]);
            Assert.True(System.IO.File.Exists((string)appear["imageFront"]));
            Assert.Equal(DBNull.Value, appear["imageBack"]);
            Assert.Equal("Lưu thành công", App.Ui(() => App.StatusLabel().Text));
            Assert.Equal("", App.Text("txt_cccd"));

            // Photo names carry the second of the save.
            System.Threading.Thread.Sleep(1000);
            App.Ui(() =>
            {
                App.Call("DisplayResult", CCCD + "||Nguyễn Văn Đức|05061985|Nam|12 Lê Lợi, Huế|01012022");
                App.Save();
            });

            person = Rows("person").Rows[0];
            Assert.Equal(1, person["count"]);
            Assert.Equal(States.Ra, person["state"]);
            DataTable appears = Rows("appear");
            Assert.Single(appears.Rows);
            Assert.Equal(States.Ra, appears.Rows[0]["state"]);
            Assert.NotEqual(DBNull.Value, appears.Rows[0]["timeCheckout"]);
            Assert.Equal("0900111222", appears.Rows[0]["phone"]);

            UCCCCD[] cards = App.Ui(() => App.Get<System.Windows.Forms.Control>("panelResult").Controls.Cast<UCCCCD>().ToArray());
            Assert.NotNull(cards[cards.Length - 2].picFront.Image);
            Assert.EndsWith("(" + States.Ra + ")", cards.Last().lbl_count.Text);
            Assert.Equal("CCCD: " + CCCD, cards.Last().lbl_cccd.Text);
            Assert.Null(cards.Last().picFront.Image);
            Assert.Equal(210, cards.Last().group1.Height);
        }

        [Fact]
        public void HiddenNumbersAreShownShortButLookedUpAndSavedInFull()
        {
            try
            {
                Program.hideText = true;
                DBMgr.Execute("INSERT INTO person (CCCD, phone, count, state) VALUES (@CCCD, '0977', 1, @state)", new { CCCD = CCCD, state = States.Ra });
                App.Ui(() =>
                {
                    App.Call("DisplayResult", CCCD + "|123456789|Nguyễn Văn Đức|05061985|Nam|Huế");
                    Assert.Equal("07920", App.Ctl("txt_cccd").Text);
                    Assert.Equal("0977", App.Ctl("txt_phone").Text);
                    App.Save();
                });

                DataRow person = Rows("person").Rows[0];
                Assert.Equal(2, person["count"]);
                Assert.Equal("123456789", person["CMND"]);
                Assert.Equal("123456789", Rows("appear").Rows[0]["CMND"]);
                Assert.Empty(DBMgr.Query("SELECT * FROM person WHERE CCCD = '07920'").Rows);
            }
            finally
            {
                App.ApplyTestSettings();
                AppFixture.DeletePerson("07920");
            }
        }

        [Theory]
        [InlineData(1, false, "Relay 0: channel 1 on", "Zebra: LED 1 on")]
        [InlineData(2, true, "Relay 0: channel 2 on", "Zebra: LED 3 on")]
        public void LookUpShowsThePersonAndSignalsTheirGroup(int group, bool warning, string relay, string zebra)
        {
            App.Ui(() =>
            {
                App.Ctl("txt_cccd").Text = CCCD;
                App.Call("txt_cccd_KeyUp", null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
            });
            Assert.Equal("0", App.Text("txt_count"));

            DBMgr.Execute("INSERT INTO person (CCCD, phone, count, state, personGroup_id) VALUES (@CCCD, '0988', 3, @state, @group)",
                new { CCCD = CCCD, state = States.Ra, group = group });
            App.ClearOutput();
            App.Ui(() => App.Call("txt_cccd_KeyUp", null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return)));

            Assert.Equal("0988", App.Text("txt_phone"));
            Assert.Equal("3", App.Text("txt_count"));
            Assert.Equal(group - 1, App.Ui(() => App.Combo("cb_group").SelectedIndex));
            Assert.Equal(warning, App.Ui(() => App.Ctl("panel_warning").Visible));
            Assert.Equal("Nhóm: " + (warning ? "Cảnh báo" : "Khách"), App.Text("lbl_warning"));
            AppFixture.WaitFor(() => App.Output().Contains(relay) && App.Output().Contains(zebra));
        }

        [Fact]
        public void SaveStopsPastTheTrialLimit()
        {
            try
            {
                while (AppearMgr.CountTotalAppear() <= Program.MAX_TRIAL)
                {
                    DBMgr.Execute("INSERT INTO appear (CCCD, timeCheckin) VALUES ('trial', NOW())", null);
                }
                App.Set("m_numAppear", AppearMgr.CountTotalAppear());

                var captions = App.UiClosingDialogs(() =>
                {
                    App.Call("DisplayResult", CCCD + "||Trần Thị B|01011990|Nữ|Hà Nội");
                    App.Save();
                });

                Assert.Equal(new[] { "Thông báo" }, captions);
                Assert.Empty(Rows("person").Rows);
                Assert.Empty(Rows("appear").Rows);
            }
            finally
            {
                DBMgr.Execute("DELETE FROM appear WHERE CCCD = 'trial'", null);
                App.Set("m_numAppear", AppearMgr.CountTotalAppear());
            }
        }

        [Fact]
        public void SaveRefusesAnEmptyCccd()
        {
            int before = AppearMgr.CountTotalAppear();
            var captions = App.UiClosingDialogs(() =>
            {
                App.Call("ClearControl");
                App.Ctl("txt_name").Text = "Trần Thị B";
                App.Save();
            });

            Assert.Equal(new[] { "Thông báo" }, captions);
            Assert.Equal(before, AppearMgr.CountTotalAppear());
            Assert.Empty(DBMgr.Query("SELECT * FROM person WHERE CCCD = ''").Rows);
        }
    }
}
