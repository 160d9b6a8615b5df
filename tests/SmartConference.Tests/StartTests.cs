/*
 * Tests of start-up, log in, registration and the shell flyout, each starting from a new install
 * with or without a stored user.
 */
using System.Linq;
using SmartConference.Entity;
using Xunit;

namespace SmartConference.Tests
{
    /// <summary>
    /// Start-up, log in, register and the shell.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// This label is seen only while the Log in page is shown.
        /// </summary>
        const string LogIn = "Button btnLogin \"Log in\"";

        [Fact]
        public void LogsInWithLanguagesFromServerAndNextStartOpensShell()
        {
            // An extra "LANGUAGE" entry in the server data must show up after the five built-in
            // languages.
            using (TestApp app = new TestApp(loggedIn: false, server: data => data["configs"]["LANGUAGE"]["Korean"] = "ko-KR"))
            {
                Assert.Contains(LogIn, app.Do("show"));
                string shown = app.Do("type userName demo", "type password demo123", "tap Log in", "show");
                Assert.Contains("page: Translate", shown);
                Assert.Contains("[Chinese, Traditional Chinese, Cantonese, English, Japanese, Korean]", shown);
                using (var db = TestApp.Database())
                {
                    Assert.Equal("demo", db.Table<UserInfo>().Single().UserName);
                }
                // A stored user makes the next start open the shell's Translate page directly.
                Assert.Contains("page: Translate", app.Restart());
            }
        }

        [Fact]
        public void UsesBuiltInLanguagesWhenServerIsDown()
        {
            // The app is started while the server is stopped, so only the built-in five languages
            // can appear.
            TestApp.WithServerDown(() =>
            {
                using (TestApp app = new TestApp())
                {
                    Assert.Contains("Picker from_picker [Chinese, Traditional Chinese, Cantonese, English, Japanese]", app.Do("show"));
                }
            });
        }

        [Fact]
        public void WrongPasswordShowsServerMessage()
        {
            using (TestApp app = new TestApp(loggedIn: false))
            {
                // The server's own message is shown, and no user is stored.
                Assert.Contains("alert: Wrong user name or password. [OK]", app.Do("type userName demo", "type password nope", "tap Log in"));
                Assert.Contains(LogIn, app.Do("answer OK", "show"));
                using (var db = TestApp.Database())
                {
                    Assert.Equal(0, db.Table<UserInfo>().Count());
                }
            }
        }

        [Fact]
        public void RegistersThroughServerRules()
        {
            using (TestApp app = new TestApp(loggedIn: false))
            {
                // Registration checks the confirm field locally, then the server accepts the new
                // name once and refuses a second one. The same fields then log in.
                app.Do("type userName carol", "type password secret1", "type phone 555");
                Assert.Contains("toast: The passwords do not match.", app.Do("type confirm secret2", "tap Register"));
                Assert.Contains("toast: Registration succeeded.", app.Do("type confirm secret1", "tap Register"));
                Assert.Contains("toast: The user name is already taken.", app.Do("tap Register"));
                Assert.Contains("page: Translate", app.Do("tap Log in"));
            }
        }

        [Fact]
        public void ShellOpensEveryItemAndLogsOut()
        {
            using (TestApp app = new TestApp())
            {
                string[] titles = { "New Meeting", "MultilingualMeeting", "Observer", "Meeting Record", "Personal", "Translate" };
                for (int i = 0; i < titles.Length; i++)
                {
                    // "go" takes a flyout index, and titles[i] is reached by index (i+1) mod 6.
                    // For example, i = 5 gives "go 0", which opens Translate.
                    Assert.Contains("page: " + titles[i], app.Do("go " + (i + 1) % titles.Length));
                }
                // The flyout has seven items. Item 2 is "Join Meeting", though its page is titled
                // "MultilingualMeeting".
                Assert.Contains("flyout: 0 Translate | 1 New Meeting | 2 Join Meeting | 3 Observer | 4 Meeting Record | 5 Personal | 6 Log out", app.Do("show"));
                Assert.Contains("page: Log in", app.Do("tap Log out"));
            }
        }
    }
}
