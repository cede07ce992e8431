/*
 * Wraps four ServiceAgent.excute calls about a tender file: a lookup by gsId (26) and three
 * updates keyed by gtfId (27, 28 and 25), the last also carrying a signature value and
 * certificate. Each method builds its JSON body by concatenation, sends it with the token and
 * tests the reply's success property as lowercased text. The updates return true on success and
 * otherwise throw with the server's msg, so they never return false.
 */
using System;
using Motor.Model;
using Motor.Services.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Motor.Services.Interface;

namespace Motor.Services
{
    public class GpTenderFileGetBO : AgentBase, IGpTenderFileGetBO
    {
        /// <summary>
        /// 通过gsId查询是否确认投标文件
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gsId"></param>
        /// <returns></returns>
        public Motor.Model.GpTenderFileGetBO GetModelBygsId(string token, long gsId)
        {
            try
            {
                // gsId is a long, so it is always written as a JSON number, such as {"gsId" :9}.
                string request = "{\"gsId\" :" + gsId + "}";
                string jsonStr = ServiceAgent.excute(token, 26, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    Motor.Model.GpTenderFileGetBO gpTenderFileGetBO = JsonConvert.DeserializeObject<Motor.Model.GpTenderFileGetBO>(jObject["data"].ToString());
                    return gpTenderFileGetBO;
                }
                else
                {
                    throw new Exception(((JValue)jObject["msg"]).ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 标书制作确认标书制作成功
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gtfId"></param>
        /// <returns></returns>
        public bool SetGpTenderFileState(string token, string gtfId)
        {
            try
            {
                // gtfId is a string inserted without quotes, so it must already be a numeric
                // literal. For example, 15 gives {"gtfId" :15}, while non-numeric text would not
                // form valid JSON.
                string request = "{\"gtfId\" :" + gtfId + "}";
                string jsonStr = ServiceAgent.excute(token, 27, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    // Any data in the reply is ignored; only the success flag decides the outcome.
                    return true;
                }
                else
                {
                    throw new Exception(((JValue)jObject["msg"]).ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 投标文件签章成功验证
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gtfId"></param>
        /// <returns></returns>
        public bool SetGpTenderFileRARState(string token, string gtfId)
        {
            try
            {
                // The same unquoted gtfId rule as SetGpTenderFileState applies; only the value
                // passed to excute, 28, differs.
                string request = "{\"gtfId\" :" + gtfId + "}";
                string jsonStr = ServiceAgent.excute(token, 28, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    return true;
                }
                else
                {
                    throw new Exception(((JValue)jObject["msg"]).ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 投标文件签章
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gtfId"></param>
        /// <param name="docSignValue"></param>
        /// <param name="docSignCert"></param>
        /// <returns></returns>
        public bool SetFileAutograph(string token, long gtfId, string docSignValue,string docSignCert)
        {
            try
            {
                // Here gtfId is a long, while the signature value and certificate go between
                // quotes unescaped, so they must not contain quotes or backslashes; text limited
                // to Base64 characters meets this.
                string request = "{\"gtfId\" :" + gtfId + ",\"docSignValue\" :\"" + docSignValue + "\",\"docSignCert\" :\"" + docSignCert + "\"}";
                string jsonStr = ServiceAgent.excute(token, 25, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    return true;
                }
                else
                {
                    throw new Exception(((JValue)jObject["msg"]).ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
