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
        /// <summary>Shows the dialog modally and runs act when it is up; act closes it (OK, Cancel).</summary>
        public static DialogResult Run(Form dialog, Action act)
        {
            Exception failure = null;
            dialog.Shown += (s, e) =>
            {
                try { act(); }
                catch (Exception ex) { failure = ex; }
                if (dialog.Visible) dialog.Close();
            };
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
