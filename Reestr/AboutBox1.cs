using System;
using System.Reflection;
using DevExpress.XtraEditors;

namespace Reestr
{
    /// <summary>
    /// Shows the program's title, version, copyright and description from its assembly attributes.
    /// </summary>
    public partial class AboutBox1 : XtraForm
    {
        public AboutBox1()
        {
            // Must run first, since it creates the labels and memo that the following lines fill.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string title = GetAttribute<AssemblyTitleAttribute>(assembly).Title;
            this.Text = "О программе " + title;
            lblTitle.Text = title;
            lblVersion.Text = "Версия " + assembly.GetName().Version;
            lblCopyright.Text = GetAttribute<AssemblyCopyrightAttribute>(assembly).Copyright;
            meDescription.Text = GetAttribute<AssemblyDescriptionAttribute>(assembly).Description;
        }

        private static T GetAttribute<T>(Assembly assembly) where T : Attribute
        {
            // Returns null when the assembly lacks the attribute, so the constructor requires all
            // three attributes to be present.
            return (T)Attribute.GetCustomAttribute(assembly, typeof(T));
        }
    }
}
