/*
 * Handles one bid application's file steps through ServiceAgent.excute, keyed by gbaId: fetching
 * the file details (30), confirming the file is made (31), uploading encryption data (32) and
 * confirming signatures (33). Each method concatenates a JSON body, sends it with the token and
 * tests the reply's success property as lowercased text. The setters return true on success and
 * otherwise throw an exception carrying the server's msg, so false is never returned.
 */
using System;
using Motor.Model;
using Motor.Services.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Motor.Services.Interface;
using Motor.Communal;

namespace Motor.Services
{
    public class GpWsBidFileMakeQueryBO : AgentBase, IGpWsBidFileMakeQueryBO
    {
        /// <summary>
        /// 根据Gbaid 获取投标文件信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gbaId"></param>
        /// <returns></returns>
        public Motor.Model.GpWsBidApplyMakeBidFileQueryBO GetModel(string token, long gbaId)
        {
            try
            {
                // gbaId is a long, so the body is always valid JSON, for example {"gbaId" :7}.
                string request = "{\"gbaId\" :" + gbaId + "}";
                string jsonStr = ServiceAgent.excute(token, 30, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    // The data object is deserialized into the same model type that GetListByPage
                    // returns as rows.
                    Motor.Model.GpWsBidApplyMakeBidFileQueryBO gpwsbidfilemakequerybo = JsonConvert.DeserializeObject<Motor.Model.GpWsBidApplyMakeBidFileQueryBO>(jObject["data"].ToString());
                    return gpwsbidfilemakequerybo;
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
        /// 用于制作投标文件完成确认
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gbaId"></param>
        /// <returns></returns>
        public bool SetBidFileMadeState(string token, long gbaId)
        {
            try
            {
                string request = "{\"gbaId\" :" + gbaId + "}";
                string jsonStr = ServiceAgent.excute(token, 31, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    return true;
                }
                else
                {
                    // Failure text comes from msg; a reply without msg throws a
                    // NullReferenceException here instead.
                    throw new Exception(((JValue)jObject["msg"]).ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 上传加密方式
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gbaId"></param>
        /// <param name="encryWay"></param>
        /// <param name="bidFileMd51"></param>
        /// <param name="bidFileMd52"></param>
        /// <param name="bidFileEncryBase64"></param>
        /// <param name="bidFileIp"></param>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        public bool SetEncryptionMethod(string token, long gbaId, int encryWay, string bidFileMd51, string bidFileMd52, string bidFileEncryBase64, string bidFileIp, string macAddress)
        {
            try
            {
                // gbaId and encryWay go in as bare numbers, and the five text values go between
                // quotes without escaping. With gbaId 7 and encryWay 1 the body starts {"gbaId"
                // :7,"encryWay" :1,"bidFileMd51" :" followed by that value, so none of the text
                // values may contain quotes or backslashes.
                string request = "{\"gbaId\" :" + gbaId + ",\"encryWay\" :" + encryWay + ",\"bidFileMd51\" :\"" + bidFileMd51 + "\",\"bidFileMd52\" :\"" + bidFileMd52 + "\",\"bidFileEncryBase64\" :\"" + bidFileEncryBase64 + "\",\"bidFileIp\" :\"" + bidFileIp + "\",\"macAddress\" :\"" + macAddress + "\"}";
                string jsonStr = ServiceAgent.excute(token, 32, request);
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
        /// 确认签章
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gbaId"></param>
        /// <param name="bidFileSignValue1"></param>
        /// <param name="bidFileSignValue2"></param>
        /// <param name="bidFileSignCert"></param>
        /// <returns></returns>
        public bool SetFileSign(string token, long gbaId, string bidFileSignValue1, string bidFileSignValue2,string bidFileSignCert)
        {
            try
            {
                // Both signature values and the certificate are quoted without escaping, the same
                // rule as for the encryption upload.
                string request = "{\"gbaId\" :" + gbaId + ",\"bidFileSignValue1\" :\"" + bidFileSignValue1 + "\",\"bidFileSignValue2\" :\"" + bidFileSignValue2 + "\",\"bidFileSignCert\" :\"" + bidFileSignCert + "\"}";
                string jsonStr = ServiceAgent.excute(token, 33, request);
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
