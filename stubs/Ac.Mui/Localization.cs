// Stand-in for the Ac.Mui localisation library. Translations for the current Language come from a
// plain key=value file "mui.<Language>.txt" beside the assemblies; a missing file or key gives the
// default, or the code when there is no default.
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string Language { get; set; } = "en";

        public static string GetString(string code) => GetString(code, code);

        public static string GetString(string code, string defaultValue) =>
            GetString(typeof(Localization).Assembly, code, defaultValue);

        public static string GetString(Assembly assembly, string code, string defaultValue) =>
            Find(Path.GetDirectoryName(assembly.Location), code) ?? defaultValue ?? code;

        /// <summary>Sets the text of the container and of every control in it that has a translation by name.</summary>
        public static void SetControlsText(Control container)
        {
            string text = Find(Path.GetDirectoryName(typeof(Localization).Assembly.Location), container.Name);
            if (text != null)
                container.Text = text;
            foreach (Control control in container.Controls)
                SetControlsText(control);
        }

        private static string Find(string folder, string code)
        {
            string file = Path.Combine(folder, "mui." + Language + ".txt");
            if (string.IsNullOrEmpty(code) || !File.Exists(file))
                return null;
            foreach (string line in File.ReadAllLines(file))
            {
                int separator = line.IndexOf('=');
                if (separator > 0 && line.Substring(0, separator).Trim() == code)
                    return line.Substring(separator + 1).Trim();
            }
            return null;
        }
    }
}
