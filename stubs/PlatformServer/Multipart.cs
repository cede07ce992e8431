// Part of the platform stand-in: reads the multipart/form-data bodies that the client posts.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace PlatformServer
{
    public class Multipart
    {
        /// <summary>text fields by name</summary>
        public Dictionary<string, string> Fields = new Dictionary<string, string>();

        /// <summary>file parts by field name</summary>
        public Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

        // Latin-1 maps every byte to one char and back, so binary parts survive the string split.
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        public Multipart(byte[] body, string contentType)
        {
            Match boundary = Regex.Match(contentType ?? "", "boundary=(.+)$");
            if (!boundary.Success)
            {
                return;
            }
            string text = Latin1.GetString(body);
            foreach (string part in text.Split(new[] { "--" + boundary.Groups[1].Value.Trim() }, System.StringSplitOptions.None))
            {
                int headerEnd = part.IndexOf("\r\n\r\n");
                Match name = Regex.Match(part, "name=\"([^\"]*)\"");
                if (headerEnd < 0 || !name.Success)
                {
                    continue;
                }
                string content = part.Substring(headerEnd + 4);
                if (content.EndsWith("\r\n"))
                {
                    content = content.Substring(0, content.Length - 2);
                }
                byte[] bytes = Latin1.GetBytes(content);
                if (part.Substring(0, headerEnd).Contains("filename="))
                {
                    Files[name.Groups[1].Value] = bytes;
                }
                else
                {
                    Fields[name.Groups[1].Value] = Encoding.UTF8.GetString(bytes);
                }
            }
        }

        public string this[string name]
        {
            get { return Fields.ContainsKey(name) ? Fields[name] : ""; }
        }
    }
}
