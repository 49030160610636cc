using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace POS.Tests.Expert
{
    /// <summary>
    /// Drives the program's forms as a user would: their controls and handlers (private, so through reflection), a field
    /// entered on its page, and the message boxes the code under test waits on.
    /// </summary>
    internal static class FormDriver
    {
        /// <summary>The controls of type T in the parent and its children, at any depth.</summary>
        public static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            return parent.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(Find<T>(c)));
        }

        public static T Field<T>(object owner, string name)
        {
            var type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static object Call(object target, string method, params object[] args)
        {
            var type = target.GetType();
            while (type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic) == null)
                type = type.BaseType;
            return type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>Runs the OK button's handler.</summary>
        /// <summary>Types the path into Mono's open or save file dialog and confirms it, as a user picks a file.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            var fileDialog = Field<FileDialog>(dialog, "owner");
            Field<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
            Field<Button>(fileDialog, "openSaveButton").PerformClick();
        }

        public static void ClickOK(Form form)
        {
            Call(form, "cmdOK_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the page that holds the control (Mono binds only controls whose handle exists), lets the change happen and
        /// leaves the field, so its bindings write the value back.
        /// </summary>
        public static void Enter<T>(Form form, string name, Action<T> change) where T : Control
        {
            var control = Field<T>(form, name);
            for (Control c = control; c != null; c = c.Parent)
                if (c is RadPageViewPage)
                    ((RadPageView)c.Parent).SelectedPage = (RadPageViewPage)c;
            Application.DoEvents();
            change(control);
            foreach (Binding binding in control.DataBindings)
                binding.WriteValue();
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm paints it from a field of its own), else the form's controls' texts.</summary>
        public static string Message(Form box)
        {
            var field = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field != null ? (string)field.GetValue(box) : string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text));
        }

        /// <summary>Closes the message boxes the code under test shows, keeping their texts when asked.</summary>
        public static Timer CloseBoxes(List<string> texts = null)
        {
            return WatchBoxes(box =>
            {
                if (texts != null)
                    texts.Add(Message(box));
                box.Close();
            });
        }

        /// <summary>Answers the message boxes the code under test shows with Yes, keeping their texts when asked.</summary>
        public static Timer AnswerYes(List<string> texts = null)
        {
            return WatchBoxes(box =>
            {
                if (texts != null)
                    texts.Add(Message(box));
                box.DialogResult = DialogResult.Yes;
            });
        }

        /// <summary>While <paramref name="code"/> waits in a modal dialog of type T, <paramref name="answer"/> fills and closes it.</summary>
        public static void WithDialog<T>(Action<T> answer, Action code) where T : Form
        {
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    try
                    {
                        answer(dialog);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            try
            {
                code();
            }
            finally
            {
                timer.Stop();
            }
            if (failure != null)
                throw new Exception("In the dialog: " + failure.Message, failure);
        }

        private static Timer WatchBoxes(Action<Form> answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    answer(box);
            };
            timer.Start();
            return timer;
        }
    }
}
