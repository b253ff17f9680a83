using System.Collections;
using System.Collections.Generic;
using System.Web;

namespace Jaltavo.Command
{
    /// <summary>
    /// 缓存操作类
    /// </summary>
    public class Cache
    {
        /// <summary>
        /// 删除指定键的缓存
        /// </summary>
        public static void Del(string key)
        {
            HttpRuntime.Cache.Remove(key);
        }

        /// <summary>
        /// 删除缓存；isPrefix为true时删除所有以key开头的缓存
        /// </summary>
        public static void Del(string key, bool isPrefix)
        {
            if (!isPrefix)
            {
                Del(key);
                return;
            }
            List<string> keys = new List<string>();
            foreach (DictionaryEntry entry in HttpRuntime.Cache)
            {
                if (entry.Key.ToString().StartsWith(key))
                {
                    keys.Add(entry.Key.ToString());
                }
            }
            foreach (string k in keys)
            {
                Del(k);
            }
        }
    }
}
