/*
 * Drives FormTyping through its own key handlers, using Press, Release and TypeKeys from TestBase.
 * The tests read private fields and labels to check romaji matching, keyboard colours, records,
 * the pace guide and where the keyboard window sits. Elapsed time is set by moving startDateTime
 * back and calling the timer tick directly, with no waiting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Gallator.Tests
{
    public class TypingTests : TestBase
    {
        [Fact]
        public void TypingChecksRomajiPerKanaAndColoursTheKeyboard()
        {
            string path = WriteText("Text_Typing.txt", "｜明後日《あさって》しゃ↓", "きっと｜車《しゃ》↓");
            FormTyping form = new FormTyping();
            form.SetTypingText(path);
            FormKeyboard keyboard = Get<FormKeyboard>(form, "formKeyboard");
            TextBox input = Get<TextBox>(form, "textBoxUserInput");

            // A kanji group shows the romaji until its whole reading is typed; っ takes the next consonant.
            TypeKeys(form, "asat");
            Assert.Equal("asat", input.Text);
            TypeKeys(form, "te");
            Assert.Equal("明後日", input.Text);
            // Once the group is complete, the key for the next kana, S for しゃ, is lit PaleGreen.
            Assert.Equal(Color.PaleGreen, Get<Label>(keyboard, "Key_S").BackColor);

            // A wrong key is LightSalmon while held and counts one miss; on release the hint goes
            // back to S.
            Press(form, Keys.X, 'x');
            Assert.Equal(Color.LightSalmon, Get<Label>(keyboard, "Key_X").BackColor);
            Release(form, Keys.X);
            Assert.Equal(1.0, Get<double>(form, "totalMissKeys"));
            Assert.Equal(Color.PaleGreen, Get<Label>(keyboard, "Key_S").BackColor);

            // A correct key is LightSkyBlue while held.
            Press(form, Keys.S, 's');
            Assert.Equal(Color.LightSkyBlue, Get<Label>(keyboard, "Key_S").BackColor);
            Release(form, Keys.S);
            // "sha" types しゃ even where it ends the line after a kanji group.
            TypeKeys(form, "ha");
            Assert.Equal("明後日しゃ", input.Text);
            Assert.Equal(1.0, Get<double>(form, "totalMissKeys"));

            // Enter at ↓ ends the line: the second line is shown, the line counter reads "1", and
            // the input box is emptied.
            TypeKeys(form, "\r");
            Assert.Equal("きっと車↓", Get<RichTextBox>(form, "textBoxTypingText").Text);
            Assert.Equal("1", Get<Label>(form, "labelLineCount").Text);
            Assert.Equal("", input.Text);
            // A one-kanji group read as a two-kana sound gives that kanji alone.
            TypeKeys(form, "kittosha");
            Assert.Equal("きっと車", input.Text);
            Assert.Equal(1.0, Get<double>(form, "totalMissKeys"));
        }

        [Fact]
        public void FinishingATextKeepsTheRecordAndShowsTheResult()
        {
            string path = WriteText("Text_Short.txt", "あさ↓");
            FormTyping form = new FormTyping();
            form.SetTypingText(path);
            form.Show();
            FormResult result = Get<FormResult>(form, "formResult");

            // The same window runs the text twice, so the second run must start from a reset
            // state.
            for (int run = 1; run <= 2; run++)
            {
                TypeKeys(form, "a");
                // The runs take 12 and 14 seconds by the typing window's own timer.
                Set(form, "startDateTime", DateTime.Now.AddSeconds(-10 - 2 * run));
                Call(form, "timerMain_Tick", form, EventArgs.Empty);
                // A wrong Enter is a miss and leaves the time of あ in the guide as it was.
                TypeKeys(form, "\rsa\r");

                Assert.False(form.Visible);
                Assert.True(result.Visible);
                Assert.StartsWith(string.Format("00:{0}:", 10 + 2 * run), Get<Label>(result, "labelTimeNow").Text);
                // The result window has one speed point after the first run and two after the
                // second, so earlier runs are kept.
                Assert.Equal(run, Get<List<double>>(result, "speedPoints").Count);
                result.Close();
                Assert.False(result.Visible);
                Assert.True(form.Visible);
            }
            // The closing handler is called directly so that the runs are stored, and a fresh
            // RecordManager then reads them.
            Call(form, "FormTyping_FormClosing", form, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false));

            RecordManager records = new RecordManager();
            Assert.Equal(2, records.GetRecordCount("Text_Short.txt"));
            // The best run is the 12-second one, and the last run's guide starts at 0 for あ.
            Assert.StartsWith("00:12:", records.GetBestRecord("Text_Short.txt").Time);
            Assert.StartsWith("0,", records.GetLastRecord("Text_Short.txt").Guide);
            Assert.Equal(records.GetBestRecord("Text_Short.txt").Time, Get<Label>(form, "labelBestTime").Text);
            Assert.Equal(records.GetAvgRecord("Text_Short.txt").Time, Get<Label>(form, "labelAvgTime").Text);
            // The window labels match the stored best and average times, and the result window
            // shows the last speed with "kpm".
            Assert.Equal(records.GetLastRecord("Text_Short.txt").Speed + "kpm", Get<Label>(result, "labelSpeedNow").Text);
        }

        [Fact]
        public void PaceGuideUnderlinesTheTextUpToTheBestRunsPosition()
        {
            RecordManager records = new RecordManager();
            // A stored best run for the same file name gives the guide times for the three
            // characters of "あさ↓".
            records.AddNewRecord("Text_Guide.txt", null, "00:50:00", "10.0", "0.0", "0,100,5000");
            records.SaveRecords();
            string path = WriteText("Text_Guide.txt", "あさ↓");
            FormTyping form = new FormTyping();
            form.SetGuideType(GuideType.Best);
            form.SetTypingText(path);
            form.Show();

            TypeKeys(form, "a");
            // The expected index 2 fits the guide times as milliseconds: 0 and 100 fall within the
            // 2 seconds, while 5000 does not.
            Set(form, "startDateTime", DateTime.Now.AddSeconds(-2));
            for (int tick = 0; tick < 3; tick++)
            {
                Call(form, "timerMain_Tick", form, EventArgs.Empty);
            }

            // Two of the three characters are due by the best run's times, and the underline starts.
            Assert.Equal(2, Get<int[]>(form, "currentGuideIndex")[0]);
            RichTextBox text = Get<RichTextBox>(form, "textBoxTypingText");
            // The first character is underlined as already due.
            text.Select(0, 1);
            Assert.True(text.SelectionFont.Underline);
        }

        [Fact]
        public void KeyboardHintsShiftOnTheOtherHandFollowsTheWindowAndHides()
        {
            // For a capital, the letter, the Shift key on the other hand and both pinkies are lit
            // PaleGreen, and the left Shift keeps its default colour.
            string path = WriteText("Text_Capital.txt", "A↓");
            FormTyping form = new FormTyping();
            form.SetTypingText(path);
            FormKeyboard keyboard = Get<FormKeyboard>(form, "formKeyboard");
            foreach (string label in new[] { "Key_A", "Key_RightShift", "Finger_LeftPinky", "Finger_RightPinky" })
            {
                Assert.Equal(Color.PaleGreen, Get<Label>(keyboard, label).BackColor);
            }
            Assert.Equal(SystemColors.ControlLightLight, Get<Label>(keyboard, "Key_LeftShift").BackColor);
            // A key beyond the keyboard's table, such as the IME's process key, leaves the hint as it is.
            Release(form, Keys.ProcessKey);
            Assert.Equal(Color.PaleGreen, Get<Label>(keyboard, "Key_A").BackColor);

            form.Show();
            form.ShowKeyboardForm();
            Assert.True(keyboard.Visible);
            // Moving the typing window moves the keyboard too: its bottom meets the form's top,
            // and it is centred across the form.
            form.Location = new Point(300, 400);
            Assert.Equal(form.Location.Y - keyboard.Height, keyboard.Location.Y);
            Assert.Equal(form.Location.X - (keyboard.Width - form.Width) / 2, keyboard.Location.X);

            // Closing the keyboard only hides it, so it stays usable and can be shown again.
            keyboard.Close();
            Assert.False(keyboard.Visible);
            Assert.False(keyboard.IsDisposed);

            keyboard.Show();
            // With the keyboard turned off, ShowKeyboardForm hides it even though it was just
            // shown.
            form.SetKeyboardVisible(false);
            form.ShowKeyboardForm();
            Assert.False(keyboard.Visible);
        }
    }
}
