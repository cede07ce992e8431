/*
 * Sends hand-built multipart/form-data POST requests, then returns the reply as text or saves it
 * as an installer file. The constructor fixes one boundary per instance. Callers put encoded field
 * parts into the shared postFormData field, and DownLoadFileByString or DownLoadFileByByte writes
 * that body followed by endBoundary. QueryVersionNumber reads data.version from a JSON reply.
 * DownLoadurl posts version and type fields and streams the reply to disk, so postFormData must be
 * set right before each request method is called.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Motor.Communal
{
    /// <summary>
    /// 文件下载
    /// </summary>
    public class DownLoadTool
    {
        /// <summary>
        /// Chosen once in the constructor; both request methods announce it in Content-Type so the
        /// server can split the body on it.
        /// </summary>
        public string boundary;
        public string beginBoundary;
        /// <summary>
        /// Closing delimiter, already UTF-8 encoded; its trailing dashes mark the last part, and
        /// both request methods write it after postFormData.
        /// </summary>
        public byte[] endBoundary;
        public string postUrl;
        //需要传入的参数
        public byte[] postFormData;
        /// <summary>
        /// 文件数据
        /// </summary>
        public byte[] postFileData;
        /// <summary>
        /// 文件保存路径
        /// </summary>
        public string savePath;
        public DownLoadTool()
        {
            // The tick count, written in lowercase hex, makes the separator differ between
            // instances created at different ticks.
            boundary = string.Format("----{0}", "WebKitFormBoundary" + DateTime.Now.Ticks.ToString("x"));
            // Each part starts with two dashes plus the boundary, so a boundary of ----X gives the
            // line ------X followed by CRLF.
            beginBoundary = string.Format("--{0}\r\n", boundary);
            endBoundary = Encoding.UTF8.GetBytes(string.Format("--{0}--\r\n", boundary));
        }
        /// <summary>
        /// 查询说明书版本号
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string QueryVersionNumber(string type)
        {
            try
            {
                string url = "http://" + System.Configuration.ConfigurationManager.AppSettings["webAddress"] + "/sino/api/gp/bidtoolsuploadrcd/findNewVersion?type=" + type;
                // Reset to empty so fields left by an earlier DownLoadurl call are not resent; the
                // request body then holds only the closing delimiter.
                postFormData = Encoding.UTF8.GetBytes("");
                string jsonStr = DownLoadFileByString(url);
                JObject jObject = JObject.Parse(jsonStr);
                // Success is compared as lowercased, trimmed text, so a JSON true and the string
                // "True" both pass; a reply without a success property throws when ToString is
                // called on null.
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    return jObject["data"]["version"].ToString();
                }
                else
                {
                    // An unsuccessful reply gives an empty string here rather than an exception.
                    return "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 客户端菜单请求下载
        /// </summary>
        /// <param name="version">版本号</param>
        /// <param name="type">操作系统:1-windows,2-linux 默认windows</param>
        /// <returns></returns>
        public bool DownLoadurl(string version, short type)
        {
            try
            {
                string url = "http://" + CommonAttributes.selectAddress + "/gp/biddingtools/downloadUpdateFile";
                // Two parts, version then type, each opened by beginBoundary; DownLoadFileByByte
                // adds the closing delimiter. For type 1 the second part's value is the text 1.
                postFormData = Encoding.UTF8.GetBytes(beginBoundary + GetUploadFieldString("version", version) + beginBoundary + GetUploadFieldString("type", type.ToString()));
                return DownLoadFileByByte(url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 文件下载，返回字符串
        /// </summary>
        /// <returns></returns>
        public string DownLoadFileByString(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            request.Method = "POST";
            request.KeepAlive = true;
            request.Credentials = System.Net.CredentialCache.DefaultCredentials;

            using (Stream stm = request.GetRequestStream())
            {
                stm.Write(postFormData, 0, postFormData.Length);
                stm.Write(endBoundary, 0, endBoundary.Length);
            }

            // GetResponse throws WebException for HTTP error statuses, so only a successful reply
            // reaches the reader.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Returns one part's header line, the blank line that ends the headers, then the value and
        /// CRLF; name and value are inserted unescaped.
        /// </summary>
        public string GetUploadFieldString(string fieldText, string fieldValue)
        {
            return "Content-Disposition: form-data; name=\"" + fieldText + "\"" + "\r\n\r\n" + fieldValue + "\r\n";
        }

        public bool DownLoadFileByByte(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            request.Method = "POST";
            request.KeepAlive = true;
            request.Credentials = System.Net.CredentialCache.DefaultCredentials;

            using (Stream stm = request.GetRequestStream())
            {
                stm.Write(postFormData, 0, postFormData.Length);
                stm.Write(endBoundary, 0, endBoundary.Length);
            }

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            string path = AppDomain.CurrentDomain.BaseDirectory;

            // FileMode.Create replaces any installer already saved under that name in the base
            // directory.
            using (response)
            using (

                var fs = new FileStream(path + "\\MotorInvitationTender.msi", FileMode.Create, FileAccess.Write, FileShare.ReadWrite)
              )
            {
                using (Stream res = response.GetResponseStream())
                {
                    // Copies in chunks of at most 1024 bytes until Read returns 0 at end of
                    // stream; a 2500-byte reply leaves totalReadBytes at 2500.
                    byte[] buffer = new byte[1024];
                    int totalReadBytes = 0;
                    int readBytes = res.Read(buffer, 0, buffer.Length);
                    while (readBytes > 0)
                    {
                        totalReadBytes += readBytes;
                        fs.Write(buffer, 0, readBytes);
                        ////返回一个读取的字节数，在进行下一次读取时，会把之前写的内容覆盖掉
                        readBytes = res.Read(buffer, 0, buffer.Length);
                    }
                    fs.Close();
                    res.Close();
                }

            }

            // Reaching this point means no exception was raised, because failures surface as
            // exceptions and never as false.
            return true;
        }
    }
}
