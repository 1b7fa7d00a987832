using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests.Support
{
    /// <summary>
    /// Runs an action while a WinForms timer on the same thread answers the file dialog with the
    /// given title as a user would: it types the file name into the "File name:" box and presses
    /// Save, or presses Cancel when the file name is null.
    /// </summary>
    internal static class FileDialogs
    {
        internal static void Answer(string title, string fileName, Action action)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                List<Control> controls = dialog.Controls.Cast<Control>().ToList();
                if (fileName != null)
                {
                    Label label = controls.OfType<Label>().First(l => l.Text == "File name:");
                    ComboBox box = controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First();
                    box.Text = fileName;
                }
                controls.OfType<Button>().First(b => b.Text == (fileName != null ? "Save" : "Cancel")).PerformClick();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
