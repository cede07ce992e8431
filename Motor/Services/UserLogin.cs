/*
 * Logs in and out through ServiceAgent.excute. Login sends the serialized GpWsLoginDTO with method
 * id 1 and an empty token, since no token exists yet, then deserializes data into the model's
 * token-and-user pair. Sign-out sends method id 2 with an empty JSON object. When success is not
 * true, the call throws an exception carrying the server's msg.
 */
using System;
using Motor.Model;
using Motor.Services.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Motor.Services
{
    /// <summary>
    /// The class shares its name with Motor.Model.UserLogin, which is why that return type is
    /// written fully qualified.
    /// </summary>
    public class UserLogin : AgentBase
    {
        /// <summary>
        /// 登录,返回令牌和用户
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Motor.Model.UserLogin Login(GpWsLoginDTO model)
        {
            try
            {
                string request = JsonConvert.SerializeObject(model);
                string jsonStr = ServiceAgent.excute("", 1, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    return JsonConvert.DeserializeObject<Motor.Model.UserLogin>(jObject["data"].ToString());
                }
                else
                {
                    throw new Exception(((JValue)jObject["msg"]).ToString());
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller, so network, parse and server failures
                // all reach it as exceptions.
                throw ex;
            }
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public bool SignOut(string token)
        {
            try
            {
                string jsonStr = ServiceAgent.excute(token, 2, "{}");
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
