using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement.Tests
{
    /// <summary>
    /// Runs code that may show message boxes: each box is read (its text) and closed as soon as
    /// it opens, so the code runs on.
    /// </summary>
    internal static class MessageBoxes
    {
        public static List<string> Collect(Action action)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            texts.Add((string)text.GetValue(form));
                            form.Close();
                            break;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}
