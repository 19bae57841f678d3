/*
 * These tests check the app's startup state: the QR form embedded in the main window, person
 * groups loaded from the database into the group combo, the error shown for an empty group table,
 * and the auto-save switch persisting. Any test that changes the database or settings restores
 * them in finally. That way later tests in the shared collection still see the two seeded groups
 * and the test settings.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IDCardScanner.Tests
{
    [Collection("App")]
    public class StartTests
    {
        private readonly AppFixture App;

        public StartTests(AppFixture app)
        {
            App = app;
        }

        [Fact]
        public void MainWindowHostsTheQrFormWithTheGroups()
        {
            // Being visible but not top-level means the QR form is hosted as a child control.
            // FindForm on its parent should return the main form singleton.
            Assert.True(App.Ui(() => App.Form.Visible && !App.Form.TopLevel));
            Assert.Same(FormMain.GetInstance(), App.Ui(() => App.Form.Parent.FindForm()));

            string[] groups = DBMgr.Query("SELECT name FROM person_group ORDER BY id").Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]).ToArray();
            Assert.Equal(new[] { "Khách", "Cảnh báo" }, groups);
            // The combo must list the groups in the same id order as the table.
            Assert.Equal(groups, App.Ui(() => App.Combo("cb_group").Items.Cast<string>().ToArray()));
        }

        [Fact]
        public void EmptyGroupTableShowsAnError()
        {
            try
            {
                DBMgr.Execute("DELETE FROM person_group", null);
                App.Ui(() => App.Form.LoadPersonGroup());
                // With no rows, the status shows the load error in red and the combo stays empty.
                Assert.Equal("Không load được phân nhóm", App.Ui(() => App.StatusLabel().Text));
                Assert.Equal(Color.Red, App.Ui(() => App.StatusLabel().ForeColor));
                Assert.Empty(App.Ui(() => App.Combo("cb_group").Items.Cast<object>().ToArray()));
            }
            finally
            {
                // This reinserts the two seeded groups with their original ids and warning flags,
                // then reloads the combo.
                DBMgr.Execute("INSERT INTO person_group (id, name, warning) VALUES (1, 'Khách', 0), (2, 'Cảnh báo', 1)", null);
                App.Ui(() => App.Form.LoadPersonGroup());
            }
        }

        [Fact]
        public void AutoSaveSwitchIsKeptForTheNextStart()
        {
            try
            {
                App.Ui(() =>
                {
                    ((TGMTcontrols.SwitchButton)App.Ctl("chk_autoSave")).Checked = true;
                    App.Call("chk_autoSave_Click", App.Ctl("chk_autoSave"), System.EventArgs.Empty);
                });
                // A disabled save button shows the click handler switched auto-save on.
                Assert.False(App.Ui(() => App.Ctl("btn_save").Enabled));

                // The in-memory flag is cleared before reloading, so true can only come back from
                // the stored settings.
                Program.autoSave = false;
                Program.LoadSettings();
                Assert.True(Program.autoSave);
                App.Ui(() =>
                {
                    using (FormQR1 next = new FormQR1())
                    {
                        // A fresh form's private Load handler is run so it reads the stored
                        // setting into its own switch.
                        typeof(FormQR1).GetMethod("FormQR_Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(next, new object[] { next, System.EventArgs.Empty });
                        Assert.True(((TGMTcontrols.SwitchButton)typeof(FormQR1).GetField("chk_autoSave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(next)).Checked);
                    }
                });
            }
            finally
            {
                // The switch is turned off through the same handler, and the fixture's test
                // settings are reapplied.
                App.Ui(() =>
                {
                    ((TGMTcontrols.SwitchButton)App.Ctl("chk_autoSave")).Checked = false;
                    App.Call("chk_autoSave_Click", App.Ctl("chk_autoSave"), System.EventArgs.Empty);
                });
                App.ApplyTestSettings();
            }
        }
    }
}
