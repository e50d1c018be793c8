// Stand-in for the accounting host's helper library Belvara.Tools: a binding list that shows the
// properties marked [ColumnBinding] as the columns of a DataGridView.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Belvara.Tools.DataBinding
{
    /// <summary>Marks a property as a grid column; the name is the header's resource key.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnBindingAttribute : Attribute
    {
        public ColumnBindingAttribute(string headerName) { HeaderName = headerName; }
        public string HeaderName { get; private set; }
        public int MinimumWidth { get; set; }
        public DataGridViewContentAlignment Alignment { get; set; }
        public string Format { get; set; }
    }

    public class BelvaraBindingList<T> : BindingList<T>
    {
        /// <summary>Binds the grid to this list with one column per [ColumnBinding] property.</summary>
        public void BindToView(DataGridView view)
        {
            view.AutoGenerateColumns = false;
            view.Columns.Clear();
            foreach (PropertyInfo prop in typeof(T).GetProperties())
            {
                var attr = (ColumnBindingAttribute)Attribute.GetCustomAttribute(prop, typeof(ColumnBindingAttribute));
                if (attr == null)
                    continue;
                var col = new DataGridViewTextBoxColumn
                {
                    DataPropertyName = prop.Name,
                    Name = prop.Name,
                    HeaderText = HeaderText(prop, attr.HeaderName),
                    MinimumWidth = Math.Max(2, attr.MinimumWidth),
                    ReadOnly = true,
                };
                if (attr.Alignment != DataGridViewContentAlignment.NotSet)
                    col.DefaultCellStyle.Alignment = attr.Alignment;
                if (!string.IsNullOrEmpty(attr.Format))
                    col.DefaultCellStyle.Format = attr.Format;
                view.Columns.Add(col);
            }
            view.DataSource = this;
        }

        /// <summary>The text of the string resource of that name in the property's assembly, else the name.</summary>
        static string HeaderText(PropertyInfo prop, string key)
        {
            Type res = prop.DeclaringType.Assembly.GetTypes().FirstOrDefault(t => t.Name == "Resources");
            PropertyInfo p = res == null ? null : res.GetProperty(key, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            string text = null;
            try { text = p == null ? null : p.GetValue(null, null) as string; }
            catch (TargetInvocationException) { }
            return string.IsNullOrEmpty(text) ? key : text;
        }
    }
}

namespace Belvara.Tools.DataBinding
{
    /// <summary>The host's list grid: the WinForms grid, bound with BelvaraBindingList.BindToView.</summary>
    public class BrowserGridView : DataGridView
    {
    }
}
