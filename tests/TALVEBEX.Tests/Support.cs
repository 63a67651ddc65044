using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALVEBEX.Tests
{
    /// <summary>Drives the program's forms from a test on the test's own thread.</summary>
    public static class Ui
    {
        /// <summary>Opens a device form as the launcher does: a launcher, then its entry.</summary>
        public static T Open<T>(string name = null) where T : Form
        {
            InitForm launcher = new InitForm();
            launcher.Show();
            T form = (T)launcher.OpenForm(name ?? typeof(T).Name);
            Pump(200);
            return form;
        }

        /// <summary>Whether a user could reach the control: it is shown and lies in the form's client area.</summary>
        public static bool InWindow(Form form, Control c)
        {
            return c.Visible && form.ClientRectangle.Contains(form.RectangleToClient(c.RectangleToScreen(c.ClientRectangle)));
        }

        /// <summary>Scrolls the page as a user drags its bar, so that the control stands 20 px below the page's top.</summary>
        public static void ScrollTo(ScrollableControl page, Control c)
        {
            page.AutoScrollPosition = new System.Drawing.Point(0, page.PointToClient(c.PointToScreen(System.Drawing.Point.Empty)).Y - page.AutoScrollPosition.Y - 20);
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static bool WaitUntil(Func<bool> condition, int timeoutMs = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>Runs the message loop for a while.</summary>
        public static void Pump(int ms)
        {
            WaitUntil(() => false, ms);
        }

        /// <summary>A field of the form (controls and state are private).</summary>
        public static T Get<T>(object owner, string field)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                {
                    return (T)f.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        /// <summary>Sets a field of the form.</summary>
        public static void Set(object owner, string field, object value)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                {
                    f.SetValue(owner, value);
                    return;
                }
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        /// <summary>Calls a method of the form, e.g. a handler the designer wires: Call(form, "button1_Click", null, EventArgs.Empty).</summary>
        public static object Call(object owner, string method, params object[] args)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == method && m.GetParameters().Length == args.Length)
                    {
                        return m.Invoke(m.IsStatic ? null : owner, args);
                    }
                }
            }
            throw new MissingMethodException(owner.GetType().Name, method);
        }
    }
}
