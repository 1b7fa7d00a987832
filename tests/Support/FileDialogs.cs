using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests.Support
{
    /// <summary>
    /// Runs an action while the file dialog with the given title is answered as a user would: the
    /// file name is typed into the "File name:" box and Save pressed, or Cancel when the file name
    /// is null.
    /// </summary>
    internal static class FileDialogs
    {
        internal static void Answer(string title, string fileName, Action action)
        {
            WhileShown.Run(action, () =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible);
                if (dialog == null)
                    return false;
                List<Control> controls = dialog.Controls.Cast<Control>().ToList();
                if (fileName != null)
                {
                    Label label = controls.OfType<Label>().First(l => l.Text == "File name:");
                    ComboBox box = controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First();
                    box.Text = fileName;
                }
                controls.OfType<Button>().First(b => b.Text == (fileName != null ? "Save" : "Cancel")).PerformClick();
                return true;
            });
        }
    }
}
