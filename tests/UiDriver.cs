using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// Drives windows as a user would: while an action that may show modal windows runs, each
    /// open window is handed to the test in turn, and message boxes are read and closed.
    /// </summary>
    public static class UiDriver
    {
        /// <summary>
        /// Runs the action; every 100 ms each open window (not a message box) goes to onForm,
        /// which acts on it and says whether it has done so. Each message box is answered as
        /// answer says (closed when there is none). Gives the texts of the message boxes that
        /// were shown.
        /// </summary>
        public static List<string> Run(Action action, Func<Form, bool> onForm = null, int timeoutSeconds = 30, Func<string, DialogResult> answer = null)
        {
            var messages = new List<string>();
            var handled = new HashSet<Form>();
            DateTime deadline = DateTime.Now.AddSeconds(timeoutSeconds);
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                            messages.Add(text);
                            if (answer != null)
                            {
                                form.DialogResult = answer(text);
                            }
                            form.Close();
                        }
                        else if ((onForm != null) && !handled.Contains(form) && onForm(form))
                        {
                            handled.Add(form);
                        }
                        else if (DateTime.Now > deadline)
                        {
                            MainWindowTests.CloseWindow(form);
                        }
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        /// <summary>
        /// A window's control by its field name.
        /// </summary>
        public static T Field<T>(object window, string name)
        {
            for (Type type = window.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T)field.GetValue(window);
                }
            }
            throw new MissingFieldException(window.GetType().Name, name);
        }

        /// <summary>
        /// Whether the control, drawn as Mono draws it, shows anything dark inside its edge (text on its light face).
        /// </summary>
        public static bool DrawsText(Control control)
        {
            using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
                return Enumerable.Range(2, control.Width - 4).Any(x => Enumerable.Range(2, control.Height - 4).Any(y => bitmap.GetPixel(x, y).GetBrightness() < 0.5f));
            }
        }
    }
}
