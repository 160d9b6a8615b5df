/*
 * End-to-end tests of the meeting pages, each driven through TestApp with text commands.
 * CreateMeeting is shared with RecordTests: it sets the nickname first, so lines show as "Alice:
 * …", then creates a meeting and reads its five-letter code. Tests that create a meeting end it
 * with btnExit and "answer Yes" from the creator's page. Tests that host meetings through
 * TestApp.HostMeeting dispose those translators only after the app is closed.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.CognitiveServices.Speech.Transcription;
using SmartConference.Entity;
using Xunit;

namespace SmartConference.Tests
{
    /// <summary>
    /// Creating, joining and observing meetings. Each test ends the meetings it starts, as the
    /// speech service outlives a test's app.
    /// </summary>
    public class MeetingTests
    {
        /// <summary>
        /// Alice creates a meeting in Chinese on the New Meeting page; returns its code.
        /// </summary>
        internal static string CreateMeeting(TestApp app)
        {
            // "go 5" opens Personal and "go 1" opens New Meeting, by the shell index that
            // ShellOpensEveryItemAndLogsOut walks. "answer Allow" grants the microphone permission
            // prompt.
            app.Do("go 5", "type nickName Alice", "go 1", "tap btnAddMetting", "answer Allow");
            // MeetingCode gives an empty string when no five-capital-letter code is shown, which
            // the NotEmpty check below catches.
            return app.MeetingCode();
        }

        [Fact]
        public void CreatesMeetingWithLinesMuteAndHistory()
        {
            using (TestApp app = new TestApp())
            {
                string code = CreateMeeting(app);
                Assert.NotEmpty(code);
                // The first line is spoken before btnStart and is shown. After btnStart the next
                // line must not appear, and the page offers btnMute, which brings speech back.
                string shown = app.Do("say 大家好", "tap btnStart", "say 不要记录", "show");
                Assert.Contains("Label \"Alice: 大家好\"", shown);
                Assert.DoesNotContain("不要记录", shown);
                Assert.Contains("ImageButton btnMute\n", shown);
                Assert.Contains("Label \"Alice: 再见\"", app.Do("tap btnMute", "say 再见", "show"));

                // Ending the meeting returns to the create button and clears the lines from the
                // page, while the record stays in the database.
                string ended = app.Do("tap btnExit", "answer Yes", "show");
                Assert.Contains("ImageButton btnAddMetting\n", ended);
                Assert.DoesNotContain("Alice:", ended);
                using (var db = TestApp.Database())
                {
                    // Exactly one history header must exist, and its details, in CreateTime order,
                    // hold only the two lines spoken while not muted.
                    Assert.Equal(code, db.Table<MettingHistoryHeader>().Single().Code);
                    Assert.Equal(new[] { "Alice: 大家好", "Alice: 再见" },
                        db.Table<MettingHistoryDetail>().Where(d => d.code == code).OrderBy(d => d.CreateTime).ToList().Select(d => d.Translate));
                }
            }
        }

        [Fact]
        public void ObservesMeetingInItsLanguageAndInLandscape()
        {
            using (TestApp app = new TestApp())
            {
                string code = CreateMeeting(app);
                // Picker index 3 is English in the built-in list, so the observer reads each line
                // with an "[en]" mark. The observer page also carries the wbaudio web view.
                string shown = app.Do("go 3", "pick from_picker 3", $"type txtMettingCode {code}", "tap btnAddMetting", "say 预算通过了", "show");
                Assert.Contains("Label \"Alice: [en] 预算通过了\"", shown);
                Assert.Contains("WebView wbaudio\n", shown);
                // btnTurn switches to landscape full screen, and imgback leaves the meeting back
                // to the observer's join form.
                Assert.Contains("page:  [landscape] [full screen]", app.Do("tap btnTurn", "show"));
                shown = app.Do("tap imgback", "show");
                Assert.Contains("page: Observer\n", shown);
                Assert.Contains("ImageButton btnAddMetting\n", shown);
                // The meeting is still running on the creator's page, so it is ended there.
                app.Do("go 1", "tap btnExit", "answer Yes");
            }
        }

        [Fact]
        public void RefusesMissingOrUnknownMeetingCode()
        {
            using (TestApp app = new TestApp())
            {
                // An empty code is refused before any lookup. An unknown one gets the service's
                // not-found message in the alert.
                Assert.Contains("alert: Please enter the meeting code. [OK]", app.Do("go 3", "tap btnAddMetting"));
                Assert.Contains("alert: Conversation 'ZZZZZ' was not found. [OK]", app.Do("answer OK", "type txtMettingCode ZZZZZ", "tap btnAddMetting"));
                Assert.Contains("ImageButton btnAddMetting\n", app.Do("answer OK", "show"));
            }
        }

        [Fact]
        public void JoinsSpeakingOneLanguageAndReadingAnother()
        {
            using (TestApp app = new TestApp())
            {
                string code = CreateMeeting(app);
                // The from_btn choices are set twice. The second round taps Japanese again along
                // with English, and the creator's "[zh-Hans]" line below shows the speech was
                // taken as English. Display picker index 4 (Japanese) gives the "[ja]" reading.
                app.Do("tap btnStart", "go 2", "tap from_btn", "answer From Language", "tap Japanese", "tap 确认",
                    "tap from_btn", "answer From Language", "tap Japanese", "tap English", "tap 确认",
                    "tap from_btn", "answer Display Language", "pick display_picker 4", $"type txtMettingCode {code}", "tap btnAddMetting");
                // Only lines spoken between TranslateBtn and StopTranslateBtn are sent to the
                // meeting.
                string shown = app.Do("tap TranslateBtn", "say Hello everyone", "tap StopTranslateBtn", "say Not sent", "show");
                Assert.Contains("Label \"Alice: [ja] Hello everyone\"", shown);
                Assert.DoesNotContain("Not sent", shown);
                Assert.Contains("ImageButton btnAddMetting\n", app.Do("tap btnExit", "answer Yes", "show"));
                // The creator reads it in Chinese: it was spoken in English.
                Assert.Contains("Label \"Alice: [zh-Hans] Hello everyone\"", app.Do("go 1", "show"));
                app.Do("tap btnExit", "answer Yes");
            }
        }

        [Fact]
        public void AutoJoinFollowsTheConfiguredMeeting()
        {
            // Two meetings are hosted outside the app, so the auto-join config can be switched
            // from one to the other.
            ConversationTranslator first = TestApp.HostMeeting(out string firstCode);
            ConversationTranslator second = TestApp.HostMeeting(out string secondCode);
            using (TestApp app = new TestApp(server: data =>
            {
                // With isAutoJoin on, the AN_DEFAULT config's IOS value names the meeting that an
                // empty code joins.
                data["configs"]["AN_DEFAULT"]["isAutoJoin"] = true;
                data["configs"]["AN_DEFAULT"]["IOS"] = firstCode;
            }))
            {
                Assert.Contains($"txtMettingCode \"{firstCode}\"", app.Do("go 3", "tap btnAddMetting", "show"));
                // The value "FREE" must not pull the observer out of the first meeting, even after
                // waiting 3.5 s.
                TestApp.EditServer(data => data["configs"]["AN_DEFAULT"]["IOS"] = "FREE");
                Assert.Contains($"txtMettingCode \"{firstCode}\"", app.Do("wait 3500", "show"));

                // After a new code is configured and 3.5 s pass, the observer must have moved to
                // the second meeting.
                TestApp.EditServer(data => data["configs"]["AN_DEFAULT"]["IOS"] = secondCode);
                app.Do("wait 3500");
                // The host starts transcribing off the test thread, as HostMeeting does. The next
                // line is then credited to that host, "Host".
                Task.Run(() => second.StartTranscribingAsync()).Wait();
                string shown = app.Do("say 第二个会议", "show");
                Assert.Contains($"txtMettingCode \"{secondCode}\"", shown);
                Assert.Contains("Label \"Host: 第二个会议\"", shown);
                app.Do("tap btnExit", "answer Yes");
            }
            first.Dispose();
            second.Dispose();
        }
    }
}
