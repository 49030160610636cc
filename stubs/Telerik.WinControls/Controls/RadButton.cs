// Stand-in for Telerik UI for WinForms: RadButton, a Button (IButtonControl, DialogResult, Image).
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadButton : Button, ISupportInitialize
    {
        private RootRadElement rootElement;

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        /// <summary>
        /// Mono difference: Mono closes a modal form as soon as its DialogResult is set, before the Click handlers run. As on
        /// .NET, this button runs them first and closes the form after them, unless a handler set its DialogResult to None.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            FieldInfo formResult = typeof(Form).GetField("dialog_result", BindingFlags.Instance | BindingFlags.NonPublic);
            DialogResult result = DialogResult;
            if (form == null || !form.Modal || result == DialogResult.None || formResult == null)
            {
                base.OnClick(e);
                return;
            }
            bool closing = false;
            FormClosingEventHandler seen = (s, a) => closing = true;
            form.FormClosing += seen;
            formResult.SetValue(form, result);
            DialogResult = DialogResult.None;
            try
            {
                base.OnClick(e);
            }
            finally
            {
                DialogResult = result;
                form.FormClosing -= seen;
            }
            result = form.DialogResult;
            if (!closing && result != DialogResult.None)
            {
                formResult.SetValue(form, DialogResult.None);
                form.DialogResult = result;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
