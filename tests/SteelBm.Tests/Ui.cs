using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SteelBm.Tests
{
    /// <summary>Drives the program's windows as a user would: shows a dialog, acts on it once it is up.</summary>
    static class Ui
    {
        /// <summary>Shows the dialog modally and runs act when it is up; act closes it (OK, Cancel).
        /// Driven from VisibleChanged, not Shown: Mono raises Shown only at a dialog's first opening,
        /// and the main window opens the same dialog again.</summary>
        public static DialogResult Run(Form dialog, Action act)
        {
            Exception failure = null;
            EventHandler up = null;
            up = (s, e) =>
            {
                if (!dialog.Visible) return;
                dialog.VisibleChanged -= up;
                dialog.BeginInvoke(new Action(() =>
                {
                    try { act(); }
                    catch (Exception ex) { failure = ex; }
                    if (dialog.Visible) dialog.Close();
                }));
            };
            dialog.VisibleChanged += up;
            DialogResult result = dialog.ShowDialog();
            if (failure != null) throw new Exception("while the dialog was up", failure);
            return result;
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
        }
    }
}
