/*
 * Covers the bid price steps for a bid application through ServiceAgent.excute: uploading the
 * price data (138), loading the price information shown on entering bid opening (140) and
 * confirming the opening (142). The upload serializes a whole model, while the other two send only
 * gbaId. Success is read from the reply's success property, and a failure throws with the server's
 * msg, so neither bool method returns false.
 */
using System;
using Motor.Model;
using Motor.Services.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Motor.Services.Interface;

namespace Motor.Services
{
    public class GpWsBidPriceInfoDTO : AgentBase, IGpWsBidPriceInfoDTO
    {
        /// <summary>
        /// 报价上传
        /// </summary>
        /// <param name="token"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool SetTenderData(string token, Motor.Model.GpWsBidPriceInfoDTO model)
        {
            try
            {
                // Nulls are left out so unset model properties are not sent; Indented formatting
                // only adds whitespace to the body.
                JsonSerializerSettings jsonSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                string request = JsonConvert.SerializeObject(model, Formatting.Indented, jsonSettings);
                string jsonStr = ServiceAgent.excute(token, 138, request);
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
        /// 进入开标，界面报价信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gbaId"></param>
        /// <returns></returns>
        public Motor.Model.GpWsBidPriceInfoDTO GetModelBycbaId(string token, long gbaId)
        {
            try
            {
                // The body carries the gbaId argument as a bare number, for example {"gbaId" :12}.
                string request = "{\"gbaId\" :" + gbaId + "}";
                string jsonStr = ServiceAgent.excute(token, 140, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    // The data object maps onto the same DTO type that SetTenderData uploads.
                    Motor.Model.GpWsBidPriceInfoDTO model = JsonConvert.DeserializeObject<Motor.Model.GpWsBidPriceInfoDTO>(jObject["data"].ToString());
                    return model;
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
        ///  开标确认
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gbaId"></param>
        /// <returns></returns>
        public bool ConfirmationTender(string token, long gbaId)
        {
            try
            {
                string request = "{\"gbaId\" :" + gbaId + "}";
                string jsonStr = ServiceAgent.excute(token, 142, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    // Only the success flag is used; any data in the reply is ignored.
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
