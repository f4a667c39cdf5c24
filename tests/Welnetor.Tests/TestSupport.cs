using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Welnetor.Tests
{
    /// <summary>A site that says design mode, as a forms designer gives its components.</summary>
    public class DesignSite : ISite
    {
        private readonly IComponent m_component;

        public DesignSite(IComponent component) { m_component = component; }

        public IComponent Component { get { return m_component; } }
        public IContainer Container { get { return null; } }
        public bool DesignMode { get { return true; } }
        public string Name { get; set; }
        public object GetService(Type serviceType) { return null; }
    }

    public static class TestSupport
    {
        /// <summary>
        /// Puts the control on a form and shows it. In design mode the form is sited before any
        /// handle exists, so the control begins behind the licence gate as in a forms designer.
        /// </summary>
        public static Form Show(Control control, bool designMode)
        {
            Form form = new Form();
            if (designMode)
                form.Site = new DesignSite(form);
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Reads a non-public field of the control, walking up its base types.</summary>
        public static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>Calls a non-public method of the control, walking up its base types.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null)
                    return m.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        /// <summary>Delivers a window message through the control's own WndProc.</summary>
        public static void Send(Control control, int msg, int wParam, int lParam)
        {
            Message m = Message.Create(control.Handle, msg, new IntPtr(wParam), new IntPtr(lParam));
            Call(control, "WndProc", m);
        }

        /// <summary>A file with the given bytes in the temp folder.</summary>
        public static string TempFile(string extension, byte[] content)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            File.WriteAllBytes(path, content);
            return path;
        }
    }
}
