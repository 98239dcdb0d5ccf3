using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ParamSets;

namespace bravaDor.Tests
{
    /// <summary>What the tests do to the program's windows: find a control, type into a box, start from the default settings.</summary>
    public static class Dialogs
    {
        public static AllSettings Defaults()
        {
            AllSettings s = new AllSettings();
            SettingsSave.ResetAllSettings(ref s);
            return s;
        }

        /// <summary>Pumps the window messages until condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(20);
            }
            return condition();
        }

        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        public static string Text(Control form, string name) => form.Controls.Find(name, true)[0].Text;

        /// <summary>Types into a box and leaves it, which runs the box's check.</summary>
        public static void Type(Form f, string box, string text)
        {
            TextBox t = Find<TextBox>(f, box);
            t.Text = text;
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t, new object[] { EventArgs.Empty });
        }
    }
}
