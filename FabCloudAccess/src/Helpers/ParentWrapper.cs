using System;
using System.Windows.Forms;

namespace FabCloudAccess.Helpers
{
    /// <summary>
    /// Wraps the host's native window handle so that it can own the modal dialogs.
    /// </summary>
    public class ParentWrapper : IWin32Window
    {
        private readonly IntPtr _handle;

        public ParentWrapper(long handle)
        {
            _handle = new IntPtr(handle);
        }

        public IntPtr Handle
        {
            get { return _handle; }
        }
    }
}
