using System.Collections.Generic;
using System.Windows.Forms;

namespace Gallator
{
	partial class InputManager
	{
		/// <summary>
		/// Capacity limit of 8 for currentKeyData, the recent key input buffer.
		/// </summary>
		const int MAX_CURRENT_KEY_DATA = 8;
		Keys pushedKey;

		//文字とキーの組み合わせ
		KeyCharSet[] keyCharSetTable;
		//現在の入力
		Keys[] currentKeyData;
		//現在の入力の中でまだ使われていないデータのカウンタ
		int currentKeyIndex;
		//文字とキーの組み合わせ判定用テーブル
		Dictionary<Keys, string> keyCheckTable;
	}
}
