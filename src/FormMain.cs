/*
 * Runs the start screen. The constructor copies the chosen text, guide type and keyboard flag from
 * the shared SettingManager into the controls, and each control change is written straight back.
 * Start pushes those settings into one reused FormTyping, hides this form and shows the typing
 * form. Settings reach disk only when this form closes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Gallator
{
    /// <summary>
    /// メインのフォーム。テキスト、ガイド、キーボードの表示を選んで、タイピングを始める。
    /// </summary>
    public partial class FormMain : Form
    {
        private SettingManager settingManager;
        /// <summary>
        /// Created once in the constructor and owned by this form, so every Start reuses the same
        /// typing window.
        /// </summary>
        private FormTyping formTyping;

        public FormMain(SettingManager settingManager)
        {
            InitializeComponent();

            this.settingManager = settingManager;
            this.formTyping = new FormTyping();
            this.formTyping.Owner = this;

            // Only the file name is shown; the full path stays in the settings.
            this.labelTypingText.Text = Path.GetFileName(settingManager.TypingText);
            // ガイドの選択肢は GuideType の順。Unknown は「なし」と同じ扱い。
            this.comboBoxGuide.SelectedIndex = Math.Min((int)settingManager.GetGuideType(), (int)GuideType.None);
            this.checkBoxKeyboard.Checked = settingManager.KeyboardVisible;
        }

        /// <summary>
        /// タイピングテキストを選ぶ。
        /// </summary>
        private void buttonSelectText_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "テキスト ファイル (*.txt)|*.txt";
                // Resolved against the process's current directory, not the executable's folder.
                openFileDialog.InitialDirectory = Path.Combine(Directory.GetCurrentDirectory(), "Texts");
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The full path is stored; if the dialog is cancelled, the setting and the
                    // label keep their old values.
                    this.settingManager.TypingText = openFileDialog.FileName;
                    this.labelTypingText.Text = Path.GetFileName(openFileDialog.FileName);
                }
            }
        }

        private void comboBoxGuide_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.settingManager.SetGuideType((GuideType)this.comboBoxGuide.SelectedIndex);
        }

        private void checkBoxKeyboard_CheckedChanged(object sender, EventArgs e)
        {
            this.settingManager.KeyboardVisible = this.checkBoxKeyboard.Checked;
        }

        /// <summary>
        /// 選んだ設定でタイピングのフォームを開く。
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // The settings are handed to the typing form before it is shown, and its keyboard form
            // is shown only after the typing form is visible.
            this.formTyping.SetGuideType(this.settingManager.GetGuideType());
            this.formTyping.SetKeyboardVisible(this.settingManager.KeyboardVisible);
            this.formTyping.SetTypingText(this.settingManager.TypingText);
            this.Hide();
            this.formTyping.Show();
            this.formTyping.ShowKeyboardForm();
        }

        /// <summary>
        /// フォームが閉じようとしている場合に発生。設定を保存して、タイピングのフォームを破棄する。
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This is the only place this form writes the settings to disk, so changes made on the
            // screen are kept only if it closes normally.
            this.settingManager.SaveSettings();
            // Mono は持ち主が閉じても所有フォームを閉じないので、ここで破棄する。
            this.formTyping.Dispose();
        }
    }
}
