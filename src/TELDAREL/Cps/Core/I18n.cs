using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Core
{
    /// <summary>
    /// 一种语言的字符串，读自 key=value 格式的 .lang 文件
    /// </summary>
    class I18n
    {
        readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

        public I18n(string path)
        {
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                if (i > 0)
                    _strings[line.Substring(0, i)] = line.Substring(i + 1);
            }
        }

        /// <summary>
        /// Returns the key itself when the file has no value for it.
        /// </summary>
        public string GetString(string key)
        {
            return _strings.TryGetValue(key, out string value) ? value : key;
        }
    }
}
