using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obvabex.Main;
using Xunit;

namespace Obvabex.Tests
{
    /// <summary>
    /// Drives the program as a user does: the ribbon's items of the main window, and the modal
    /// windows (dialogs, message boxes) that they open, each handed to a handler that closes it.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, Members) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, Members).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Members).Invoke(owner, args);
        }

        /// <summary>Clicks a ribbon item of the main window by its field name.</summary>
        public static void Click(frmMain main, string item)
        {
            Field<DevExpress.XtraBars.BarItem>(main, item).PerformClick();
        }

        /// <summary>
        /// Runs action; each modal window that opens meanwhile goes, in order, to the next handler,
        /// which must close it. Fails when a window opens with no handler left, or a handler is
        /// left over.
        /// </summary>
        public static void WithDialogs(Action action, params Action<Form>[] handlers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(handlers);
            HashSet<Form> seen = new HashSet<Form>();
            List<string> unexpected = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.Modal && form.Visible && seen.Add(form))
                        {
                            if (queue.Count > 0)
                            {
                                try
                                {
                                    queue.Dequeue()(form);
                                }
                                catch (Exception exc)
                                {
                                    // A handler that cannot deal with this window (say a message box
                                    // where a file dialog was due) must not leave it waiting.
                                    unexpected.Add(form.Text + ": " + MessageText(form) + " (" + exc.Message + ")");
                                    form.DialogResult = DialogResult.Cancel;
                                }
                            }
                            else
                            {
                                unexpected.Add(form.Text + ": " + MessageText(form));
                                form.DialogResult = DialogResult.Cancel;
                            }
                        }
                    }
                };
                timer.Start();
                action();
            }
            Assert.Empty(unexpected);
            Assert.Empty(queue);
        }

        /// <summary>A handler that answers a message box, keeping its text in texts.</summary>
        public static Action<Form> Answer(DialogResult result, List<string> texts = null)
        {
            return form =>
            {
                texts?.Add(MessageText(form));
                form.DialogResult = result;
            };
        }

        /// <summary>A handler that types path into an open or save file dialog and accepts it.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return form =>
            {
                FileDialog dialog = Field<FileDialog>(form, "owner");
                Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Field<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        /// <summary>The message of a message box (Mono keeps it in a field of its form).</summary>
        public static string MessageText(Form box)
        {
            FieldInfo field = box.GetType().GetField("msgbox_text", Members);
            return field == null ? "" : (string)field.GetValue(box);
        }

        /// <summary>A control of a form by its name, wherever it is nested.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
