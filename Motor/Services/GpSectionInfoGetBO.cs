/*
 * Reads one section's basic information for a gsId by calling ServiceAgent.excute with 35 and
 * deserializes the data object into GpSectionMakeTdrFileQueryBO. A reply whose success is not true
 * becomes an exception carrying the server's msg.
 */
using System;
using Motor.Model;
using Motor.Services.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Motor.Services.Interface;

namespace Motor.Services
{
    public class GpSectionInfoGetBO : AgentBase, IGpSectionInfoGetBO
    {
        /// <summary>
        /// 查询标段基本信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gsId"></param>
        /// <returns></returns>
        public Motor.Model.GpSectionMakeTdrFileQueryBO GetModel(string token, long gsId)
        {
            try
            {
                // gsId is a non-nullable long, so concatenation always yields a JSON number, for
                // example {"gsId" :42}.
                string request = "{\"gsId\" :" + gsId + "}";
                string jsonStr = ServiceAgent.excute(token, 35, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    Motor.Model.GpSectionMakeTdrFileQueryBO model = JsonConvert.DeserializeObject<Motor.Model.GpSectionMakeTdrFileQueryBO>(jObject["data"].ToString());
                    return model;
                }
                else
                {
                    // A reply without a msg property makes ToString throw on null instead of
                    // raising this message.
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
