/*
 * Client for the local CA middleware. Each call posts its arguments as UTF-8 form fields to the
 * address in the caServiceAddress app setting followed by the method name. It returns the
 * middleware's JSON text without parsing or checking it, so callers read code and data themselves.
 */
using System.Configuration;
using System.Text;
using Motor.Communal;
using Motor.Services.Base;

namespace Motor.Services
{
    /// <summary>
    /// 本机CA中间件(USB key 的本地服务)客户端;每个方法以表单提交参数到
    /// http://{caServiceAddress}/{方法名},返回中间件的JSON应答 {"code":"0",...,"data":...}
    /// </summary>
    public static class SxCaService
    {
        /// <summary>
        /// 证书列表;code 为 "0" 表示已插入CA
        /// </summary>
        public static string vctkGetCertLists(string certType)
        {
            return Post("vctkGetCertLists", "certType", certType);
        }

        /// <summary>
        /// 证书信息;data 中含 strCertSN
        /// </summary>
        public static string vctkGetCertInfo(string keyType, string certId, string subject, string issuer, string serialNumber, string certType, string certIndex)
        {
            // Seven name-value pairs are sent; the argument order here sets the order of the form
            // fields.
            return Post("vctkGetCertInfo", "keyType", keyType, "certId", certId, "subject", subject, "issuer", issuer,
                "serialNumber", serialNumber, "certType", certType, "certIndex", certIndex);
        }

        /// <summary>
        /// 对文件签名;data 为签名值,PIN错误时为空
        /// </summary>
        public static string vctkAttachSignForFile(string srcFile, string dstFile, string certId, string pin)
        {
            return Post("vctkAttachSignForFile", "srcFile", srcFile, "dstFile", dstFile, "certId", certId, "pin", pin);
        }

        private static string Post(string method, params string[] fields)
        {
            DownLoadTool tool = new DownLoadTool();
            tool.postFormData = Encoding.UTF8.GetBytes(ServiceAgent.FormFields(tool, fields));
            return tool.DownLoadFileByString("http://" + ConfigurationManager.AppSettings["caServiceAddress"] + "/" + method);
        }
    }
}
