using System;
using System.Collections.Generic;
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
            // Messages left over from windows closed before would otherwise end the dialog at once.
            Application.DoEvents();
            DialogResult result = dialog.ShowDialog();
            if (failure != null) throw new Exception("while the dialog was up", failure);
            return result;
        }

        /// <summary>
        /// Opens the main window with the design as Program.Main does, runs act once it is up, and
        /// closes it (which hands the design back). Message boxes it shows, such as the trial
        /// notices, are answered OK and their texts returned.
        /// </summary>
        public static List<string> Window(CalculationResult design, Action<SteelBm> act)
        {
            var messages = new List<string>();
            var window = new SteelBm();
            if (!window.DefaultsSaved) window.SaveInitial();
            window.calcResult = design;
            var answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.GetType().FullName.Contains("MessageBox"))
                    {
                        messages.Add(open.Text + ": " + Text(open));
                        open.Close();
                        return;
                    }
                }
            };
            answer.Start();
            try
            {
                Run(window, () => act(window));
            }
            finally
            {
                answer.Stop();
                window.Dispose();
            }
            return messages;
        }

        /// <summary>Types text into a box of the window and presses Enter, which commits it.</summary>
        public static void Type(Form window, TextBox box, string text)
        {
            window.ActiveControl = box;
            box.Text = text;
            var enter = new KeyPressEventArgs('\r');
            MethodInfo press = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            press.Invoke(box, new object[] { enter });
        }

        // The message of a box as Mono's MessageBox form holds it.
        static string Text(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? "" : (string)text.GetValue(box);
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
