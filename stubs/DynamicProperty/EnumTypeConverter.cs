// Stand-in for the DynamicProperty library (not available here): only the members ElviZa calls.
// Enum members carry an EnumItem text; the converter shows those texts in a PropertyGrid and
// parses them back, offering only the visible members.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DynamicProperty
{
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumItemAttribute : Attribute
    {
        public string Text { get; }
        public bool Visible { get; }
        public string Description { get; }

        public EnumItemAttribute(string text, bool visible, string description = "")
        {
            Text = text;
            Visible = visible;
            Description = description;
        }
    }

    public class EnumTypeConverter : EnumConverter
    {
        private readonly Type enumType;

        public EnumTypeConverter(Type type) : base(type)
        {
            enumType = type;
        }

        private static EnumItemAttribute Item(FieldInfo field) =>
            (EnumItemAttribute)field.GetCustomAttributes(typeof(EnumItemAttribute), false).FirstOrDefault();

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType() == enumType)
            {
                var field = enumType.GetField(Enum.GetName(enumType, value) ?? "");
                var item = field == null ? null : Item(field);
                if (item != null) return item.Text;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text)
            {
                foreach (var field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    var item = Item(field);
                    if (item != null && item.Text == text) return field.GetValue(null);
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(enumType.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => Item(f)?.Visible ?? true).Select(f => f.GetValue(null)).ToArray());
        }
    }
}
