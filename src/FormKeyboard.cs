/*
 * Draws an on-screen keyboard with finger markers and recolours its labels to show which key and
 * finger are current, correct or wrong. The constructor fills a lookup table, indexed by key code,
 * that ties each key to its key label, the finger label that strikes it and the Shift key used
 * with it. SetKeyColor and SetFingerColor strip modifiers from the incoming key data, look the key
 * up and recolour the labels. ClearAllKeyColor returns every label to its resting colour. Closing
 * the window from its close button only hides it, so the same instance can be shown again.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Gallator
{
    public partial class FormKeyboard : Form
    {
        private const int max_key_table = 51;
        private const int MAX_ROMA_CHARS = 100;
        private const int MAX_CURRENT_KEY_ARRAY = 10;

        /// <summary>
        /// Held for callers through the TypingMode property; nothing in this class reads it to
        /// change colouring.
        /// </summary>
        private TypingMode typingMode;
        private Keys[] currentKeyArray;
        /// <summary>
        /// Sparse lookup keyed by (int)Keys; a slot is null when the key has no label on this form,
        /// and the colour methods test for that before use.
        /// </summary>
        private KeyColorSet[] keyColorSetTable;

        public FormKeyboard()
        {
            //ポンキー準拠配列
            InitializeComponent();

            currentKeyArray = new Keys[MAX_CURRENT_KEY_ARRAY];

            // Indexed directly by (int)Keys, so the size must exceed the largest key code stored;
            // OemBackslash is 226, hence 227 entries. SetKeyColor and SetFingerColor ignore a key
            // code above 226.
            keyColorSetTable = new KeyColorSet[227];

            // Each entry gives the key code, its key label, its finger label and the Shift key to
            // light with it. Left-hand keys name RShiftKey and right-hand keys name LShiftKey, so
            // a shifted character lights the Shift on the opposite hand.
            keyColorSetTable[(int)Keys.Back] = new KeyColorSet(
                Keys.Back, Key_BackSpace, Finger_RightRing, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.Return] = new KeyColorSet(
                Keys.Return, Key_Enter, Finger_RightPinky, Keys.LShiftKey
                );
            // Keys.ShiftKey is the generic code Windows Forms reports for either Shift key, so it
            // is drawn on the left Shift label.
            keyColorSetTable[(int)Keys.ShiftKey] = new KeyColorSet(
                Keys.ShiftKey, Key_LeftShift, Finger_LeftPinky, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.Space] = new KeyColorSet(
                Keys.Space, Key_Space, Finger_RightThumb, Keys.LShiftKey
                );

            // To change which finger lights for a key, edit the finger label in its entry; several
            // keys share one finger label, as 4 and 5 both use the left index finger.
            keyColorSetTable[(int)Keys.D0] = new KeyColorSet(
                Keys.D0, Key_0, Finger_RightPinky, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.D1] = new KeyColorSet(
                Keys.D1, Key_1, Finger_LeftPinky, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.D2] = new KeyColorSet(
                Keys.D2, Key_2, Finger_LeftRing, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.D3] = new KeyColorSet(
                Keys.D3, Key_3, Finger_LeftMiddle, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.D4] = new KeyColorSet(
                Keys.D4, Key_4, Finger_LeftIndex, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.D5] = new KeyColorSet(
                Keys.D5, Key_5, Finger_LeftIndex, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.D6] = new KeyColorSet(
                Keys.D6, Key_6, Finger_RightIndex, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.D7] = new KeyColorSet(
                Keys.D7, Key_7, Finger_RightIndex, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.D8] = new KeyColorSet(
                Keys.D8, Key_8, Finger_RightMiddle, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.D9] = new KeyColorSet(
                Keys.D9, Key_9, Finger_RightRing, Keys.LShiftKey
                );

            keyColorSetTable[(int)Keys.A] = new KeyColorSet(
                Keys.A, Key_A, Finger_LeftPinky, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.B] = new KeyColorSet(
                Keys.B, Key_B, Finger_LeftIndex, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.C] = new KeyColorSet(
                Keys.C, Key_C, Finger_LeftMiddle, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.D] = new KeyColorSet(
                Keys.D, Key_D, Finger_LeftMiddle, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.E] = new KeyColorSet(
                Keys.E, Key_E, Finger_LeftMiddle, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.F] = new KeyColorSet(
                Keys.F, Key_F, Finger_LeftIndex, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.G] = new KeyColorSet(
                Keys.G, Key_G, Finger_LeftIndex, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.H] = new KeyColorSet(
                Keys.H, Key_H, Finger_RightIndex, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.I] = new KeyColorSet(
                Keys.I, Key_I, Finger_RightMiddle, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.J] = new KeyColorSet(
                Keys.J, Key_J, Finger_RightIndex, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.K] = new KeyColorSet(
                Keys.K, Key_K, Finger_RightMiddle, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.L] = new KeyColorSet(
                Keys.L, Key_L, Finger_RightRing, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.M] = new KeyColorSet(
                Keys.M, Key_M, Finger_RightIndex, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.N] = new KeyColorSet(
                Keys.N, Key_N, Finger_RightIndex, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.O] = new KeyColorSet(
                Keys.O, Key_O, Finger_RightRing, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.P] = new KeyColorSet(
                Keys.P, Key_P, Finger_RightPinky, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.Q] = new KeyColorSet(
                Keys.Q, Key_Q, Finger_LeftPinky, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.R] = new KeyColorSet(
                Keys.R, Key_R, Finger_LeftIndex, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.S] = new KeyColorSet(
                Keys.S, Key_S, Finger_LeftRing, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.T] = new KeyColorSet(
                Keys.T, Key_T, Finger_LeftIndex, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.U] = new KeyColorSet(
                Keys.U, Key_U, Finger_RightIndex, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.V] = new KeyColorSet(
                Keys.V, Key_V, Finger_LeftIndex, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.W] = new KeyColorSet(
                Keys.W, Key_W, Finger_LeftRing, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.X] = new KeyColorSet(
                Keys.X, Key_X, Finger_LeftRing, Keys.RShiftKey
                );
            keyColorSetTable[(int)Keys.Y] = new KeyColorSet(
                Keys.Y, Key_Y, Finger_RightIndex, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.Z] = new KeyColorSet(
                Keys.Z, Key_Z, Finger_LeftPinky, Keys.RShiftKey
                );

            //追加
            keyColorSetTable[(int)Keys.LShiftKey] = new KeyColorSet(
                Keys.LShiftKey, Key_LeftShift, Finger_LeftPinky, Keys.RShiftKey
                );
            // These two entries must exist: the shift branches in SetKeyColor and SetFingerColor
            // index the table with an entry's ShiftKey and do not test the result for null.
            keyColorSetTable[(int)Keys.RShiftKey] = new KeyColorSet(
                Keys.RShiftKey, Key_RightShift, Finger_RightPinky, Keys.LShiftKey
                );
            // The Oem codes do not match the label names. On a Japanese keyboard, OemSemicolon
            // comes from the : key, Oemplus from ;, Oemtilde from @, OemQuotes from ^ and OemPipe
            // from the yen key, so each code is tied to the label printed with that character.
            keyColorSetTable[(int)Keys.OemSemicolon] = new KeyColorSet(
                Keys.OemSemicolon, Key_Colon, Finger_RightPinky, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.Oemplus] = new KeyColorSet(
                Keys.Oemplus, Key_SemiColon, Finger_RightPinky, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.Oemcomma] = new KeyColorSet(
                Keys.Oemcomma, Key_Comma, Finger_RightMiddle, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.OemMinus] = new KeyColorSet(
                Keys.OemMinus, Key_HiFun, Finger_RightPinky, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.OemPeriod] = new KeyColorSet(
                Keys.OemPeriod, Key_Period, Finger_RightRing, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.OemQuestion] = new KeyColorSet(
                Keys.OemQuestion, Key_Slash, Finger_RightPinky, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.Oemtilde] = new KeyColorSet(
                Keys.Oemtilde, Key_AtMark, Finger_RightPinky, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.OemOpenBrackets] = new KeyColorSet(
                Keys.OemOpenBrackets, Key_LeftBracket, Finger_RightPinky, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.OemPipe] = new KeyColorSet(
                Keys.OemPipe, Key_Yen, Finger_RightPinky, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.OemCloseBrackets] = new KeyColorSet(
                Keys.OemCloseBrackets, Key_RightBracket, Finger_RightPinky, Keys.LShiftKey
                );
            keyColorSetTable[(int)Keys.OemQuotes] = new KeyColorSet(
                Keys.OemQuotes, Key_Circumflex, Finger_RightPinky, Keys.LShiftKey
                );
            // OemBackslash (226) is the largest code stored, and it sets the table size of 227.
            keyColorSetTable[(int)Keys.OemBackslash] = new KeyColorSet(
                Keys.OemBackslash, Key_BackSlash, Finger_RightRing, Keys.LShiftKey
                );

            // Abc is the starting mode until a caller sets TypingMode.
            this.typingMode = TypingMode.Abc;
        }

        /// <summary>
        /// 全てのキーの色をクリアする。
        /// </summary>
        public void ClearAllKeyColor()
        {
            // Every non-null slot is reset. Labels shared by several entries, such as
            // Key_LeftShift for ShiftKey and LShiftKey or any finger label, are reset more than
            // once, which does no harm.
            for (int i = 0; i < keyColorSetTable.Length; i++)
            {
                if (keyColorSetTable[i] != null)
                {
                    keyColorSetTable[i].KeyLabel.BackColor = SystemColors.ControlLightLight;
                    keyColorSetTable[i].FingerLabel.BackColor = SystemColors.ControlLight;
                }
            }
        }

        /// <summary>
        /// キーの色を設定する。
        /// </summary>
        /// <param name="keyData">色を変更したキー</param>
        /// <param name="keyColor">色の種別</param>
        public void SetKeyColor(Keys keyData, KeyColor keyColor)
        {
            // Splits key data into a bare code and a Shift flag. For example, Keys.A | Keys.Shift
            // gives keyCode A (65) and shift true.
            Keys keyCode = keyData & Keys.KeyCode;
            bool shift = ((keyData & Keys.Shift) != 0);

            // Keys.None, codes of 227 or more, and keys with no entry fall through silently, so
            // callers may pass any key without checking it first.
            if (keyCode != Keys.None && (int)keyCode < keyColorSetTable.Length && keyColorSetTable[(int)keyCode] != null)
            {
                switch (keyColor)
                {
                    //正しいキー
                    case KeyColor.Correct:
                        keyColorSetTable[(int)keyCode].KeyLabel.BackColor = Color.LightSkyBlue;

                        // Follows the entry's ShiftKey to the partner Shift key. For A, ShiftKey
                        // is RShiftKey (161), so Key_RightShift turns the same colour as Key_A.
                        if (shift)
                        {
                            keyColorSetTable[(int)keyColorSetTable[(int)keyCode].ShiftKey].KeyLabel.BackColor = Color.LightSkyBlue;
                        }
                        break;

                    //誤ったキー
                    case KeyColor.Incorrect:
                        keyColorSetTable[(int)keyCode].KeyLabel.BackColor = Color.LightSalmon;

                        if (shift)
                        {
                            keyColorSetTable[(int)keyColorSetTable[(int)keyCode].ShiftKey].KeyLabel.BackColor = Color.LightSalmon;
                        }
                        break;

                    //現在位置
                    case KeyColor.Text:
                        keyColorSetTable[(int)keyCode].KeyLabel.BackColor = Color.PaleGreen;

                        if (shift)
                        {
                            keyColorSetTable[(int)keyColorSetTable[(int)keyCode].ShiftKey].KeyLabel.BackColor = Color.PaleGreen;
                        }
                        break;

                    //通常状態
                    case KeyColor.Normal:
                        // Normal resets only the key itself, even when shift is set. A highlighted
                        // Shift label stays coloured until it is reset on its own or
                        // ClearAllKeyColor runs.
                        keyColorSetTable[(int)keyCode].KeyLabel.BackColor = SystemColors.ControlLightLight;
                        break;
                }
            }
        }

        /// <summary>
        /// 指の色を設定する。
        /// </summary>
        /// <param name="keyData"></param>
        /// <param name="keyColor"></param>
        public void SetFingerColor(Keys keyData, KeyColor keyColor)
        {
            Keys keyCode = keyData & Keys.KeyCode;
            bool shift = ((keyData & Keys.Shift) != 0);

            // Uses the same guard as SetKeyColor: unmapped or out-of-range codes change nothing.
            if (keyCode != Keys.None && (int)keyCode < keyColorSetTable.Length && keyColorSetTable[(int)keyCode] != null)
            {
                switch (keyColor)
                {
                    //正しいキー
                    case KeyColor.Correct:
                        // Correct and Incorrect colour only the finger of the key itself and
                        // ignore the Shift flag.
                        keyColorSetTable[(int)keyCode].FingerLabel.BackColor = Color.LightSkyBlue;
                        break;

                    //誤ったキー
                    case KeyColor.Incorrect:
                        keyColorSetTable[(int)keyCode].FingerLabel.BackColor = Color.LightSalmon;
                        break;

                    //現在位置
                    case KeyColor.Text:
                        keyColorSetTable[(int)keyCode].FingerLabel.BackColor = Color.PaleGreen;

                        // Only the Text case also lights the Shift finger. For Keys.P |
                        // Keys.Shift, the right pinky lights for P and, through LShiftKey, the
                        // left pinky lights for Shift.
                        if (shift)
                        {
                            keyColorSetTable[(int)keyColorSetTable[(int)keyCode].ShiftKey].FingerLabel.BackColor = Color.PaleGreen;
                        }
                        break;

                    //通常状態
                    case KeyColor.Normal:
                        // Normal resets only this key's finger. A finger shared with other keys or
                        // lit for Shift keeps any colour set for them until it is reset
                        // separately.
                        keyColorSetTable[(int)keyCode].FingerLabel.BackColor = SystemColors.ControlLight;
                        break;
                }
            }
        }

        /// <summary>
        /// タイピングモードのプロパティを返す。
        /// </summary>
        public TypingMode TypingMode
        {
            get
            {
                return typingMode;
            }
            set
            {
                typingMode = value;
            }
        }

        /// <summary>
        /// 指定したキーコードに対応する、キーのラベルを返す。
        /// </summary>
        /// <param name="keyCode"></param>
        /// <returns></returns>
        private Label GetKeyLabel(Keys keyCode)
        {
            // Unlike the colour methods, this has no guard: a code of 227 or more throws
            // IndexOutOfRangeException, and an unmapped code throws NullReferenceException.
            return keyColorSetTable[(int)keyCode].KeyLabel;
        }

        /// <summary>
        /// 指定したキーコードに対応する、指のラベルを返す。
        /// </summary>
        /// <param name="keyCode"></param>
        /// <returns></returns>
        private Label GetFingerLabel(Keys keyCode)
        {
            // Has the same precondition as GetKeyLabel: the code must have a table entry.
            return keyColorSetTable[(int)keyCode].FingerLabel;
        }

        /// <summary>
        /// フォームが閉じようとしている場合に発生。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyboard_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //close ボタンとか ×　が押されたら、フォームを表示（隠す）
            //終了は parent を通してフォームを閉じる（終了）
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the form and its labels alive for the owner to show again.
                // Closes with any other reason, such as application shutdown, are let through.
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
