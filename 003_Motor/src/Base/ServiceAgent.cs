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
            tool.postFormData = Encoding.UTF8.GetBytes(tool.beginBoundary + tool.GetUplodFieldString("token", token)
                + tool.beginBoundary + tool.GetUplodFieldString("methodId", methodId.ToString())
                + tool.beginBoundary + tool.GetUplodFieldString("request", request));
            return tool.DownLoadFileByString("http://" + CommonAttributes.selectAddress + "/gp/biddingtools/excute");
        }
    }
}
