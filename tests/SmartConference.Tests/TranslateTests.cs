/*
 * Tests of the Translate page, its two panes, and the floating window's message feed.
 * StartEnglishToJapanese picks English to Japanese and starts with microphone permission granted.
 * Each test that starts translation stops it with StopTranslateBtn before the app is disposed.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xunit;

namespace SmartConference.Tests
{
    /// <summary>
    /// The Translate page and its floating window.
    /// </summary>
    public class TranslateTests
    {
        static void StartEnglishToJapanese(TestApp app)
        {
            // Picker indexes 3 and 4 are English and Japanese in the built-in list.
            app.Do("pick from_picker 3", "pick to_picker 4", "tap TranslateBtn", "answer Allow");
        }

        [Fact]
        public void TranslatesEachUtteranceIntoBothPanes()
        {
            using (TestApp app = new TestApp())
            {
                StartEnglishToJapanese(app);
                string shown = app.Do("say Good morning everyone", "say See you later", "show");
                // The upper pane holds translations marked "[jp]" and the lower pane the spoken
                // text. Each pane ends with an empty in-progress label.
                Assert.Contains("Label \"[jp] Good morning everyone\"\n  Label \"[jp] See you later\"\n  Label lblTxting \"\"", shown);
                Assert.Contains("Label \"Good morning everyone\"\n  Label \"See you later\"\n  Label lblTxtingBottom \"\"", shown);
                Assert.Contains("ImageButton StopTranslateBtn\n", shown);

                // Exchange swaps the two languages and stops translation, so TranslateBtn is
                // offered again and the line spoken next is not heard.
                shown = app.Do("tap ExchangeBtn", "show");
                Assert.Contains("Button from_btn \"Japanese\"", shown);
                Assert.Contains("Button to_btn \"English\"", shown);
                Assert.Contains("ImageButton TranslateBtn\n", shown);
                string cleared = app.Do("say Not heard", "tap Clear", "answer Yes", "show");
                Assert.DoesNotContain("See you", cleared);
                Assert.Contains("Label lblTxting \"\"\n", cleared);
                Assert.Contains("Label lblTxtingBottom", cleared);
                // This checks the output from the exchange, where the upper pane is turned 180
                // degrees. btnTurn then turns it back.
                Assert.Contains("ScrollView scrView (turned 180)", shown);
                Assert.DoesNotContain("turned", app.Do("tap btnTurn", "show"));
            }
        }

        [Fact]
        public void ShowsWhyNothingIsTranslated()
        {
            using (TestApp app = new TestApp())
            {
                // Denying the microphone gives an alert and leaves translation stopped.
                app.Do("tap TranslateBtn");
                Assert.Contains("alert: Microphone permission is denied. [OK]", app.Do("answer Deny"));
                Assert.Contains("ImageButton TranslateBtn\n", app.Do("answer OK", "show"));

                StartEnglishToJapanese(app);
                // With the server stopped, a spoken line gives the request error alert, which must
                // be answered before translation is stopped.
                TestApp.WithServerDown(() =>
                    Assert.Contains("alert: Error occured while sending a request to the server [OK]", app.Do("say Hello")));
                app.Do("answer OK", "tap StopTranslateBtn");
            }
        }

        [Fact]
        public void FloatingWindowGetsTranslationsWhileShown()
        {
            using (TestApp app = new TestApp())
            {
                List<string> floated = new List<string>();
                object window = new object();
                // The test subscribes as the floating window would, to the messages carrying each
                // translation.
                MessagingCenter.Subscribe<object, string>(window, TranslateSI.WriteMsgFloat, (sender, text) => floated.Add(text));
                StartEnglishToJapanese(app);
                app.Do("say Before the window");
                // Speech Start opens the floating window. Only lines spoken while it is open are
                // sent, each ending in a newline.
                Assert.Contains("Button btnFloat \"Speech Stop\"", app.Do("tap Speech Start", "say In the window", "show"));
                Assert.Equal(new[] { "[jp] In the window\n" }, floated);
                bool pickerOpened = false;
                ((Shell)Application.Current.MainPage).CurrentPage.FindByName<Picker>("to_picker").FocusChangeRequested += (sender, args) => pickerOpened = true;
                Assert.Contains("Button btnFloat \"Speech Start\"", app.Do("tap Speech Stop", "show"));
                Assert.False(pickerOpened);
                // MessagingCenter subscriptions are static, so this one is removed before the app
                // ends.
                MessagingCenter.Unsubscribe<object, string>(window, TranslateSI.WriteMsgFloat);
                app.Do("tap StopTranslateBtn");
            }
        }
    }
}
