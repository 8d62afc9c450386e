/*
 * Chooses the application's UI language and serves localized strings from embedded resources. Init
 * picks a culture from the saved setting or the thread's culture, applies it to the current thread
 * and sets IsLocalized. GetResourceManager checks IsLocalized before creating any ResourceManager.
 * Init therefore has to run before GetString; until then, and whenever en-US is chosen, GetString
 * returns each key unchanged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace EasyScopeX
{
    public class MyResManager
    {
        public static bool IsLocalized;

        public static void Init()
        {
            string text = AppSettings<MySetting>.CacheSetting.CultureInfo;
            if (!string.IsNullOrEmpty(text))
            {
                // A saved culture not listed in LanguageDict falls back to en-US without
                // overwriting the stored setting.
                if (!LanguageDict.ContainsKey(text))
                {
                    text = "en-US";
                }
            }
            else
            {
                if (LanguageDict.ContainsKey(System.Threading.Thread.CurrentThread.CurrentCulture.Name))
                {
                    text = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
                }
                else
                {
                    text = "en-US";
                }
                // Only a missing setting is saved, so the culture detected on the first run is
                // reused on later starts.
                AppSettings<MySetting>.CacheSetting.CultureInfo = text;
                AppSettings<MySetting>.CacheSetting.Save();
            }
            if (text != "en-US")
            {
                IsLocalized = true;
            }
            // Only the calling thread changes; ResourceManager.GetString picks satellite resources
            // by CurrentUICulture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(text);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(text);
        }

        public static void ExecuteLocalization(Action localizeFunction)
        {
            try
            {
                localizeFunction();
            }
            catch (Exception e)
            {
                // A failing callback is traced and never rethrown.
                Trace.Write(e);
            }
        }

        public static string GetString(string resName, string key)
        {
            ResourceManager resourceManager = GetResourceManager(resName);
            if (resourceManager != null)
            {
                try
                {
                    // A missing entry or a failed lookup yields the key itself, so key "Open" with
                    // no entry returns "Open".
                    return resourceManager.GetString(key) ?? key;
                }
                catch (Exception)
                {
                }
            }
            return key;
        }

        public static ResourceManager GetResourceManager(string resName)
        {
            if (IsLocalized)
            {
                if (m_resDict.ContainsKey(resName))
                {
                    return m_resDict[resName];
                }
                try
                {
                    // Each manager is cached per resName; resName "MainForm" gives the base name
                    // "EasyScopeX.Language.MainForm".
                    ResourceManager resourceManager = new ResourceManager("EasyScopeX.Language." + resName, typeof(MyResManager).Assembly);
                    m_resDict.Add(resName, resourceManager);
                    return resourceManager;
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return null;
        }

        private static Dictionary<string, ResourceManager> m_resDict = new Dictionary<string, ResourceManager>();

        /// <summary>
        /// Keys are the culture names Init accepts; values are display names.
        /// </summary>
        public static Dictionary<string, string> LanguageDict = new Dictionary<string, string>
		{
			{
				"en-US",
				"English"
			},
			{
				"zh-CN",
				"简体中文"
			}
		};
    }
}
