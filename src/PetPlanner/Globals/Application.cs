using System.IO;
using System.Reflection;

namespace PetPlanner.Globals
{
    /// <summary>
    /// Facts about the running program, read from the assembly attributes, and flags shared by
    /// the forms.
    /// </summary>
    public static class Application
    {
        private static readonly Assembly assembly = typeof(Application).Assembly;

        public static string AssemblyTitle
        {
            get { return ((AssemblyTitleAttribute)assembly.GetCustomAttribute(typeof(AssemblyTitleAttribute))).Title; }
        }

        public static string AssemblyProduct
        {
            get { return ((AssemblyProductAttribute)assembly.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product; }
        }

        public static string AssemblyCompany
        {
            get { return ((AssemblyCompanyAttribute)assembly.GetCustomAttribute(typeof(AssemblyCompanyAttribute))).Company; }
        }

        public static string FullAssemblyVersion
        {
            get { return assembly.GetName().Version.ToString(); }
        }

        /// <summary>
        /// The program's folder, with a trailing separator.
        /// </summary>
        public static string DataPath
        {
            get { return Path.GetDirectoryName(assembly.Location) + Path.DirectorySeparatorChar; }
        }

        public static bool IsRefreshingData { get; set; }

        public static bool TaskEditing { get; set; }
    }
}
