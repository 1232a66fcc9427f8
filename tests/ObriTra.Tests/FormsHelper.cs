using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObriTra.Tests
{
    /// <summary>
    /// Drives the forms as a user would: finds controls by name, runs their event handlers, and
    /// answers the message boxes and dialogs they open.
    /// </summary>
    internal static class FormsHelper
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs a form's private event handler, as the control's event would.
        /// </summary>
        public static void Handle(object form, string handler, EventArgs e = null)
        {
            MethodInfo method = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                method.Invoke(form, new object[] { form, e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Answers a save dialog: the file name it offers, in the given folder.
        /// </summary>
        public static Action<Form> SaveIn(string folder)
        {
            return dialog =>
            {
                ComboBox fileName = dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                fileName.Text = Path.Combine(folder, fileName.Text);
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// Runs an action and closes every message box it opens; returns their texts. Other forms
        /// that open modally (dialogs, and the save dialog that Mono shows as a form) are passed
        /// to answerDialog.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answerDialog = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(form) || !form.Modal) continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else if (answerDialog != null)
                    {
                        before.Add(form);
                        // Answered from the dialog's own message loop, so that the timer goes on
                        // closing the message boxes that the answer opens.
                        Form dialog = form;
                        dialog.BeginInvoke((Action)(() => answerDialog(dialog)));
                    }
                }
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
            return messages;
        }
    }
}
