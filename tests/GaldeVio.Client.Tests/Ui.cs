using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GaldeVio.Client.Tests
{
    /// <summary>Drives the program's windows as a user would: controls found by name, their events raised.</summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            Call(Find<Control>(root, name), "OnClick", EventArgs.Empty);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)FieldOf(target.GetType(), field).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            FieldOf(target.GetType(), field).SetValue(target, value);
        }

        private static FieldInfo FieldOf(Type type, string field)
        {
            return type.GetField(field, Any) ?? FieldOf(type.BaseType, field);
        }

        /// <summary>
        /// Runs open, which shows a modal dialog; once it is up, hands it to handle (default: close it).
        /// Returns the dialog's message (a MessageBox) or title, or null when no dialog came up.
        /// </summary>
        public static string Modal(Action open, Action<Form> handle = null)
        {
            string seen = null;
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !before.Contains(f));
                    if (dialog == null) return;
                    timer.Stop();
                    FieldInfo message = dialog.GetType().GetField("msgbox_text", Any);
                    seen = message != null ? (string)message.GetValue(dialog) : dialog.Text;
                    (handle ?? (form => form.Close()))(dialog);
                };
                timer.Start();
                open();
            }
            return seen;
        }
    }
}
