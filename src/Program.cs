/*
 * Starts the application: creates the shared SettingManager, gates start-up on its boot password
 * check, and then runs FormMain with that same instance.
 */
using System;
using System.Windows.Forms;

namespace Gallator
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            SettingManager settingManager = new SettingManager();

            //起動パスワードが正しくなければ入力してもらう
            if (!settingManager.CheckBootPassword())
            {
                using (FormUser formUser = new FormUser())
                {
                    // Cancelling or closing the prompt ends the program without showing any other
                    // form.
                    if (formUser.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    settingManager.SetBootPassword(formUser.Password);
                }
                // The typed password goes through the same check as at start-up; on a mismatch the
                // program exits and nothing is saved.
                if (!settingManager.CheckBootPassword())
                {
                    MessageBox.Show("パスワードが違います。", "Gallator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //次の起動からは入力しなくてよい
                settingManager.SaveSettings();
            }

            Application.Run(new FormMain(settingManager));
        }
    }
}
