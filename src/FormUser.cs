/*
 * Builds a small modal password prompt in code, without a designer file. The OK and Cancel buttons
 * carry DialogResult values, so clicking either one ends ShowDialog with that result, and the
 * caller then reads Password.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Gallator
{
    /// <summary>
    /// 起動パスワードを入力するダイアログ。
    /// </summary>
    public class FormUser : Form
    {
        private Label labelPassword;
        private TextBox textBoxPassword;
        private Button buttonOk;
        private Button buttonCancel;

        public FormUser()
        {
            this.labelPassword = new Label();
            this.textBoxPassword = new TextBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();

            this.labelPassword.Location = new Point(12, 15);
            this.labelPassword.Size = new Size(80, 18);
            this.labelPassword.Text = "パスワード：";

            this.textBoxPassword.Location = new Point(96, 12);
            this.textBoxPassword.Size = new Size(164, 19);
            this.textBoxPassword.PasswordChar = '*';

            this.buttonOk.Location = new Point(104, 44);
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.Text = "OK";
            this.buttonOk.DialogResult = DialogResult.OK;

            this.buttonCancel.Location = new Point(185, 44);
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.DialogResult = DialogResult.Cancel;

            // Through these, Enter triggers OK and Escape triggers Cancel, even while focus is in
            // the text box.
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(272, 79);
            this.Controls.AddRange(new Control[] { this.labelPassword, this.textBoxPassword, this.buttonOk, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "パスワード";
        }

        /// <summary>
        /// 入力されたパスワード。
        /// </summary>
        public string Password
        {
            // Reads the text box at the moment of the call, giving an empty string if nothing was
            // typed.
            get { return this.textBoxPassword.Text; }
        }
    }
}
