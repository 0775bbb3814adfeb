/*
 * Parses a typing text file into display lines, and for each line two parallel arrays holding each
 * group's reading and its display length, then hands them out one line at a time through a cursor.
 * SetTypingFile fills the three lists in step, so index n in each refers to the same line.
 * GetNextLine moves the cursor, and the per-line getters read the line under it, so they need
 * GetNextLine to have returned a line first. ResetText puts the cursor back before the first line
 * without parsing the file again.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Gallator
{
    /// <summary>
    /// タイピングテキストを読み込み、行ごとの表示テキストと、文字のまとまりごとの読みがなを返す。
    /// 「｜漢字《かんじ》」は「漢字」と表示され、読みがなで入力する。
    /// </summary>
    public class TextManager
    {
        // 各行の表示テキスト
        private List<string> lines = new List<string>();
        // 各行の、まとまりごとの読みがな（'\0' で終わる）
        private List<string[]> yomiganaLines = new List<string[]>();
        // 各行の、まとまりごとの表示文字数
        private List<int[]> kanjiCountLines = new List<int[]>();
        // 現在の行（最初の行の前は -1）
        private int currentLine = -1;

        /// <summary>
        /// タイピングテキストのファイルを読み込む。空行は読み飛ばす。
        /// </summary>
        /// <param name="path"></param>
        public void SetTypingFile(string path)
        {
            // The three lists are indexed in parallel, so they are cleared together; loading
            // another file replaces the previous text rather than appending to it.
            this.lines.Clear();
            this.yomiganaLines.Clear();
            this.kanjiCountLines.Clear();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                // Blank lines are skipped, so LineCount and every line index count only non-empty
                // lines: "a", "", "b" gives two lines.
                if (line.Length > 0)
                {
                    this.AddLine(line);
                }
            }
            this.ResetText();
        }

        private void AddLine(string line)
        {
            StringBuilder shownText = new StringBuilder();
            List<string> yomigana = new List<string>();
            List<int> kanjiCount = new List<int>();
            // Each pass yields one group: either one plain character or one whole ruby span from
            // '｜' through '》'.
            for (int i = 0; i < line.Length; i++)
            {
                string shown = line.Substring(i, 1);
                string reading = shown;
                // For "｜今日《きょう》は" at i = 0: open = 3, close = 7, shown = Substring(1, 2) = "今日",
                // reading = Substring(4, 3) = "きょう", and i becomes 7, so the loop's i++ resumes at
                // "は".
                if (line[i] == '｜')
                {
                    int open = line.IndexOf('《', i);
                    // The search starts at the opening mark so that a '》' before it is not taken
                    // as the close.
                    int close = line.IndexOf('》', open);
                    shown = line.Substring(i + 1, open - i - 1);
                    reading = line.Substring(open + 1, close - open - 1);
                    i = close;
                }
                shownText.Append(shown);
                // A plain character is its own reading, as in "は\0". GetYomiganaCount subtracts 1
                // for the trailing '\0'.
                yomigana.Add(reading + '\0');
                // This lets a caller map a group to its span in the shown line: "今日" gives 2 and
                // "は" gives 1.
                kanjiCount.Add(shown.Length);
            }
            this.lines.Add(shownText.ToString());
            this.yomiganaLines.Add(yomigana.ToArray());
            this.kanjiCountLines.Add(kanjiCount.ToArray());
        }

        /// <summary>
        /// 次の行へ進み、その表示テキストを返す。最後の行の後は "" を返す。
        /// </summary>
        /// <returns></returns>
        public string GetNextLine()
        {
            // The cursor stops at lines.Count, one past the last line. With two lines it goes
            // -1→0→1→2, and further calls stay at 2 and return "".
            if (this.currentLine < this.lines.Count)
            {
                this.currentLine++;
            }
            return (this.currentLine < this.lines.Count) ? this.lines[this.currentLine] : "";
        }

        /// <summary>
        /// 現在の行の、まとまりごとの読みがなを返す。
        /// </summary>
        /// <returns></returns>
        public string[] GetYomiganaLine()
        {
            // Only valid after GetNextLine has returned a line; at -1 or at lines.Count the index
            // is outside the list.
            return this.yomiganaLines[this.currentLine];
        }

        /// <summary>
        /// 現在の行の、まとまりごとの読みがなの文字数を返す。
        /// </summary>
        /// <returns></returns>
        public int[] GetYomiganaCount()
        {
            string[] yomigana = this.yomiganaLines[this.currentLine];
            int[] yomiganaCount = new int[yomigana.Length];
            for (int i = 0; i < yomigana.Length; i++)
            {
                // "きょう\0" gives 3: the reading's length without its terminator.
                yomiganaCount[i] = yomigana[i].Length - 1;
            }
            return yomiganaCount;
        }

        /// <summary>
        /// 現在の行の、まとまりごとの表示文字数を返す。
        /// </summary>
        /// <returns></returns>
        public int[] GetKanjiCount()
        {
            return this.kanjiCountLines[this.currentLine];
        }

        /// <summary>
        /// 最初の行の前に戻る。
        /// </summary>
        public void ResetText()
        {
            this.currentLine = -1;
        }

        /// <summary>
        /// 指定した行の表示文字数を返す。
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public int GetLineLength(int line)
        {
            // This index is zero-based over the non-empty lines and does not depend on the cursor.
            return this.lines[line].Length;
        }

        public int LineCount
        {
            get { return this.lines.Count; }
        }

        /// <summary>
        /// 全ての行の表示文字数の合計。
        /// </summary>
        public int TotalCharCount
        {
            get
            {
                // Only shown text is summed, so ruby readings do not count: "今日は↓" (4) + "AB↓" (3)
                // = 7.
                int totalCharCount = 0;
                foreach (string line in this.lines)
                {
                    totalCharCount += line.Length;
                }
                return totalCharCount;
            }
        }
    }
}
