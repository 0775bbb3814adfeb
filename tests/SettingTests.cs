/*
 * Checks that SettingManager persists its settings in a file, and that the main window saves the
 * user's choices and shows them again at the next start. The tests also check that the start
 * button swaps the main window for the typing window. Each test starts in an empty folder, so the
 * first SettingManager built finds no settings file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Gallator.Tests
{
    public class SettingTests : TestBase
    {
        [Fact]
        public void FirstStartWritesTheDefaultSettings()
        {
            // The first construction writes the file, and the second reads it back, so the
            // defaults are checked after a trip through the file.
            new SettingManager();
            Assert.True(File.Exists("TypingSettings.xml"));

            SettingManager settings = new SettingManager();
            Assert.Equal(GuideType.Average, settings.GetGuideType());
            Assert.True(settings.KeyboardVisible);
            Assert.EndsWith(@"\Texts\01_Short\Text_HomePosition.txt", settings.TypingText);
        }

        [Fact]
        public void BootPasswordRefusesTheDefaultAndAWrongOne()
        {
            new SettingManager();
            SettingManager settings = new SettingManager();
            // The default password is refused. A wrong password, once saved and reloaded, is
            // refused as well.
            Assert.False(settings.CheckBootPassword());

            settings.SetBootPassword("wrong");
            settings.SaveSettings();
            Assert.False(new SettingManager().CheckBootPassword());
        }

        [Fact]
        public void MainWindowSavesTheChoicesAndShowsThemAtTheNextStart()
        {
            string path = WriteText("Text_Chosen.txt", "あ↓");
            SettingManager settings = new SettingManager();
            FormMain main = new FormMain(settings);
            main.Show();
            settings.TypingText = path;
            Get<ComboBox>(main, "comboBoxGuide").SelectedIndex = 0;
            Get<CheckBox>(main, "checkBoxKeyboard").Checked = false;
            // The choices were made while the window was open, and a fresh SettingManager finds
            // them in the file after Close.
            main.Close();

            SettingManager saved = new SettingManager();
            Assert.Equal(path, saved.TypingText);
            // Combo index 0 comes back as GuideType.Best and is shown as "最高".
            Assert.Equal(GuideType.Best, saved.GetGuideType());
            Assert.False(saved.KeyboardVisible);
            FormMain next = new FormMain(saved);
            // The label shows only the file name, not the full path.
            Assert.Equal("Text_Chosen.txt", Get<Label>(next, "labelTypingText").Text);
            Assert.Equal("最高", Get<ComboBox>(next, "comboBoxGuide").Text);
            Assert.False(Get<CheckBox>(next, "checkBoxKeyboard").Checked);
        }

        [Fact]
        public void StartOpensTheTypingWindowAndClosingItReturnsToTheMainWindow()
        {
            SettingManager settings = new SettingManager();
            settings.TypingText = WriteText("Text_Start.txt", "かさ↓", "あさ↓");
            settings.SetGuideType(GuideType.Previous);
            FormMain main = new FormMain(settings);
            main.Show();

            // The click handler is called through reflection, as the button's own click would call
            // it.
            Call(main, "buttonStart_Click", main, EventArgs.Empty);
            FormTyping typing = Get<FormTyping>(main, "formTyping");
            Assert.False(main.Visible);
            Assert.True(typing.Visible);
            Assert.True(Get<FormKeyboard>(typing, "formKeyboard").Visible);
            Assert.Equal("かさ↓", Get<RichTextBox>(typing, "textBoxTypingText").Text);
            Assert.Equal(GuideType.Previous, Get<GuideType>(typing, "guideType"));

            // Closing the typing window hides it and its keyboard and shows the main window again.
            typing.Close();
            Assert.False(typing.Visible);
            Assert.False(Get<FormKeyboard>(typing, "formKeyboard").Visible);
            Assert.True(main.Visible);
        }
    }
}
