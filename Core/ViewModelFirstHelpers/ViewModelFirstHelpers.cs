/*
 * Loads the compiled resource dictionaries from one folder of an assembly's resources and merges
 * each one into a given resource dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
            // StartsWith below is case-sensitive, so the folder is lowercased to match the keys.
            // The trailing slash stops "themes" from matching "themesold/x.baml".
            string prefix = directory.ToLowerInvariant() + "/";
            // Names are compared ignoring case because keys are lowercase. A class named
            // MainWindow therefore excludes "mainwindow.baml".
            HashSet<string> typeNames = new HashSet<string>(assembly.GetTypes().Select(t => t.Name), StringComparer.OrdinalIgnoreCase);
            // An assembly without compiled XAML yields a null stream here, and ResourceReader then
            // throws.
            using (Stream stream = assembly.GetManifestResourceStream(assemblyName + ".g.resources"))
            using (ResourceReader reader = new ResourceReader(stream))
            {
                foreach (DictionaryEntry entry in reader)
                {
                    string key = (string)entry.Key;
                    if (!key.StartsWith(prefix) || !key.EndsWith(".baml") || typeNames.Contains(Path.GetFileNameWithoutExtension(key)))
                    {
                        continue;
                    }
                    // Swapping .baml for .xaml gives the pack URI that LoadComponent expects. For
                    // example, key "themes/brushes.baml" in assembly App becomes
                    // /App;component/themes/brushes.xaml.
                    Uri uri = new Uri("/" + assemblyName + ";component/" + Path.ChangeExtension(key, ".xaml"), UriKind.Relative);
                    // The cast throws if the loaded XAML's root is not a ResourceDictionary.
                    resources.MergedDictionaries.Add((ResourceDictionary)Application.LoadComponent(uri));
                }
            }
        }
    }
}
