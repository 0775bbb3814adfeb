/*
 * Tests the non-form managers. The tests feed an InputManager keys one at a time and read its
 * result per kana, give TextManager a small file and walk its groups, and load a RecordManager
 * with records for two texts and check its per-text figures. In these tests a completed kana gives
 * 2, a valid but unfinished prefix gives 1 and a wrong key gives 0.
 */
using System.Windows.Forms;
using Xunit;

namespace Gallator.Tests
{
    public class ManagerTests : TestBase
    {
        /// <summary>
        /// Each key is recorded in turn, but only the result for the last key is returned. The keys
        /// stay in the InputManager, so the next call continues from them.
        /// </summary>
        private static int Type(InputManager input, char keyChar, char followChar, params Keys[] keys)
        {
            int result = 0;
            foreach (Keys key in keys)
            {
                input.SetCurrentKeyData(key);
                result = input.CheckCurrentKeyChar(keyChar, followChar);
            }
            return result;
        }

        [Fact]
        public void InputManagerChecksRomaji()
        {
            // One instance runs through the whole test, so each step builds on the keys left by
            // the step before: the つ completed by U at 196 uses the T and S typed at 192.
            InputManager input = new InputManager();
            // Alternatives.
            Assert.Equal(2, Type(input, 'し', '\0', Keys.S, Keys.H, Keys.I));
            Assert.Equal(2, Type(input, 'し', '\0', Keys.S, Keys.I));
            Assert.Equal(2, Type(input, 'つ', '\0', Keys.T, Keys.U));
            Assert.Equal(1, Type(input, 'つ', '\0', Keys.T, Keys.S));
            // A wrong key gives 0 and is dropped; the keys before it still count.
            Assert.Equal(0, Type(input, 'つ', '\0', Keys.X));
            input.DeletePreviousKeyData();
            Assert.Equal(2, Type(input, 'つ', '\0', Keys.U));
            // Once つ has been completed, checking か with no new key gives 0.
            Assert.Equal(0, input.CheckCurrentKeyChar('か', '\0'));
            // っ before a consonant is that consonant alone; before a vowel it has its own romaji.
            Assert.Equal(2, Type(input, 'っ', 'か', Keys.K));
            Assert.Equal(2, Type(input, 'か', '\0', Keys.K, Keys.A));
            Assert.Equal(0, Type(input, 'っ', 'あ', Keys.X));
            Assert.Equal(2, Type(input, 'っ', '\0', Keys.T, Keys.U));
            // A two-kana sound as one, or as its two kana.
            Assert.Equal(2, Type(input, 'き', 'ょ', Keys.K, Keys.Y, Keys.O));
            Assert.Equal(0, Type(input, 'き', 'ょ', Keys.K, Keys.I));
            Assert.Equal(2, input.CheckCurrentKeyChar('き', '\0'));
            Assert.Equal(2, Type(input, 'ょ', '\0', Keys.X, Keys.Y, Keys.O));
            // A capital needs Shift; Shift alone and function keys type nothing.
            Assert.True(input.CheckKeyInput(Keys.A | Keys.Shift));
            Assert.False(input.CheckKeyInput(Keys.ShiftKey | Keys.Shift));
            Assert.False(input.CheckKeyInput(Keys.F1));
            Assert.Equal(0, Type(input, 'A', '\0', Keys.A));
            // The unshifted A does not match the capital, and clearing the keys lets the shifted
            // retry start fresh.
            input.ClearCurrentKeyData();
            Assert.Equal(2, Type(input, 'A', '\0', Keys.A | Keys.Shift));
            // The stored key data keeps the Shift modifier bit.
            Assert.Equal(Keys.A | Keys.Shift, input.GetCurrentKeyData());
        }

        [Fact]
        public void InputManagerHintsTheKeysStillToPress()
        {
            InputManager input = new InputManager();
            Assert.Equal(new[] { Keys.S, Keys.I }, input.GetNextKeyData('し', '\0'));
            input.SetCurrentKeyData(Keys.S);
            input.SetCurrentKeyData(Keys.H);
            Assert.Equal(new[] { Keys.I }, input.GetNextKeyData('し', '\0'));
            Assert.Equal(new[] { Keys.A }, input.GetNextKeyData('し', 'ゃ'));
            Assert.Equal(new[] { Keys.A | Keys.Shift }, new InputManager().GetNextKeyData('A', '\0'));
            Assert.Equal(new[] { Keys.OemMinus }, new InputManager().GetNextKeyData('ー', '\0'));
            // A character that has no key gives null rather than an empty array.
            Assert.Null(input.GetNextKeyData('↓', '\0'));
        }

