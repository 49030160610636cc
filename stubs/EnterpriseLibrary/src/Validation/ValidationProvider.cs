// Stands in for Enterprise Library's WinForms ValidationProvider: checks control values against the DataAnnotations of the source type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms
{
    /// <summary>
    /// Validates each control's value against the validation attributes of the property named by
    /// SetSourcePropertyName on the type named by SourceTypeName (attributes on the property and
    /// on its [MetadataType] class, named in messages by their [DisplayName]), when the control is
    /// validated and when asked, and shows the messages in the ErrorProvider. The control's value is read from SetValidatedProperty's
    /// property, else from the property bound to the source property, else from Text.
    /// </summary>
    public class ValidationProvider : Component
    {
        private class ValidatedControl
        {
            public bool PerformValidation;
            public string SourcePropertyName;
            public string ValidatedProperty;
            public bool Valid = true;
        }

        private readonly Dictionary<Control, ValidatedControl> _controls = new Dictionary<Control, ValidatedControl>();

        public ErrorProvider ErrorProvider { get; set; }

        /// <summary>
        /// Kept for the designer; DataAnnotations have no rule sets.
        /// </summary>
        public string RulesetName { get; set; }

        /// <summary>
        /// Assembly-qualified name of the validated type, e.g. "Ns.Type,Assembly".
        /// </summary>
        public string SourceTypeName { get; set; }

        /// <summary>
        /// Tells whether every control passed its last validation (when it was left or asked for); a control
        /// not validated yet counts as valid.
        /// </summary>
        public bool IsValid
        {
            get { return _controls.Values.All(c => c.Valid); }
        }

        public void SetPerformValidation(Control control, bool value)
        {
            Get(control).PerformValidation = value;
        }

        public void SetSourcePropertyName(Control control, string value)
        {
            Get(control).SourcePropertyName = value;
        }

        public void SetValidatedProperty(Control control, string value)
        {
            Get(control).ValidatedProperty = value;
        }

        public void PerformValidation(Control control)
        {
            Validate(control);
        }

        private ValidatedControl Get(Control control)
        {
            ValidatedControl item;
            if (!_controls.TryGetValue(control, out item))
            {
                item = new ValidatedControl();
                _controls.Add(control, item);
                control.Validating += (sender, e) =>
                {
                    if (item.PerformValidation)
                    {
                        Validate(control);
                    }
                };
            }
            return item;
        }

        private bool Validate(Control control)
        {
            ValidatedControl item;
            if (!_controls.TryGetValue(control, out item) || string.IsNullOrEmpty(item.SourcePropertyName))
            {
                return true;
            }

            var errors = new List<string>();
            var sourceType = Type.GetType(SourceTypeName, true);
            var property = sourceType.GetProperty(item.SourcePropertyName);
            if (property != null)
            {
                var attributes = property.GetCustomAttributes<ValidationAttribute>(true).ToList();
                var metadata = sourceType.GetCustomAttribute<MetadataTypeAttribute>(true);
                var metadataMember = metadata == null ? null
                    : metadata.MetadataClassType.GetMember(item.SourcePropertyName).FirstOrDefault();
                if (metadataMember != null)
                {
                    attributes.AddRange(metadataMember.GetCustomAttributes<ValidationAttribute>(true));
                }

                object value;
                if (TryGetValue(control, item, property.PropertyType, out value))
                {
                    var results = new List<ValidationResult>();
                    var displayName = new[] { metadataMember, property }.Where(m => m != null)
                        .Select(m => m.GetCustomAttribute<DisplayNameAttribute>(true)).FirstOrDefault(a => a != null);
                    var context = new ValidationContext(control, null, null)
                    {
                        MemberName = property.Name,
                        DisplayName = displayName != null ? displayName.DisplayName : property.Name
                    };
                    Validator.TryValidateValue(value, context, results, attributes);
                    errors.AddRange(results.Select(r => r.ErrorMessage));
                }
                else
                {
                    errors.Add("Hodnota nemá správný formát.");
                }
            }

            if (ErrorProvider != null)
            {
                ErrorProvider.SetError(control, string.Join(Environment.NewLine, errors));
            }
            item.Valid = errors.Count == 0;
            return item.Valid;
        }

        /// <summary>
        /// Reads the control's value and converts it to the source property's type; an empty text
        /// becomes null for other types.
        /// </summary>
        private static bool TryGetValue(Control control, ValidatedControl item, Type targetType, out object value)
        {
            var propertyName = item.ValidatedProperty
                ?? control.DataBindings.Cast<Binding>()
                    .Where(b => b.BindingMemberInfo.BindingField == item.SourcePropertyName)
                    .Select(b => b.PropertyName).FirstOrDefault()
                ?? "Text";
            var raw = TypeDescriptor.GetProperties(control)[propertyName].GetValue(control);
            var type = Nullable.GetUnderlyingType(targetType) ?? targetType;

            value = raw is string && ((string)raw).Length == 0 && type != typeof(string) ? null : raw;
            if (value == null || type.IsInstanceOfType(value))
            {
                return value != null || !targetType.IsValueType || type != targetType;
            }
            try
            {
                value = raw is string
                    ? TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.CurrentCulture, (string)raw)
                    : Convert.ChangeType(raw, type, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
