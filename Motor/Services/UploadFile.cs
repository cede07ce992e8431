/*
 * Uploads bid files and runs the platform's trial decryption, using the same base address as
 * ServiceAgent. Every request goes through Excute, which throws with the server's msg unless
 * success is true. So the public methods either return true or throw; they never return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Motor.Communal;
using Motor.Services.Base;
using Newtonsoft.Json.Linq;

namespace Motor.Services
{
    /// <summary>
    /// 投标文件上传与试解密
    /// </summary>
    public class UploadFile : AgentBase
    {
        /// <summary>
        /// 上传(第一信封)加密投标文件
        /// </summary>
        public bool UploadBidFile(string token, long gbaId, string path)
        {
            return Upload("uploadBidFile", token, gbaId, path);
        }

        /// <summary>
        /// 上传(第二信封)投标文件
        /// </summary>
        public bool UploadTenderPDFFile(string token, long gbaId, string path)
        {
            return Upload("uploadTenderPDFFile", token, gbaId, path);
        }

        /// <summary>
        /// 平台试解密已上传的投标文件,解密后的PDF保存到 savePath
        /// </summary>
        /// <param name="keyType">3:CA证书 1:密码</param>
        public bool TestDecryptionAndDownLoad(string token, long gbaId, short keyType, string password, string savePath)
        {
            DownLoadTool tool = new DownLoadTool();
            tool.postFormData = Encoding.UTF8.GetBytes(ServiceAgent.FormFields(tool, "token", token, "gbaId", gbaId.ToString(),
                "keyType", keyType.ToString(), "password", password));
            JObject jObject = Excute(tool, "testDecryption");
            // The data field holds the decrypted PDF as Base64; the decoded bytes replace any
            // existing file at savePath.
            File.WriteAllBytes(savePath, Convert.FromBase64String(jObject["data"].ToString()));
            return true;
        }

        private bool Upload(string action, string token, long gbaId, string path)
        {
            DownLoadTool tool = new DownLoadTool();
            // The body is built as bytes because the file content is binary and must not pass
            // through a UTF-8 string. Text fields come first, then a file part header that carries
            // only the file name taken from path.
            List<byte> formData = new List<byte>(Encoding.UTF8.GetBytes(ServiceAgent.FormFields(tool, "token", token, "gbaId", gbaId.ToString())
                + tool.beginBoundary + "Content-Disposition: form-data; name=\"file\"; filename=\"" + Path.GetFileName(path) + "\"\r\n"
                + "Content-Type: application/octet-stream\r\n\r\n"));
            // The whole file is read into memory, so the request holds the full file plus the form
            // text.
            formData.AddRange(File.ReadAllBytes(path));
            formData.AddRange(Encoding.UTF8.GetBytes("\r\n"));
            tool.postFormData = formData.ToArray();
            Excute(tool, action);
            return true;
        }

        private static JObject Excute(DownLoadTool tool, string action)
        {
            JObject jObject = JObject.Parse(tool.DownLoadFileByString("http://" + CommonAttributes.selectAddress + "/gp/biddingtools/" + action));
            // success is accepted in any letter case and with surrounding spaces, such as True;
            // anything else throws with msg as the message.
            if (((JValue)jObject["success"]).ToString().ToLower().Trim() != "true")
            {
                throw new Exception(((JValue)jObject["msg"]).ToString());
            }
            return jObject;
        }
    }
}