        [Fact]
        public void TextManagerSplitsLinesIntoGroups()
        {
            TextManager text = new TextManager();
            // The blank middle line is dropped, so GetLineLength(1) refers to "AB↓".
            text.SetTypingFile(WriteText("Text_Format.txt", "｜今日《きょう》は↓", "", "AB↓"));

            Assert.Equal(2, text.LineCount);
            Assert.Equal(7, text.TotalCharCount);
            Assert.Equal(3, text.GetLineLength(1));
            Assert.Equal("今日は↓", text.GetNextLine());
            Assert.Equal(new[] { "きょう\0", "は\0", "↓\0" }, text.GetYomiganaLine());
            Assert.Equal(new[] { 3, 1, 1 }, text.GetYomiganaCount());
            Assert.Equal(new[] { 2, 1, 1 }, text.GetKanjiCount());
            Assert.Equal("AB↓", text.GetNextLine());
            Assert.Equal(new[] { "A\0", "B\0", "↓\0" }, text.GetYomiganaLine());
            Assert.Equal("", text.GetNextLine());
            text.ResetText();
            Assert.Equal("今日は↓", text.GetNextLine());
        }

        [Fact]
        public void RecordManagerKeepsRecordsPerText()
        {
            RecordManager records = new RecordManager();
            records.AddNewRecord("a.txt", "2026/01/01 00:00:00", "00:10:00", "60.0", "2.0", "100,200");
            // With only one record for a.txt, the progress speed is 0.0.
            Assert.Equal(0.0, records.GetProgressSpeed("a.txt"));
            // A b.txt record between the a.txt records must not change any a.txt figure.
            records.AddNewRecord("b.txt", null, "01:00:00", "5.0", "9.0", "1,2");
            records.AddNewRecord("a.txt", null, "00:08:00", "75.0", "1.0", "80,160");
            records.AddNewRecord("a.txt", null, "00:12:00", "50.0", "3.0", "120,241");

            Assert.Equal("00:08:00", records.GetBestRecord("a.txt").Time);
            Assert.Equal("00:12:00", records.GetLastRecord("a.txt").Time);
            // Averages of the three a.txt records: time (10 + 8 + 12) / 3 = 00:10:00, speed (60 +
            // 75 + 50) / 3 = 61.67 shown as "61.7", miss (2 + 1 + 3) / 3 = 2.0, and guide entries
            // (100 + 80 + 120) / 3 = 100 and (200 + 160 + 241) / 3 = 200.33 shown as 200.
            Record average = records.GetAvgRecord("a.txt");
            Assert.Equal("00:10:00", average.Time);
            Assert.Equal("61.7", average.Speed);
            Assert.Equal("2.0", average.Miss);
            Assert.Equal("100,200", average.Guide);
            Assert.Equal(-5.0, records.GetProgressSpeed("a.txt"));
            // The three a.txt times add up to 00:30:00, which is expected as 0.5.
            Assert.Equal(0.5, records.GetTotalTime("a.txt"), 6);
            Assert.Equal(3, records.GetRecordCount("a.txt"));
            // Text ids follow the order in which texts were first recorded: a.txt is 0 and b.txt
            // is 1.
            Assert.Equal(1, records.GetTextId("b.txt"));
            // Both expectations fit a text id followed by the record's index within that text.
            // Text 0's second record has speed 75.0, and text 1's first record has miss 9.0.
            Assert.Equal(75.0, records.GetGraphSpeed("000000", "000001"));
            Assert.Equal(9.0, records.GetGraphMiss("000001", "000000"));

            // For an unknown text the id is -1, the count is 0, and the three record getters
            // return null.
            Assert.Equal(-1, records.GetTextId("none.txt"));
            Assert.Equal(0, records.GetRecordCount("none.txt"));
            Assert.Null(records.GetBestRecord("none.txt"));
            Assert.Null(records.GetAvgRecord("none.txt"));
            Assert.Null(records.GetLastRecord("none.txt"));
        }
    }
}
