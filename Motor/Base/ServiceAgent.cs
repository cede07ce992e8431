/*
 * Posts the token, a numeric method id and the request text as UTF-8 form fields to the platform's
 * excute endpoint at CommonAttributes.selectAddress, and returns the raw response unparsed. Other
 * services reuse FormFields to build their own form bodies.
 */
using System.Text;
using Motor.Communal;

namespace Motor.Services.Base
{
    /// <summary>
    /// 平台接口调用:以 multipart/form-data 提交 token、methodId、request,
    /// 返回 {"success":..,"msg":..,"data":..,"total":..}
    /// </summary>
    public static class ServiceAgent
    {
        public static string excute(string token, int methodId, string request)
        {
            DownLoadTool tool = new DownLoadTool();
            tool.postFormData = Encoding.UTF8.GetBytes(FormFields(tool, "token", token, "methodId", methodId.ToString(), "request", request));
            return tool.DownLoadFileByString("http://" + CommonAttributes.selectAddress + "/gp/biddingtools/excute");
        }

        /// <summary>
        /// 表单字段(名称、值成对给出)按 tool 的分隔符写成 multipart 内容
        /// </summary>
        internal static string FormFields(DownLoadTool tool, params string[] nameValues)
        {
            StringBuilder formData = new StringBuilder();
            // Names and values alternate, so the count must be even; an odd count throws when
            // nameValues[i + 1] is read.
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                formData.Append(tool.beginBoundary).Append(tool.GetUploadFieldString(nameValues[i], nameValues[i + 1]));
            }
            return formData.ToString();
        }
    }
}
