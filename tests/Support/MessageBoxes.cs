using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.Support
{
    /// <summary>
    /// Runs an action while each message box it opens is read (caption and text, which Mono's
    /// message box form keeps in msgbox_text) and closed.
    /// </summary>
    internal static class MessageBoxes
    {
        internal static List<KeyValuePair<string, string>> Capture(Action action)
        {
            List<KeyValuePair<string, string>> seen = new List<KeyValuePair<string, string>>();
            WhileShown.Run(action, () =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        seen.Add(new KeyValuePair<string, string>(form.Text, (string)text.GetValue(form)));
                        form.Close();
                    }
                }
                return false;
            });
            return seen;
        }
    }
}
