/*
 * Stores settings as indented JSON, by default in Config.json relative to the working directory.
 * The last loaded or saved object is cached in a static field per settings type T. The instance
 * Save serializes the runtime object itself.
 */
using Newtonsoft.Json;
using System.IO;

namespace EasyScopeX
{
    public class AppSettings<T> where T : new()
    {
        /// <summary>
        /// Shared per closed type T; the instance Save leaves it unchanged.
        /// </summary>
        public static T CacheSetting;
        public static string DefaultFileName = "Config.json";

        public void Save()
        {
            Save(DefaultFileName);
        }
        public void Save(string fileName)
        {
            File.WriteAllText(fileName, JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented));
        }

        public static void Save(T pSettings)
        {
            Save(pSettings, DefaultFileName);
        }

        public static void Save(T pSettings, string fileName)
        {
            CacheSetting = pSettings;
            File.WriteAllText(fileName, JsonConvert.SerializeObject(pSettings, Newtonsoft.Json.Formatting.Indented));
        }

        public static T Load()
        {
            return Load(DefaultFileName);
        }

        public static T Load(string fileName)
        {
            // A missing file yields a new T with default values, which is also cached.
            if (File.Exists(fileName))
            {
                CacheSetting = JsonConvert.DeserializeObject<T>(File.ReadAllText(fileName));
                return CacheSetting;
            }

            CacheSetting = new T();

            return CacheSetting;
        }
    }
}
