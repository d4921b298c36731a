using System.IO;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace NorneLio.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            using (WebClient webClient = new WebClient())
            {
                // Network errors throw out of this method; only a parse failure yields default.
                byte[] jsonBytes = webClient.DownloadData(url);
                // Bytes are always decoded as UTF-8, whatever charset the server reports.
                string jsonString = Encoding.UTF8.GetString(jsonBytes);
                try
                {
                    return JsonConvert.DeserializeObject<T>(jsonString);
                }
                catch (System.Exception)
                {
                    return default(T);
                }
            }
        }

        /// <summary>
        /// No try here: a missing file or malformed JSON throws.
        /// </summary>
        public static List<T> DeserializeJsonFromPathList(string path)
        {
            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
        }

        public static T DeserializeJsonFromPath(string path)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }

        public static T DeserializeJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                // Any parse failure gives default(T), which is null for reference types.
                return default;
            }
        }

        public static string Serialize(object json)
        {
            try
            {
                return JsonConvert.SerializeObject(json);
            }
            catch
            {
                return null;
            }
        }
    }
}
