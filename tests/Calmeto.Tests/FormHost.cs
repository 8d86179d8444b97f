using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto.Tests
{
    /// <summary>
    /// Shows controls on a form on the test display (xvfb) with a second text box to take the focus,
    /// pumps its messages and reads back what the screen shows.
    /// </summary>
    public sealed class FormHost : IDisposable
    {
        public Form Form { get; } = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), Size = new Size(400, 300) };
        public TextBox Other { get; } = new TextBox { Location = new Point(10, 240) };

        public FormHost(params Control[] controls)
        {
            Form.Controls.AddRange(controls);
            Form.Controls.Add(Other);
            Form.Show();
            Pump();
        }

        /// <summary>Handles pending messages (paint, focus, timers) for at least ms milliseconds.</summary>
        public static void Pump(int ms = 0)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do { Application.DoEvents(); Thread.Sleep(5); } while (DateTime.Now < end);
        }

        /// <summary>A field of a screen (the program's screens keep their controls in private fields).</summary>
        public static object Field(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a private method of a screen, as its button or event would.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try { return m.Invoke(owner, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>The colour the screen shows at point (x, y) of the control's client area.</summary>
        public static Color PixelOnScreen(Control c, int x, int y)
        {
            Pump();
            Point p = c.PointToScreen(new Point(x, y));
            using (var bmp = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.CopyFromScreen(p, Point.Empty, bmp.Size);
                return bmp.GetPixel(0, 0);
            }
        }

        public void Dispose() => Form.Dispose();
    }
}
