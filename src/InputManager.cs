/*
 * Builds a key-to-text table for a JIS keyboard and a table of kana and symbols with their
 * accepted romaji spellings, then checks typed keys against the spellings of the expected
 * character. SetCurrentKeyData appends each pressed key to a small buffer. CheckCurrentKeyChar
 * turns the unconsumed keys into text through keyCheckTable and compares that text with the
 * candidate spellings, resetting the buffer on a full match. GetNextKeyData reads the same buffer
 * to work out which keys would finish the character. GetRomaChars treats 'っ' before another
 * character specially: it accepts only the first consonant of that character's spellings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gallator
{
	partial class InputManager
	{
		/// <summary>
		/// Buffer capacity; once the buffer holds this many keys, each new key drops the oldest
		/// one.
		/// </summary>
		const int MAX_CURRENT_KEY_DATA = 8;
		/// <summary>
		/// Holds the last key passed to SetCurrentKeyData; clearing or deleting buffered keys
		/// leaves it unchanged.
		/// </summary>
		Keys pushedKey;

		//文字とキーの組み合わせ
		KeyCharSet[] keyCharSetTable;
		//現在の入力
		Keys[] currentKeyData;
		//現在の入力の中でまだ使われていないデータのカウンタ
		int currentKeyIndex;
		//文字とキーの組み合わせ判定用テーブル
		Dictionary<Keys, string> keyCheckTable;

		public InputManager()
		{
			this.currentKeyData = new Keys[MAX_CURRENT_KEY_DATA];
			this.currentKeyIndex = 0;
			this.pushedKey = Keys.None;

			//JIS 配列のキーと入力される文字
			this.keyCheckTable = new Dictionary<Keys, string>();
			// Keys.A through Keys.Z are consecutive enum values, so incrementing visits every
			// letter; the plain key yields lowercase and Shift yields uppercase.
			for (Keys key = Keys.A; key <= Keys.Z; key++)
			{
				this.keyCheckTable[key] = key.ToString().ToLower();
				this.keyCheckTable[key | Keys.Shift] = key.ToString();
			}
			Keys[] symbolKeys = {
				Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9, Keys.D0,
				Keys.OemMinus, Keys.OemQuotes, Keys.OemPipe, Keys.Oemtilde, Keys.OemOpenBrackets, Keys.Oemplus,
				Keys.OemSemicolon, Keys.OemCloseBrackets, Keys.Oemcomma, Keys.OemPeriod, Keys.OemQuestion, Keys.OemBackslash
			};
			//Shift なしと Shift ありの文字（'\0' は文字なし）
			string symbols = "1234567890-^\\@[;:],./\\";
			// Position i in symbols and shiftSymbols belongs to symbolKeys[i]; all three hold 22
			// entries.
			string shiftSymbols = "!\"#$%&'()\0=~|`{+*}<>?_";
			for (int i = 0; i < symbolKeys.Length; i++)
			{
				this.keyCheckTable[symbolKeys[i]] = symbols[i].ToString();
				if (shiftSymbols[i] != '\0')
				{
					this.keyCheckTable[symbolKeys[i] | Keys.Shift] = shiftSymbols[i].ToString();
				}
			}
			this.keyCheckTable[Keys.Space] = " ";
			// Return yields "\r", so a carriage return in the target text is typed with the Return
			// key.
			this.keyCheckTable[Keys.Return] = "\r";

			//キーで入力する文字はそのまま入力する
			List<KeyCharSet> keyCharSets = new List<KeyCharSet>();
			// Every text a key can produce becomes an entry spelled by itself, so ASCII characters
			// in the target are typed directly; duplicate texts add duplicate entries, and lookups
			// use the first.
			foreach (string keyText in this.keyCheckTable.Values)
			{
				keyCharSets.Add(new KeyCharSet(keyText, new string[] { keyText }));
			}
			keyCharSets.Add(new KeyCharSet("　", new string[] { " " }));
			//ひらがなと記号のローマ字入力（文字、入力の順）
			string[] kanaTable = {
				"あ a", "い i yi", "う u wu whu", "え e", "お o",
				"か ka ca", "き ki", "く ku cu qu", "け ke", "こ ko co",
				"さ sa", "し si shi ci", "す su", "せ se ce", "そ so",
				"た ta", "ち ti chi", "つ tu tsu", "て te", "と to",
				"な na", "に ni", "ぬ nu", "ね ne", "の no",
				"は ha", "ひ hi", "ふ hu fu", "へ he", "ほ ho",
				"ま ma", "み mi", "む mu", "め me", "も mo",
				"や ya", "ゆ yu", "よ yo",
				"ら ra", "り ri", "る ru", "れ re", "ろ ro",
				"わ wa", "を wo", "ん nn xn",
				"が ga", "ぎ gi", "ぐ gu", "げ ge", "ご go",
				"ざ za", "じ zi ji", "ず zu", "ぜ ze", "ぞ zo",
				"だ da", "ぢ di", "づ du", "で de", "ど do",
				"ば ba", "び bi", "ぶ bu", "べ be", "ぼ bo",
				"ぱ pa", "ぴ pi", "ぷ pu", "ぺ pe", "ぽ po",
				"ぁ xa la", "ぃ xi li", "ぅ xu lu", "ぇ xe le", "ぉ xo lo",
				"ゃ xya lya", "ゅ xyu lyu", "ょ xyo lyo", "っ xtu ltu xtsu ltsu",
				"きゃ kya", "きゅ kyu", "きょ kyo",
				"しゃ sya sha", "しゅ syu shu", "しょ syo sho", "しぇ sye she",
				"ちゃ tya cha cya", "ちゅ tyu chu cyu", "ちょ tyo cho cyo", "ちぇ tye che cye",
				"にゃ nya", "にゅ nyu", "にょ nyo",
				"ひゃ hya", "ひゅ hyu", "ひょ hyo",
				"みゃ mya", "みゅ myu", "みょ myo",
				"りゃ rya", "りゅ ryu", "りょ ryo",
				"ぎゃ gya", "ぎゅ gyu", "ぎょ gyo",
				"じゃ zya ja jya", "じゅ zyu ju jyu", "じょ zyo jo jyo", "じぇ zye je jye",
				"ぢゃ dya", "ぢゅ dyu", "ぢょ dyo",
				"びゃ bya", "びゅ byu", "びょ byo",
				"ぴゃ pya", "ぴゅ pyu", "ぴょ pyo",
				"ふぁ fa", "ふぃ fi", "ふぇ fe", "ふぉ fo",
				"ー -", "、 ,", "。 .", "「 [", "」 ]", "・ /"
			};
			// Splitting on spaces turns "し si shi ci" into Chars "し" and spellings
			// {"si","shi","ci"}; the first spelling is the one GetNextKeyData falls back to.
			foreach (string kana in kanaTable)
			{
				string[] items = kana.Split(' ');
				keyCharSets.Add(new KeyCharSet(items[0], items.Skip(1).ToArray()));
			}
			this.keyCharSetTable = keyCharSets.ToArray();
		}

		/// <summary>
		/// 文字を入力するキーかどうかを返す。
		/// </summary>
		public bool CheckKeyInput(Keys keyData)
		{
			// Modifier flags are part of the key, so Shift+A is found but Ctrl+A is not.
			return this.keyCheckTable.ContainsKey(keyData);
		}

		/// <summary>
		/// 押されたキーを現在の入力に加える。
		/// </summary>
		public void SetCurrentKeyData(Keys keyData)
		{
			this.pushedKey = keyData;
			// When full, the keys shift left by one, so the index never exceeds 8.
			if (this.currentKeyIndex == MAX_CURRENT_KEY_DATA)
			{
				System.Array.Copy(this.currentKeyData, 1, this.currentKeyData, 0, MAX_CURRENT_KEY_DATA - 1);
				this.currentKeyIndex--;
			}
			this.currentKeyData[this.currentKeyIndex++] = keyData;
		}

		/// <summary>
		/// まだ使われていない入力と文字のローマ字を比べる。
		/// </summary>
		/// <returns>2: 入力し終えた、1: 入力の途中、0: 誤り</returns>
		public int CheckCurrentKeyChar(char keyChar, char followChar)
		{
			string[] romaChars = this.GetRomaChars(keyChar, followChar);
			// Returns 0 when the character has no known spelling or no keys are waiting.
			if (romaChars == null || this.currentKeyIndex == 0)
			{
				return 0;
			}
			string keyText = this.GetCurrentKeyText();
			int result = 0;
			foreach (string romaChar in romaChars)
			{
				// An exact match returns at once and consumes the buffer. A prefix match only
				// records 1, and the loop continues in case a later spelling matches exactly. For
				// "し", typing s and h gives "sh", a prefix of "shi", so the result is 1. Typing i
				// then makes "shi" an exact match, so the result is 2.
				if (romaChar == keyText)
				{
					this.currentKeyIndex = 0;
					return 2;
				}
				if (romaChar.StartsWith(keyText, System.StringComparison.Ordinal))
				{
					result = 1;
				}
			}
			return result;
		}

		/// <summary>
		/// 最後のまだ使われていない入力を取り消す。
		/// </summary>
		public void DeletePreviousKeyData()
		{
			// Only unconsumed keys can be taken back; pushedKey still reports the removed key.
			if (this.currentKeyIndex > 0)
			{
				this.currentKeyIndex--;
			}
		}

		/// <summary>
		/// 現在の入力をクリアする。
		/// </summary>
		public void ClearCurrentKeyData()
		{
			this.currentKeyIndex = 0;
		}

		/// <summary>
		/// 最後に押されたキーを返す。
		/// </summary>
		public Keys GetCurrentKeyData()
		{
			return this.pushedKey;
		}

		/// <summary>
		/// 文字を入力するために次に押すキーを返す。
		/// </summary>
		public Keys[] GetNextKeyData(char keyChar, char followChar)
		{
			string[] romaChars = this.GetRomaChars(keyChar, followChar);
			if (romaChars == null)
			{
				return null;
			}
			string keyText = this.GetCurrentKeyText();
			// If no spelling extends the typed text, the whole first spelling is returned. For "ち"
			// with "c" typed, "ti" fails, "chi" matches, and the keys for "hi" are returned.
			string nextRomaChars = romaChars[0];
			foreach (string romaChar in romaChars)
			{
				if (romaChar.Length > keyText.Length && romaChar.StartsWith(keyText, System.StringComparison.Ordinal))
				{
					nextRomaChars = romaChar.Substring(keyText.Length);
					break;
				}
			}
			Keys[] nextKeyData = new Keys[nextRomaChars.Length];
			for (int i = 0; i < nextRomaChars.Length; i++)
			{
				// Romaji is lowercase, so each character resolves to the key whose text is that
				// character without Shift.
				nextKeyData[i] = this.keyCheckTable.First(keyCheck => keyCheck.Value[0] == nextRomaChars[i]).Key;
			}
			return nextKeyData;
		}

		/// <summary>
		/// 文字を入力するローマ字を返す。「っ」の後に文字が続くときは、その文字の子音だけを返す。
		/// </summary>
		string[] GetRomaChars(char keyChar, char followChar)
		{
			// For "っか", "か" has spellings {"ka","ca"}, so "っ" accepts "k" or "c". A follower such
			// as "あ", whose spellings all start with a vowel, leaves no consonant, so the result
			// is null.
			if (keyChar == 'っ' && followChar != '\0')
			{
				string[] followRomaChars = this.GetRomaChars(followChar, '\0');
				string[] consonants = (followRomaChars == null) ? new string[0] : followRomaChars
					.Where(romaChar => "bcdfghjklmpqrstvwxyz".IndexOf(romaChar[0]) >= 0)
					.Select(romaChar => romaChar.Substring(0, 1)).ToArray();
				return (consonants.Length > 0) ? consonants : null;
			}
			// With a follower, only an entry for the exact pair, such as "きゃ", is found. A pair
			// that is not in the table returns null instead of the first character's spellings.
			string chars = (followChar == '\0') ? keyChar.ToString() : string.Concat(keyChar, followChar);
			KeyCharSet keyCharSet = this.keyCharSetTable.FirstOrDefault(charSet => charSet.Chars == chars);
			return (keyCharSet == null) ? null : keyCharSet.RomaChars;
		}

		/// <summary>
		/// まだ使われていない入力を、入力される文字列にして返す。
		/// </summary>
		string GetCurrentKeyText()
		{
			// Concatenates the text for each unconsumed key; with none, the result is "".
			string keyText = "";
			for (int i = 0; i < this.currentKeyIndex; i++)
			{
				keyText += this.keyCheckTable[this.currentKeyData[i]];
			}
			return keyText;
		}
	}
}
