// Stand-in for Telerik UI for WinForms: RadForm, a themed Form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A form. Its bound controls show a property the bound object changes (INotifyPropertyChanged, passed on by a
    /// BindingSource as ListChanged), as they do on .NET: Mono's bindings read the property again only when the
    /// position or the list changes.
    /// </summary>
    public class RadForm : Form, ISupportInitialize
    {
        private RootRadElement rootElement;
        private readonly List<KeyValuePair<IBindingList, ListChangedEventHandler>> sourceHandlers = new List<KeyValuePair<IBindingList, ListChangedEventHandler>>();
        private bool readingValue;

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (sourceHandlers.Count == 0)
                FollowSources(this);
        }

        /// <summary>Reads a binding's value again when its source reports a change of the bound property of its current item.</summary>
        private void FollowSources(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding b in control.DataBindings)
                {
                    IBindingList source = b.DataSource as IBindingList;
                    if (source == null)
                        continue;
                    Binding binding = b;
                    ListChangedEventHandler handler = delegate(object sender, ListChangedEventArgs e)
                    {
                        BindingManagerBase manager = binding.BindingManagerBase;
                        if (readingValue || e.ListChangedType != ListChangedType.ItemChanged || manager == null || e.NewIndex != manager.Position
                            || e.PropertyDescriptor != null && !string.Equals(e.PropertyDescriptor.Name, binding.BindingMemberInfo.BindingField, StringComparison.OrdinalIgnoreCase))
                            return;
                        readingValue = true;
                        try
                        {
                            binding.ReadValue();
                        }
                        finally
                        {
                            readingValue = false;
                        }
                    };
                    source.ListChanged += handler;
                    sourceHandlers.Add(new KeyValuePair<IBindingList, ListChangedEventHandler>(source, handler));
                }
                FollowSources(control);
            }
        }

        protected override void Dispose(bool disposing)
        {
            foreach (KeyValuePair<IBindingList, ListChangedEventHandler> h in sourceHandlers)
                h.Key.ListChanged -= h.Value;
            sourceHandlers.Clear();
            base.Dispose(disposing);
        }
    }
}
