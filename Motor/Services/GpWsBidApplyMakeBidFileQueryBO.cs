/*
 * Queries one page of bid application rows. The filter model is serialized to JSON and sent
 * through ServiceAgent.excute with 29, and the reply supplies both the total count and the page's
 * rows.
 */
using System;
using System.Collections.Generic;
using Motor.Model;
using Motor.Services.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Motor.Services.Interface;
using Motor.Communal;

namespace Motor.Services
{
    public class GpWsBidApplyMakeBidFileQueryBO : AgentBase , IGpWsBidApplyMakeBidFileQueryBO
    {
        /// <summary>
        /// select gpwsbidapplymakebidfilequerybo
        /// </summary>
        /// <param name="token"></param>
        /// <param name="model"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<Motor.Model.GpWsBidApplyMakeBidFileQueryBO> GetListByPage(string token, Motor.Model.GpWsBidApplyMakeBidFileQueryBO model, out int total)
        {
            try
            {
                // Null properties are omitted, so only the fields the caller set appear in the
                // request.
                JsonSerializerSettings jsonSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                string request = JsonConvert.SerializeObject(model, Formatting.Indented, jsonSettings);
                string jsonStr = ServiceAgent.excute(token, 29, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    // total is assigned before the data check, so it is set even when no rows come
                    // back; a missing total converts from null to 0.
                    total = Convert.ToInt32(jObject["total"]);
                    // A data value of JSON null or an empty string turns into empty text here, so
                    // the method returns null instead of an empty list, and callers must check for
                    // null.
                    if (jObject["data"].ToString().ToLower().Trim() != "")
                    {
                        List<Motor.Model.GpWsBidApplyMakeBidFileQueryBO> gpWsBidApplyMakeBidFileQueryBOList = JsonConvert.DeserializeObject<List<Motor.Model.GpWsBidApplyMakeBidFileQueryBO>>(jObject["data"].ToString());
                        return gpWsBidApplyMakeBidFileQueryBOList;
                    }
                    else {
                        return null;
                    }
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
