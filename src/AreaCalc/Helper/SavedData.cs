using System.Collections.ObjectModel;
using System.Text.Json;

namespace AreaCalc.Helper
{
    /// <summary>
    /// Saved areas, one file each, named after the area, in the app's data folder.
    /// </summary>
    public class SavedData
    {
        const string Extension = ".area.json";

        /// <summary>
        /// The app's local data folder, which exists on Android and on a desktop alike.
        /// </summary>
        public static string Folder { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AreaCalc");

        /// <summary>
        /// The saved areas in the order of their names; none when nothing was saved yet.
        /// </summary>
        public ObservableCollection<AreaData> GetSavedArea()
        {
            var lst = new ObservableCollection<AreaData>();
            if (!Directory.Exists(Folder))
                return lst;

            foreach (string file in Directory.GetFiles(Folder, "*" + Extension).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                lst.Add(JsonSerializer.Deserialize<AreaData>(File.ReadAllText(file)));
            }
            return lst;
        }

        /// <summary>
        /// Saves the area under its name, replacing one saved before under the same name.
        /// </summary>
        public void SaveArea(AreaData area)
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(FileName(area.Areaname), JsonSerializer.Serialize(area));
        }

        public void DeleteFileName(string name)
        {
            File.Delete(FileName(name));
        }

        static string FileName(string name) => Path.Combine(Folder, name + Extension);
    }
}
