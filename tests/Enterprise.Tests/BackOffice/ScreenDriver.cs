/*
 * MessageAnswerer polls on a WinForms timer every 50 ms, so it acts only while the test thread
 * pumps messages, and it stops on the first tick after 60 s from construction. On each tick it
 * copies Application.OpenForms. For each visible TelleRen.MessagesForm owned by this thread, it
 * records the message label's text and sets DialogResult to Answer, which closes the modal dialog.
 * Field is the reflection reader the screen tests use for private controls.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Enterprise.Tests.BackOffice
{
    /// <summary>
    /// Answers the modal message dialogs (TelleRen.MessagesForm) that the screens show, recording their texts,
    /// and reads the screens' private controls.
    /// </summary>
    public sealed class MessageAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly DateTime stopAt = DateTime.Now.AddSeconds(60);

        public List<string> Messages { get; } = new List<string>();

        public DialogResult Answer { get; set; } = DialogResult.OK;

        public MessageAnswerer()
        {
            timer.Tick += (s, e) =>
            {
                if (DateTime.Now > stopAt)
                    timer.Stop();
                // A copy is walked because closing a dialog changes Application.OpenForms during
                // the loop.
                foreach (Form open in new List<Form>(EnumerateForms()))
                {
                    if (open is TelleRen.MessagesForm && open.Visible && !open.InvokeRequired)
                    {
                        Messages.Add(Field<DevExpress.XtraEditors.LabelControl>(open, "labelControlMessage").Text);
                        open.DialogResult = Answer;
                    }
                }
            };
            timer.Start();
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form open in Application.OpenForms)
                yield return open;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }

        public static T Field<T>(object owner, string name)
        {
            // Walks up the base types because GetField does not return private fields declared on
            // a base class.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            // Reached only when no type in the chain has the field.
            throw new MissingFieldException(owner.GetType().Name, name);
        }
    }
}
