using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Hands mouse-wheel turns to the control under the mouse pointer instead of the control that
    /// has the focus, so a list scrolls when the pointer is over it. Active = true installs the
    /// message filter for the application, false removes it again.
    /// </summary>
    internal static class MouseWheelRedirector
    {
        private const int WM_MOUSEWHEEL = 0x020A;
        private static readonly WheelFilter filter = new WheelFilter();
        private static bool active = false;

        public static bool Active
        {
            get { return active; }
            set
            {
                if (value == active)
                    return;
                if (value)
                    Application.AddMessageFilter(filter);
                else
                    Application.RemoveMessageFilter(filter);
                active = value;
            }
        }

        /// <summary>
        /// The innermost visible, enabled control under the screen point, on the active form first.
        /// </summary>
        private static Control ControlAt(Point screenPoint)
        {
            Form form = Form.ActiveForm;
            if (form == null || !form.Visible || !form.Bounds.Contains(screenPoint))
            {
                form = null;
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.Visible && openForm.Bounds.Contains(screenPoint))
                        form = openForm;
                }
            }
            if (form == null)
                return null;

            Control control = form;
            Control child;
            while ((child = control.GetChildAtPoint(control.PointToClient(screenPoint), GetChildAtPointSkip.Invisible | GetChildAtPointSkip.Disabled)) != null)
                control = child;
            return control;
        }

        private sealed class WheelFilter : IMessageFilter
        {
            private static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_MOUSEWHEEL)
                    return false;

                Control target = ControlAt(Cursor.Position);
                // Already on its way to the control under the pointer (or nothing is there).
                if (target == null || !target.IsHandleCreated || target.Handle == m.HWnd)
                    return false;

                wndProc.Invoke(target, new object[] { Message.Create(target.Handle, m.Msg, m.WParam, m.LParam) });
                return true;
            }
        }
    }
}
