using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows;

namespace Core.ViewModelFirstHelpers
{
    public static class ViewModelFirstHelpers
    {
        /// <summary>
        /// Merges every resource dictionary compiled into the owner's assembly under the directory
        /// into the given resources. XAML with a code-behind class of its name (a view) is skipped.
        /// </summary>
        public static void MergeResourceDirectories(ResourceDictionary resources, object owner, string directory)
        {
            Assembly assembly = owner.GetType().Assembly;
            string assemblyName = assembly.GetName().Name;
            string prefix = directory.ToLowerInvariant() + "/";
            using (Stream stream = assembly.GetManifestResourceStream(assemblyName + ".g.resources"))
            using (ResourceReader reader = new ResourceReader(stream))
            {
                foreach (DictionaryEntry entry in reader)
                {
                    string key = (string)entry.Key;
                    string name = Path.GetFileNameWithoutExtension(key);
                    if (!key.StartsWith(prefix) || !key.EndsWith(".baml")
                        || assembly.GetTypes().Any(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)))
                    {
                        continue;
                    }
                    Uri uri = new Uri("/" + assemblyName + ";component/" + Path.ChangeExtension(key, ".xaml"), UriKind.Relative);
                    resources.MergedDictionaries.Add((ResourceDictionary)Application.LoadComponent(uri));
                }
            }
        }
    }
}
