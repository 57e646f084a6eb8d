// Stand-in for the template engine's runtime that the compiled templates in src/ derive from.
// It holds only what src/ calls: the template base class with its render pipeline (child
// controls that render in order), creating and copying sub-templates, and writing output to
// files. The host program that loads templates is not rebuilt; example/ plays its part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace CodeSmith.Engine
{
    /// <summary>Metadata of a compiled template; the host reads none of it.</summary>
    public interface ICodeTemplateInfo
    {
    }

    public enum CodeTemplateOutputType { Unknown, Normal, None, Code, Text, File, Single }

    public enum Language { CSharp }

    [AttributeUsage(AttributeTargets.Class)]
    public class CodeTemplateAttribute : Attribute
    {
        public Language Language { get; set; }
        public Language TargetLanguage { get; set; }
        public string Description { get; set; }
    }

    public class Control
    {
    }

    public delegate void RenderMethod(TextWriter writer, Control control);

    /// <summary>A control that renders by calling its delegate.</summary>
    public class DelegateControl : Control
    {
        public DelegateControl()
        {
        }

        public DelegateControl(RenderMethod renderMethod)
        {
            RenderMethod = renderMethod;
        }

        public RenderMethod RenderMethod { get; set; }
    }

    public static class StringUtil
    {
        /// <summary>Joins the words of a name, each starting upper case: order_detail gives OrderDetail.</summary>
        public static string ToPascalCase(string name)
        {
            var result = new System.Text.StringBuilder();
            foreach (string word in name.Split(new[] { '_', ' ', '-' }, StringSplitOptions.RemoveEmptyEntries))
                result.Append(char.ToUpperInvariant(word[0])).Append(word.Substring(1));
            return result.ToString();
        }
    }

    /// <summary>Walks a sequence telling for each item whether it is the last one.</summary>
    public class IndexedEnumerable<T> : IEnumerable<IndexedEnumerable<T>.EntryItem>
    {
        private readonly IEnumerable<T> _items;

        public IndexedEnumerable(IEnumerable<T> items)
        {
            _items = items;
        }

        public class EntryItem
        {
            public T Value { get; set; }
            public int Index { get; set; }
            public bool IsFirst { get { return Index == 0; } }
            public bool IsLast { get; set; }
        }

        public IEnumerator<EntryItem> GetEnumerator()
        {
            using (IEnumerator<T> e = _items.GetEnumerator())
            {
                if (!e.MoveNext()) yield break;
                int index = 0;
                T current = e.Current;
                while (e.MoveNext())
                {
                    yield return new EntryItem { Value = current, Index = index++ };
                    current = e.Current;
                }
                yield return new EntryItem { Value = current, Index = index, IsLast = true };
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public static class IndexedEnumerable
    {
        public static IndexedEnumerable<T> AsIndexedEnumerable<T>(this IEnumerable<T> items)
        {
            return new IndexedEnumerable<T>(items);
        }
    }

    /// <summary>
    /// Base of every compiled template. Rendering builds the child controls once and renders
    /// them in the order they were added; Response is the writer being rendered to.
    /// </summary>
    public abstract class CodeTemplate
    {
        private readonly List<Control> _controls = new List<Control>();
        private bool _childControlsCreated;

        protected CodeTemplate()
        {
            SetPropertyDefaults();
        }

        public List<Control> Controls { get { return _controls; } }

        public virtual ICodeTemplateInfo CodeTemplateInfo { get { return null; } }

        /// <summary>The writer of the render in progress.</summary>
        public TextWriter Response { get; private set; }

        protected virtual void CreateChildControls()
        {
        }

        protected virtual void SetPropertyDefaults()
        {
        }

        protected virtual void SetUnknownDirectiveAttributes()
        {
        }

        public virtual void Render(TextWriter writer)
        {
            if (!_childControlsCreated)
            {
                SetUnknownDirectiveAttributes();
                CreateChildControls();
                _childControlsCreated = true;
            }
            TextWriter previous = Response;
            Response = writer;
            try
            {
                foreach (Control control in _controls)
                {
                    var delegateControl = control as DelegateControl;
                    if (delegateControl != null && delegateControl.RenderMethod != null)
                        delegateControl.RenderMethod(writer, control);
                }
            }
            finally
            {
                Response = previous;
            }
        }

        public string RenderToString()
        {
            var writer = new StringWriter();
            Render(writer);
            return writer.ToString();
        }

        /// <summary>Writes the files of a template that generates more than one output.</summary>
        public virtual void Generate()
        {
        }

        public T Create<T>() where T : CodeTemplate, new()
        {
            return new T();
        }

        /// <summary>Copies every public read/write property of the same name and type.</summary>
        public void CopyPropertiesTo(CodeTemplate template)
        {
            foreach (PropertyInfo source in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (source.GetGetMethod() == null || source.GetSetMethod() == null || source.GetIndexParameters().Length > 0) continue;
                PropertyInfo target = template.GetType().GetProperty(source.Name, BindingFlags.Public | BindingFlags.Instance);
                if (target == null || target.GetSetMethod() == null || target.PropertyType != source.PropertyType) continue;
                target.SetValue(template, source.GetValue(this));
            }
        }

        public void RenderToFile(string path, bool overwrite)
        {
            RenderToFile(path, null, overwrite);
        }

        /// <summary>
        /// Renders into path; parentPath only groups the file under another in a project, so it
        /// changes nothing on disk. A backslash in either path is a folder separator.
        /// </summary>
        public void RenderToFile(string path, string parentPath, bool overwrite)
        {
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(path) && !overwrite) return;
            string output = RenderToString();
            string folder = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            File.WriteAllText(path, output);
        }

        public event EventHandler<string> PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, propertyName);
        }
    }
}
