using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

// Each test changes the current folder, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gallator.Tests
{
    /// <summary>
    /// Runs each test in a temporary folder of its own, and reaches the forms' private members the
    /// way their own event wiring does.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        private readonly string previousFolder = Directory.GetCurrentDirectory();
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected TestBase()
        {
            Directory.CreateDirectory(this.folder);
            Directory.SetCurrentDirectory(this.folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(this.previousFolder);
            Directory.Delete(this.folder, true);
        }

        protected static string WriteText(string name, params string[] lines)
        {
            File.WriteAllLines(name, lines, Encoding.UTF8);
            return Path.GetFullPath(name);
        }

        protected static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        protected static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        protected static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Presses a key as the typing text box raises it: KeyDown, then KeyPress.
        /// </summary>
        protected static void Press(FormTyping form, Keys keyData, char keyChar)
        {
            Call(form, "textBoxUserInput_KeyDown", form, new KeyEventArgs(keyData));
            Call(form, "textBoxUserInput_KeyPress", form, new KeyPressEventArgs(keyChar));
        }

        protected static void Release(FormTyping form, Keys keyData)
        {
            Call(form, "textBoxUserInput_KeyUp", form, new KeyEventArgs(keyData));
        }

        /// <summary>
        /// Types lower-case letters and "\r" (Enter), each pressed and released.
        /// </summary>
        protected static void TypeKeys(FormTyping form, string keys)
        {
            foreach (char keyChar in keys)
            {
                Keys keyData = (keyChar == '\r') ? Keys.Return : (Keys)char.ToUpper(keyChar);
                Press(form, keyData, keyChar);
                Release(form, keyData);
            }
        }
    }
}
