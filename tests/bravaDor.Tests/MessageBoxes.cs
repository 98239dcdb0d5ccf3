/*
 * Runs an action that may block in modal CryMsgBox windows, and answers them from a Forms timer
 * that ticks inside their message loop. It returns each box's first label text in the order the
 * boxes were answered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using bravaDor.Inner_Window.View;

namespace bravaDor.Tests
{
    /// <summary>Answers the CryMsgBox windows that an action shows modally, and tells their messages.</summary>
    public static class MessageBoxes
    {
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            var messages = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a copy first, because closing a box removes it from OpenForms
                // during the loop.
                foreach (CryMsgBox box in Application.OpenForms.OfType<CryMsgBox>().ToList())
                {
                    if (!box.Visible) continue;
                    messages.Add(box.Controls.OfType<Label>().First().Text);
                    box.DialogResult = answer;
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return messages;
        }
    }
}
