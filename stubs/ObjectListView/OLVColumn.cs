// Stand-in for the ObjectListView library (BrightIdeasSoftware): the column, the renderers and the
// clustering strategy. Written from the program's own calls; see ObjectListView.cs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Returns the value a column shows for one row object.
    /// </summary>
    public delegate object AspectGetterDelegate(object rowObject);

    /// <summary>
    /// Returns the image a cell shows before its text: an Image, or a key or index into the list's
    /// SmallImageList; null for none.
    /// </summary>
    public delegate object ImageGetterDelegate(object rowObject);

    /// <summary>
    /// Draws a cell instead of its text.
    /// </summary>
    public interface IRenderer
    {
        void Render(Graphics g, Rectangle bounds, OLVColumn column, object aspect, ObjectListView listView);
    }

    /// <summary>
    /// Gives the group (cluster) text of a cell value; used when the list is grouped by the column.
    /// </summary>
    public interface IClusteringStrategy
    {
        string GetClusterText(object aspect);
    }

    /// <summary>
    /// A column of an ObjectListView: its value comes from AspectGetter or from the AspectName
    /// property path of the row object.
    /// </summary>
    public class OLVColumn : ColumnHeader
    {
        private CheckState _headerCheckState;

        public string AspectName { get; set; }
        public AspectGetterDelegate AspectGetter { get; set; }
        /// <summary>String.Format pattern for the value, e.g. "{0:d}"; empty uses ToString().</summary>
        public string AspectToStringFormat { get; set; }
        public ImageGetterDelegate ImageGetter { get; set; }
        public IRenderer Renderer { get; set; }
        public IClusteringStrategy ClusteringStrategy { get; set; }
        /// <summary>Shows a bool value as a (read-only) check box.</summary>
        public bool CheckBoxes { get; set; }
        /// <summary>Shows a check box in the header that checks or unchecks every row.</summary>
        public bool HeaderCheckBox { get; set; }
        public HorizontalAlignment? HeaderTextAlign { get; set; }
        public bool Groupable { get; set; } = true;
        public bool IsEditable { get; set; } = true;
        public bool IsVisible { get; set; } = true;

        public CheckState HeaderCheckState
        {
            get { return _headerCheckState; }
            set
            {
                _headerCheckState = value;
                ListView?.Invalidate(true);
            }
        }

        /// <summary>
        /// The cell value for a row object: AspectGetter, or each name of the dotted AspectName
        /// read in turn as a property, field or parameterless method; null when a step is null.
        /// </summary>
        public object GetValue(object rowObject)
        {
            if (AspectGetter != null) return AspectGetter(rowObject);
            if (string.IsNullOrEmpty(AspectName)) return null;
            var value = rowObject;
            foreach (var name in AspectName.Split('.'))
            {
                if (value == null) return null;
                if (!TryGetMember(value, name, out value))
                    return string.Format("'{0}' nie jest właściwością, polem ani metodą", name);
            }
            return value;
        }

        /// <summary>
        /// The cell text: the value formatted by AspectToStringFormat, or its ToString().
        /// </summary>
        public string GetStringValue(object rowObject)
        {
            return ValueToString(GetValue(rowObject));
        }

        internal string ValueToString(object value)
        {
            if (value == null) return "";
            if (!string.IsNullOrEmpty(AspectToStringFormat)) return string.Format(AspectToStringFormat, value);
            return value.ToString();
        }

        private static bool TryGetMember(object target, string name, out object value)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            var type = target.GetType();
            var property = type.GetProperty(name, flags);
            var field = type.GetField(name, flags);
            var method = type.GetMethod(name, flags, null, Type.EmptyTypes, null);
            if (property != null && property.GetIndexParameters().Length == 0) value = property.GetValue(target, null);
            else if (field != null) value = field.GetValue(target);
            else if (method != null) value = method.Invoke(target, null);
            else
            {
                value = null;
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Draws the image mapped to the cell value, e.g. (true, imageA, false, null); a value with no
    /// mapping or a null image draws nothing. Images are Image objects or keys or indexes into the
    /// list's SmallImageList.
    /// </summary>
    public class MappedImageRenderer : IRenderer
    {
        private readonly Dictionary<object, object> _map = new Dictionary<object, object>();

        public MappedImageRenderer(params object[] keysAndImages)
        {
            for (var i = 0; i + 1 < keysAndImages.Length; i += 2)
                _map[keysAndImages[i]] = keysAndImages[i + 1];
        }

        public void Render(Graphics g, Rectangle bounds, OLVColumn column, object aspect, ObjectListView listView)
        {
            object selector;
            if (aspect == null || !_map.TryGetValue(aspect, out selector)) return;
            var image = listView.GetImage(selector);
            if (image != null) ObjectListView.DrawImages(g, bounds, column.TextAlign, new[] { image });
        }
    }

    /// <summary>
    /// Draws one image for each flag of a [Flags] enum value that is set, side by side.
    /// </summary>
    public class FlagRenderer : IRenderer
    {
        private readonly List<KeyValuePair<long, object>> _flags = new List<KeyValuePair<long, object>>();

        public void Add(object key, object imageSelector)
        {
            _flags.Add(new KeyValuePair<long, object>(Convert.ToInt64(key), imageSelector));
        }

        public void Render(Graphics g, Rectangle bounds, OLVColumn column, object aspect, ObjectListView listView)
        {
            if (aspect == null) return;
            var value = Convert.ToInt64(aspect);
            var images = new List<Image>();
            foreach (var flag in _flags)
            {
                if ((value & flag.Key) != flag.Key) continue;
                var image = listView.GetImage(flag.Value);
                if (image != null) images.Add(image);
            }
            ObjectListView.DrawImages(g, bounds, column.TextAlign, images);
        }
    }

    /// <summary>
    /// Clusters the values of a [Flags] enum by the names of the flags that are set.
    /// </summary>
    public class FlagClusteringStrategy : IClusteringStrategy
    {
        private readonly Type _enumType;

        public FlagClusteringStrategy(Type enumType)
        {
            _enumType = enumType;
        }

        public string GetClusterText(object aspect)
        {
            return aspect == null ? "" : Enum.ToObject(_enumType, aspect).ToString();
        }
    }
}
