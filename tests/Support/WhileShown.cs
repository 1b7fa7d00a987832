using System;
using System.Windows.Forms;

namespace Tests.Support
{
    /// <summary>
    /// Runs an action that shows a modal window while a WinForms timer on the same thread calls
    /// onTick until it returns true: that is where a test reads and answers the window.
    /// </summary>
    internal static class WhileShown
    {
        internal static void Run(Action action, Func<bool> onTick)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                if (onTick())
                    timer.Stop();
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
