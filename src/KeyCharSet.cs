/*
 * Immutable pairing of kana text with every romaji spelling accepted for it, fixed at
 * construction.
 */
namespace Gallator
{
	/// <summary>
	/// 文字（または拗音などの二文字）と、それを入力するローマ字の組み合わせ。
	/// </summary>
	class KeyCharSet
	{
		public KeyCharSet(string chars, string[] romaChars)
		{
			this.Chars = chars;
			this.RomaChars = romaChars;
		}

		//文字
		public string Chars { get; }
		//入力するローマ字（先頭が標準の入力）
		public string[] RomaChars { get; }
	}
}
