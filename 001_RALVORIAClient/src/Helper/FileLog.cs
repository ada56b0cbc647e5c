/*
 * Stores a string-keyed dictionary as JSON in one file so entries can be read, added or removed.
 * The constructor opens the file, and every public method closes it when done, so one FileLog
 * serves exactly one call. To update an entry, read with one instance and save with a new one,
 * passing in the dictionary from the read.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace RALVORIA.Client.Helper
{
    public class FileLog
    {
        private FileStream fs;
        public FileLog(string filename)
        {
            // OpenOrCreate gives an empty file for a missing path instead of throwing.
            fs = new FileStream(filename, FileMode.OpenOrCreate);
        }

        /// <summary>
        /// 获取文件的数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns>返回字典</returns>
        public Dictionary<string, T> GetLoginData<T>()
        {
            Dictionary<string, T> objects = new Dictionary<string, T>();
            // An empty file gives an empty dictionary, and malformed JSON is also treated as empty
            // rather than thrown.
            if (fs.Length > 0)
            {
                var reader = new StreamReader(fs);
                try
                {
                    objects = JsonConvert.DeserializeObject<Dictionary<string, T>>(reader.ReadToEnd());
                }
                catch (JsonException)
                {
                    objects = new Dictionary<string, T>();
                }
            }
            fs.Close();
            return objects;
        }
        /// <summary>
        /// 保存数据到文件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key">key键</param>
        /// <param name="value">value值</param>
        /// <param name="objects">字典</param>
        public void SaveLoginData<T>(string key, T value, Dictionary<string, T> objects)
        {
            // Replaces any existing entry. The caller's dictionary is changed in place before it
            // is written.
            if (objects.ContainsKey(key))
            {
                objects.Remove(key);
            }
            objects.Add(key, value);
            WriteData(objects);
            fs.Close();
        }
        /// <summary>
        /// 根据Key键删除数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key">Key键</param>
        /// <param name="objects">字典</param>
        public void RemoveLoginData<T>(string key, Dictionary<string, T> objects)
        {
            // A missing key still rewrites the file with the unchanged dictionary.
            if (objects.ContainsKey(key))
            {
                objects.Remove(key);
            }
            WriteData(objects);
            fs.Close();
        }

        private void WriteData(object objects)
        {
            // Truncating also moves the position to the start, so the new JSON replaces the old
            // content and leaves no tail.
            fs.SetLength(0);
            var writer = new StreamWriter(fs);
            writer.Write(JsonConvert.SerializeObject(objects));
            // Flush pushes the text into the stream before the calling method closes it.
            writer.Flush();
        }
    }
}
