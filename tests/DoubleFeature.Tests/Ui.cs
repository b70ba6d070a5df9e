using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace DoubleFeature.Tests
{
    /// <summary>
    /// Answers what the code under test opens modally, so that no test waits on a person: a timer
    /// ticks inside every modal loop and hands each modal form that opened to the test, once.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Runs the action, answering every message box it shows with the result. Returns the
        /// messages in the order they were shown.
        /// </summary>
        public static List<string> Answer(DialogResult result, Action action)
        {
            var messages = new List<string>();
            WhileModal(delegate(Form form)
            {
                if (IsMessageBox(form))
                {
                    messages.Add(Message(form));
                    form.DialogResult = result;
                }
            }, action);
            return messages;
        }

        /// <summary>
        /// Runs the action, handing every modal form it opens (message boxes too) to handle.
        /// </summary>
        public static void WhileModal(Action<Form> handle, Action action)
        {
            var seen = new HashSet<Form>();
            var timer = new Timer();
            timer.Interval = 20;
            timer.Tick += delegate
            {
                var open = new List<Form>();
                foreach (Form form in Application.OpenForms)
                    open.Add(form);
                foreach (Form form in open)
                    if (form.Modal && form.Visible && seen.Add(form))
                        handle(form);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// The control of that name anywhere under parent.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// A private field of a form or control, such as a dialog or an image list it holds.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls one of the owner's own event handlers, as a click or key press would.
        /// </summary>
        public static void Raise(object owner, string handler, EventArgs e)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, e });
        }

        public static bool IsMessageBox(Form form)
        {
            return MessageField(form) != null;
        }

        /// <summary>
        /// The text of a message box (Mono keeps it in the message box form's msgbox_text field).
        /// </summary>
        public static string Message(Form form)
        {
            return (string)MessageField(form).GetValue(form);
        }

        private static FieldInfo MessageField(Form form)
        {
            return form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        }
    }
}
