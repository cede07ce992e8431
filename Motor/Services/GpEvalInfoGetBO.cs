/*
 * Fetches the evaluation experts for a gsId by calling ServiceAgent.excute with 168. It returns
 * the deserialized data array, or throws with the server's msg text when success is not true.
 */
using System;
using System.Collections.Generic;
using Motor.Model;
using Motor.Services.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Motor.Services.Interface;

namespace Motor.Services
{
    public class GpEvalInfoGetBO : AgentBase, IGpEvalInfoGetBO
    {
        /// <summary>
        /// 通过gsId获取评审专家
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gsId"></param>
        /// <returns></returns>
        public List<Motor.Model.GpEvalInfoGetBO> GetList(string token, long? gsId)
        {
            try
            {
                // SerializeObject writes a missing gsId as null, so the body becomes {"gsId"
                // :null}; a value of 5 gives {"gsId" :5}.
                string request = "{\"gsId\" :" + JsonConvert.SerializeObject(gsId) + "}";
                string jsonStr = ServiceAgent.excute(token, 168, request);
                JObject jObject = JObject.Parse(jsonStr);
                // Success is checked as lowercased, trimmed text, so true and "True" both pass.
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    List<Motor.Model.GpEvalInfoGetBO> interMsgList = JsonConvert.DeserializeObject<List<Motor.Model.GpEvalInfoGetBO>>(jObject["data"].ToString());
                    return interMsgList;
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
