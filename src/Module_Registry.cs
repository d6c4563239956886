using Microsoft.Win32;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenraNia
{
    static class Module_Registry
    {
        private static bool Dragging;

        public static void WriteRegKey(string key, string name, string value)
        {
            using (var regKey = Registry.CurrentUser.CreateSubKey(key))
            {
                regKey.SetValue(name, value);
            }
        }

        // Moves the borderless window by the cursor while the left button stays down, as a title bar would.
        // The MouseMove events that DoEvents pumps meanwhile call it again: those start no second drag.
        public static void ControlDrag(IntPtr handle)
        {
            if (Dragging)
                return;
            Dragging = true;
            var form = Control.FromHandle(handle);
            var offset = new Size(Control.MousePosition.X - form.Left, Control.MousePosition.Y - form.Top);
            while (Control.MouseButtons == MouseButtons.Left)
            {
                form.Location = Control.MousePosition - offset;
                Application.DoEvents();
            }
            Dragging = false;
        }
    }
}
