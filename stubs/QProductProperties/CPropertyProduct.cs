// Stand-in for the QProductProperties library (the original cannot be had): a product's properties,
// shown as named, categorised, read-only properties in a PropertyGrid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace QProductProperties
{
    public class CPropertyItem
    {
        internal readonly string category, name, value;

        internal CPropertyItem(string category, string name, string value)
        {
            this.category = category;
            this.name = name;
            this.value = value;
        }
    }

    public class CPropertyProduct : CustomTypeDescriptor
    {
        List<CPropertyItem> m_items = new List<CPropertyItem>();

        public void addProperties(List<CPropertyItem> items) { m_items.AddRange(items); }

        public override PropertyDescriptorCollection GetProperties() { return GetProperties(null); }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return new PropertyDescriptorCollection(m_items.Select(i => (PropertyDescriptor)new CItemDescriptor(i)).ToArray());
        }

        public override object GetPropertyOwner(PropertyDescriptor pd) { return this; }

        class CItemDescriptor : PropertyDescriptor
        {
            readonly CPropertyItem m_item;

            public CItemDescriptor(CPropertyItem item)
                : base(item.category + "." + item.name, new Attribute[] { new CategoryAttribute(item.category), new DisplayNameAttribute(item.name) })
            {
                m_item = item;
            }

            public override Type ComponentType { get { return typeof(CPropertyProduct); } }
            public override bool IsReadOnly { get { return true; } }
            public override Type PropertyType { get { return typeof(string); } }
            public override bool CanResetValue(object component) { return false; }
            public override object GetValue(object component) { return m_item.value; }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }
}
