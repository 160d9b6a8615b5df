/*
 * Tests of meeting records and the personal settings page. Each test builds its record with
 * MeetingWithTwoLines, a meeting of Alice's that is ended so it is stored. The tests then read or
 * change the database and the server data file directly, via TestApp, to check what the app lists,
 * deletes and generates.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.CognitiveServices.Speech.Transcription;
using SmartConference.Entity;
using Xunit;

namespace SmartConference.Tests
{
    /// <summary>
    /// Meeting records, their minutes, and the personal settings.
    /// </summary>
    public class RecordTests
    {
        /// <summary>
        /// A meeting of Alice's with two lines, ended; returns its code.
        /// </summary>
        static string MeetingWithTwoLines(TestApp app)
        {
            string code = MeetingTests.CreateMeeting(app);
            // Both lines are spoken unmuted, since CreateMeeting does not tap btnStart, and
            // "answer Yes" confirms the exit.
            app.Do("say 第一项 预算", "say 第二项 人员", "tap btnExit", "answer Yes");
            return code;
        }

        [Fact]
        public void ListsOpensRefreshesAndDeletesMeetings()
        {
            using (TestApp app = new TestApp())
            {
                string code = MeetingWithTwoLines(app);
                // "go 4" opens Meeting Record, where row 0 lists the new code.
                Assert.Contains($"0: {code} | ", app.Do("go 4", "show"));
                string detail = app.Do("select listView 0", "show");
                Assert.Contains("page: Metting Detail", detail);
                Assert.Contains("Label \"Alice: 第一项 预算\"\n  Label \"Alice: 第二项 人员\"", detail);

                using (var db = TestApp.Database())
                {
                    // A header is written straight to the database with no details, so only
                    // Refresh can bring it into the list.
                    db.Insert(new MettingHistoryHeader { Code = "OTHER", JoinTime = DateTime.Now });
                }
                Assert.Contains("1: OTHER | ", app.Do("back", "tap Refresh", "show"));
                // Deleting row 0 through its context action removes the meeting from the list and
                // also deletes its detail rows.
                string left = app.Do("action listView 0 Delete", "show");
                Assert.DoesNotContain(code, left);
                Assert.Contains("0: OTHER | ", left);
                using (var db = TestApp.Database())
                {
                    Assert.Equal(0, db.Table<MettingHistoryDetail>().Count(d => d.code == code));
                }
            }
        }

        [Fact]
        public void WritesMinutesOfTheLinesInTheChosenLanguage()
        {
            using (TestApp app = new TestApp())
            {
                MeetingWithTwoLines(app);
                // With no language picked, the minutes are written in Chinese and list both lines
                // with a count of 2.
                string minutes = app.Do("go 4", "select listView 0", "tap Generate", "show");
                Assert.Contains("page: Metting Minute", minutes);
                Assert.Contains("Label \"Meeting minutes (Chinese)\nLines: 2\n- Alice: 第一项 预算\n- Alice: 第二项 人员\"", minutes);
                // Picker index 4 (Japanese) changes the minutes' language.
                Assert.Contains("Meeting minutes (Japanese)", app.Do("tap from_btn", "pick from_picker 4", "tap Generate", "show"));
                // A second Generate with the same language and lines asks before going on, and
                // "No" keeps the Japanese minutes shown.
                Assert.Contains("alert: The content of the meeting has not changed. Do you want to continue? [Yes/No]", app.Do("tap Generate"));
                Assert.Contains("Meeting minutes (Japanese)", app.Do("answer No", "show"));
            }
        }

        [Fact]
        public void MinutesShowWhyTheyFailed()
        {
            using (TestApp app = new TestApp())
            {
                MeetingWithTwoLines(app);
                // A chat key that differs from the server's makes it answer 401, which the page
                // shows as the reason.
                TestApp.EditServer(data => data["chatKey"] = "another-key");
                Assert.Contains("Label \"The minutes could not be generated (401).\"", app.Do("go 4", "select listView 0", "tap Generate", "show"));
                // With the server stopped, the message gives its reason after a colon instead of a
                // status code.
                TestApp.WithServerDown(() =>
                    Assert.Contains("Label \"The minutes could not be generated: ", app.Do("tap from_btn", "pick from_picker 3", "tap Generate", "show")));
            }
        }

        [Fact]
        public void KeepsPersonalSettingsAndUsesThem()
        {
            ConversationTranslator host = TestApp.HostMeeting(out string code);
            // The "ACME" config names the hosted meeting and turns auto-join on for that
            // organization.
            using (TestApp app = new TestApp(server: data =>
                data["configs"]["ACME"] = new JsonObject { ["version"] = "1.0.0", ["IOS"] = code, ["isAutoJoin"] = true }))
            {
                // Picker index 4 (Japanese) is set as the personal language, and Restart checks
                // that all three settings are stored.
                app.Do("go 5", "type nickName Bob", "type organ ACME", "tap from_btn", "pick from_picker 4");
                app.Restart();
                string person = app.Do("go 5", "show");
                Assert.Contains("Entry nickName \"Bob\"", person);
                Assert.Contains("Entry organ \"ACME\"", person);
                Assert.Contains("Button from_btn \"Japanese\"", person);
                // The stored personal language also sets the Translate page's target.
                Assert.Contains("Button to_btn \"Japanese\"", app.Do("go 0", "show"));
                // The organization's config names the meeting an empty code joins.
                string observer = app.Do("go 3", "tap btnAddMetting", "show");
                Assert.Contains("Button from_btn \"Japanese\"", observer);
                Assert.Contains($"txtMettingCode \"{code}\"", observer);
                app.Do("tap btnExit", "answer Yes");

                Assert.Contains("page: Privacy Policy", app.Do("go 5", "tap Privacy Policy"));
                Assert.Contains("page: Product Introduction", app.Do("back", "tap Product Introduction"));
                // Logging out deletes the stored user, so the next start would show Log in.
                Assert.Contains("page: Log in", app.Do("back", "tap logout"));
                using (var db = TestApp.Database())
                {
                    Assert.Equal(0, db.Table<UserInfo>().Count());
                }
            }
            host.Dispose();
        }
    }
}
