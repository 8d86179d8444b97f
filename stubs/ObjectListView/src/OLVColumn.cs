// Small stand-in replacement for the ObjectListView library (BrightIdeasSoftware), written from the
// project's calls only: a list column that takes its cell values from the model objects, through
// AspectGetter or else the property path in AspectName, formatted with AspectToStringFormat.

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        public OLVColumn()
        {
        }

        public string AspectName { get; set; }
        public AspectGetterDelegate AspectGetter { get; set; }
        public string AspectToStringFormat { get; set; }
        public string ImageAspectName { get; set; }
        public ImageGetterDelegate ImageGetter { get; set; }

        /// <summary>Shown by ObjectListView.RebuildColumns() when true.</summary>
        public bool IsVisible { get; set; } = true;
        /// <summary>Cells show a bool value as a check mark.</summary>
        public bool CheckBoxes { get; set; }
        /// <summary>Cells are links (see ObjectListView.UseHyperlinks and IsHyperlink).</summary>
        public bool Hyperlink { get; set; }
        /// <summary>Takes the room the other columns leave free when the list is resized.</summary>
        public bool FillsFreeSpace { get; set; }
        /// <summary>Width limits; -1 means none.</summary>
        public int MinimumWidth { get; set; } = -1;
        public int MaximumWidth { get; set; } = -1;
        /// <summary>A column with Searchable false is left out of text filters that name no columns.</summary>
        public bool Searchable { get; set; } = true;

        // Kept as set; this replacement draws no header, edits no cells and makes no groups.
        public HorizontalAlignment HeaderTextAlign { get; set; }
        public bool IsEditable { get; set; } = true;
        public bool Groupable { get; set; } = true;
        public bool Hideable { get; set; } = true;
        public bool UseFiltering { get; set; } = true;
        public bool UseInitialLetterForGroup { get; set; }
        public bool WordWrap { get; set; }
        public string ToolTipText { get; set; }
        public IRenderer Renderer { get; set; }

        /// <summary>Display position to give the column when RebuildColumns shows it again (-1: none).</summary>
        internal int LastDisplayIndex = -1;

        /// <summary>The value of this column for a model object.</summary>
        public object GetValue(object rowObject)
        {
            if (AspectGetter != null)
                return AspectGetter(rowObject);
            return Munger.GetValue(rowObject, AspectName);
        }

        /// <summary>The text of this column's cell for a model object.</summary>
        public string GetStringValue(object rowObject)
        {
            return ValueToString(GetValue(rowObject));
        }

        internal string ValueToString(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            if (!String.IsNullOrEmpty(AspectToStringFormat))
            {
                try
                {
                    return String.Format(AspectToStringFormat, value);
                }
                catch (FormatException)
                {
                }
            }
            return value.ToString();
        }

        /// <summary>The image of this column's cell: what ImageGetter or the ImageAspectName path gives.</summary>
        public object GetImage(object rowObject)
        {
            if (ImageGetter != null)
                return ImageGetter(rowObject);
            if (!String.IsNullOrEmpty(ImageAspectName))
                return Munger.GetValue(rowObject, ImageAspectName);
            return null;
        }
    }

    /// <summary>Reads a dotted path of properties, fields or parameterless methods from an object.</summary>
    internal static class Munger
    {
        private static readonly Dictionary<KeyValuePair<Type, string>, Func<object, object>> getters =
            new Dictionary<KeyValuePair<Type, string>, Func<object, object>>();

        /// <summary>The value at the path, or null where a step is null or names nothing on the object.</summary>
        public static object GetValue(object target, string path)
        {
            if (target == null || String.IsNullOrEmpty(path))
                return null;
            object value = target;
            foreach (string name in path.Split('.'))
            {
                if (value == null)
                    return null;
                Func<object, object> getter = GetGetter(value.GetType(), name);
                if (getter == null)
                    return null;
                value = getter(value);
            }
            return value;
        }

        /// <summary>Writes a property or field named by a (last) path step.</summary>
        public static void SetValue(object target, string path, object value)
        {
            if (target == null || String.IsNullOrEmpty(path))
                return;
            int dot = path.LastIndexOf('.');
            if (dot >= 0)
            {
                target = GetValue(target, path.Substring(0, dot));
                if (target == null)
                    return;
                path = path.Substring(dot + 1);
            }
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            PropertyInfo pi = target.GetType().GetProperty(path, flags);
            if (pi != null && pi.CanWrite)
            {
                pi.SetValue(target, value, null);
                return;
            }
            FieldInfo fi = target.GetType().GetField(path, flags);
            if (fi != null)
                fi.SetValue(target, value);
        }

        private static Func<object, object> GetGetter(Type type, string name)
        {
            KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
            lock (getters)
            {
                Func<object, object> getter;
                if (getters.TryGetValue(key, out getter))
                    return getter;

                const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
                PropertyInfo pi = null;
                try
                {
                    pi = type.GetProperty(name, flags);
                }
                catch (AmbiguousMatchException)
                {
                    // A property hidden by "new" in a derived class: take the most derived one.
                    foreach (PropertyInfo p in type.GetProperties(flags))
                        if (p.Name == name && p.GetIndexParameters().Length == 0 && (pi == null || pi.DeclaringType.IsAssignableFrom(p.DeclaringType)))
                            pi = p;
                }
                if (pi != null && pi.CanRead && pi.GetIndexParameters().Length == 0)
                    getter = o => pi.GetValue(o, null);
                else
                {
                    FieldInfo fi = type.GetField(name, flags);
                    if (fi != null)
                        getter = o => fi.GetValue(o);
                    else
                    {
                        MethodInfo mi = type.GetMethod(name, flags, null, Type.EmptyTypes, null);
                        if (mi != null && mi.ReturnType != typeof(void))
                            getter = o => mi.Invoke(o, null);
                    }
                }
                getters[key] = getter;
                return getter;
            }
        }
    }
}
