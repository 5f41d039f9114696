/*
 * Reads settings.json beside the assembly into a map of tab names to item dictionaries, and pulls
 * a string or a nested dictionary out of one tab's items.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obsalin
{
    /// <summary>Reads the settings tabs from the settings.json that ships beside the tool.</summary>
    public static class SessionHelper
    {
        public static Dictionary<string, object> InitializeSettingTabs()
        {
            var file = Path.Combine(Path.GetDirectoryName(typeof(SessionHelper).Assembly.Location), "settings.json");
            var tabs = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, object>>>(File.ReadAllText(file));
            // Inner keys become object, so a tab cast back to Dictionary<object, object> fits the
            // two getters below.
            return tabs.ToDictionary(tab => tab.Key, tab => (object)tab.Value.ToDictionary(item => (object)item.Key, item => item.Value));
        }

        public static string GetStringFromData(Dictionary<object, object> data, string key)
        {
            // A missing key or a null value gives "".
            return data.TryGetValue(key, out var value) ? value?.ToString() ?? "" : "";
        }

        public static Dictionary<string, object> GetDictionaryFromData(Dictionary<object, object> data, string key)
        {
            data.TryGetValue(key, out var value);
            // Json.NET leaves nested objects as JObject, so they are converted; a missing key or
            // any other type gives null.
            return value is JObject json ? json.ToObject<Dictionary<string, object>>() : value as Dictionary<string, object>;
        }
    }
}
