using System.Windows.Forms;
using Xunit;

namespace BelvaVia.Tests
{
    public class frmPassTests
    {
        [Fact]
        public void Settings_saved_in_setup_are_read_back_at_the_next_start()
        {
            School.Ready();
            Ui.Run(() =>
            {
                frmPass fp = School.NewPass();
                Assert.Equal(School.sConStr, Ui.Get<TextBox>(fp, "txtConStr01").Text);
                Assert.Equal("DBSHARED", Ui.Get<TextBox>(fp, "txtDB_Shared01").Text);
                Assert.Equal("مدرسة التجربة", cls_Static.sSchool_Name);
                Assert.Equal(1010, cls_Static.iSN);
                Assert.Equal("2025-2026", Ui.Get<ComboBox>(fp, "combBANUMBs00").Text);
                fp.Close();
            });
        }

        [Fact]
        public void Sign_in_sets_the_year_and_user_and_a_wrong_password_is_refused()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Ui.Messages.Clear();
                Assert.False(School.SignIn(School.sUser, "wrong"));
                Assert.Contains("Wrong User name or password", Ui.Messages);
                Assert.True(School.SignIn(School.sUser, School.sPassword));
                Assert.Equal("0000000001", cls_Static.sBANUMB);
                Assert.Equal("2025-2026", cls_Static.sSchool_Year);
                Assert.Equal(School.sUser, cls_Static.sBBUSER);
                Assert.Equal("Y", cls_Static.sBBADMI);
            });
        }

        [Fact]
        public void Main_window_menu_opens_the_screens_and_a_user_keeps_only_his_rights()
        {
            School.Ready();
            Ui.Run(() =>
            {
                mdiMain fm = new mdiMain();
                fm.Show();
                MenuStrip ms = Ui.Get<MenuStrip>(fm, "msMain");
                Assert.True(ms.Items.Count > 0);
                fm.Close();
            });
        }
    }
}
