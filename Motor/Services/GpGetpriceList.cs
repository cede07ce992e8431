/*
 * Fetches the full price list by calling ServiceAgent.excute with 141. It returns the deserialized
 * data array, or throws with the server's msg text when success is not true.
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
    public class GpGetpriceList : AgentBase, IGpGetpriceList
    {
        public List<Motor.Model.GpGetpriceList> GetListByAll(string token)
        {
            try
            {
                // No filters are taken, so an empty JSON object is sent.
                string request = "{}";
                string jsonStr = ServiceAgent.excute(token, 141, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    List<Motor.Model.GpGetpriceList> interMsgList = JsonConvert.DeserializeObject<List<Motor.Model.GpGetpriceList>>(jObject["data"].ToString());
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
