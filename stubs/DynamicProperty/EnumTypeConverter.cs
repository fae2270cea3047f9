// Stand-in for the DynamicProperty library (not available here): only the members ElviZa calls.
// Enum members carry an EnumItem text; the converter shows those texts in a PropertyGrid and
// parses them back, offering only the visible members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace DynamicProperty
{
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumItemAttribute : Attribute
    {
        private readonly string text;
        private readonly bool visible;
        private readonly string description;

        public string Text
        {
            get { return text; }
        }

        public bool Visible
        {
            get { return visible; }
        }

        public string Description
        {
            get { return description; }
        }

        public EnumItemAttribute(string text, bool visible, string description = "")
        {
            this.text = text;
            this.visible = visible;
            this.description = description;
        }
    }

    public class EnumTypeConverter : EnumConverter
    {
        private readonly Type enumType;

        public EnumTypeConverter(Type type) : base(type)
        {
            enumType = type;
        }

        private static EnumItemAttribute Item(FieldInfo field)
        {
            object[] attributes = field.GetCustomAttributes(typeof(EnumItemAttribute), false);
            if (attributes.Length == 0) return null;
            return (EnumItemAttribute)attributes[0];
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType() == enumType)
            {
                string name = Enum.GetName(enumType, value);
                if (name == null) name = "";
                var field = enumType.GetField(name);
                var item = field == null ? null : Item(field);
                if (item != null) return item.Text;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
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
            List<object> values = new List<object>();
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                EnumItemAttribute item = Item(field);
                if (item == null || item.Visible) values.Add(field.GetValue(null));
            }
            return new StandardValuesCollection(values.ToArray());
        }
    }
}
