/*
 * Drives the login window through its controls and checks what a login leaves behind: the
 * signed-in user, the rights and parameters loaded into GlobalData, the main window, and how both
 * windows close. Each test builds a fresh database, fills the fields with ShowLogin, then clicks
 * Enter while TestDatabase.Answer answers the message box that follows and returns its text.
 */
using System.Linq;
using System.Windows.Forms;
using WELTETOR.GUI;
using WELTETOR.OBJECT;
using Xunit;

namespace WELTETOR.Tests
{
    public class LoginTests
    {
        public LoginTests()
        {
            TestDatabase.Create();
            // Resets the shared user so a login from an earlier test can't carry over; the refused
            // login relies on user_name staying null.
            GlobalData.user = new OBJECT.Object_Tables_DB.User();
        }

        private static LoginForm ShowLogin(string user_name, string password)
        {
            LoginForm login = new LoginForm();
            // Null here means that showing the login raised no message box.
            Assert.Null(TestDatabase.Answer(DialogResult.OK, () => login.Show()));
            login.Controls["UserNameText"].Text = user_name;
            login.Controls["buttonEdit_password"].Text = password;
            return login;
        }

        private static void Enter(LoginForm login)
        {
            ((Button)login.Controls["simpleButton_enter"]).PerformClick();
        }

        [Fact]
        public void Admin_logs_in_chooses_quarts_and_closing_main_ends_the_program()
        {
            LoginForm login = ShowLogin("admin", "admin");

            // Answering Yes to the quarts question is what makes parameter 1 read 2 in the check
            // below.
            string question = TestDatabase.Answer(DialogResult.Yes, () => Enter(login));

            Assert.Contains("quarts", question);
            Assert.Equal("admin", GlobalData.user.user_name);
            Assert.Equal(15, GlobalData.list_access_right.Count);
            Assert.Equal(2, GlobalData.list_params.Find(x => x.ID == 1).value);
            Assert.False(login.Visible);
            Main main = Application.OpenForms.OfType<Main>().Single();
            Assert.Contains(DB.Global_paramsDB.get_all_global_param(), x => x.description == DB.Global_paramsDB.IS_OLD_JOBS_UPDATED_description);

            string close = TestDatabase.Answer(DialogResult.Yes, () => main.Close());
            // Application.Exit leaves a quit message that would end the next test's first message box.
            Application.DoEvents();

            Assert.Equal("Do you want to close the program?", close);
            Assert.True(main.IsDisposed);
            // Closing the main window also disposes the hidden login window.
            Assert.True(login.IsDisposed);
        }

        [Fact]
        public void Wrong_password_is_refused_and_exit_closes_the_login()
        {
            LoginForm login = ShowLogin("admin", "wrong");

            string error = TestDatabase.Answer(DialogResult.OK, () => Enter(login));

            Assert.Equal("User name or password is invalid.", error);
            Assert.Null(GlobalData.user.user_name);
            Assert.Empty(Application.OpenForms.OfType<Main>());

            ((Button)login.Controls["simpleButton_exit"]).PerformClick();
            Assert.True(login.IsDisposed);
        }
    }
}
