// Small working replacement for the maker's Ac.Mui library, written from its callers in this project:
// per-language string tables embedded in the assembly that owns the strings (no satellite assemblies).
// A table is the embedded resource "Mui.<language>", one "key=value" a line (src/Mui/<language>.txt).
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly ConcurrentDictionary<(Assembly, string), Dictionary<string, string>> Tables = new();

        public static string Language { get; set; } = "en";

        /// <summary>The text for the code from the calling assembly's table; the code itself when none has it.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code) =>
            GetString(Assembly.GetCallingAssembly(), code, code, null, false, false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string defaultValue) =>
            GetString(Assembly.GetCallingAssembly(), code, defaultValue, null, false, false);

        /// <summary>
        /// Looks in the assembly's table for <paramref name="language"/> (null: <see cref="Language"/>), then,
        /// unless <paramref name="exactLanguage"/>, for "en"; then throws when
        /// <paramref name="throwIfMissing"/>, else returns the default.
        /// </summary>
        public static string GetString(Assembly assembly, string code, string defaultValue, string language,
            bool exactLanguage, bool throwIfMissing)
        {
            string[] languages = exactLanguage ? new[] { language ?? Language } : new[] { language ?? Language, "en" };
            foreach (string tableLanguage in languages)
            {
                if (code != null && Table(assembly, tableLanguage).TryGetValue(code, out string text)) return text;
            }

            if (throwIfMissing) throw new KeyNotFoundException(code);
            return defaultValue;
        }

        /// <summary>Sets the text of each control in the container, nested ones too, by its name.</summary>
        public static void SetControlsText(Control container) => SetControlsText(container, container.GetType().Assembly);

        private static void SetControlsText(Control container, Assembly assembly)
        {
            foreach (Control control in container.Controls)
            {
                control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
                SetControlsText(control, assembly);
            }
        }

        private static Dictionary<string, string> Table(Assembly assembly, string language) =>
            Tables.GetOrAdd((assembly, language), key =>
            {
                var table = new Dictionary<string, string>();
                using Stream stream = key.Item1.GetManifestResourceStream("Mui." + key.Item2);
                if (stream == null) return table;
                using var reader = new StreamReader(stream);
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    int separator = line.IndexOf('=');
                    if (separator > 0) table[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                }

                return table;
            });
    }
}
