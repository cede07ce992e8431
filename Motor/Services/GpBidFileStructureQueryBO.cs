/*
 * Wraps server calls for bid file structure records. Each request method turns its arguments into
 * JSON, passes it with the token and a code number to ServiceAgent.excute, and reads a reply that
 * has success, data and msg fields. A success value other than "true" (case and outer spaces
 * ignored) becomes an Exception carrying msg, and each catch rethrows, so every failure reaches
 * the caller. GetListBygbaId returns a flat list, and GetListToTreeView nests that list by
 * parentId into root nodes whose listModel holds their children, changing the given nodes in
 * place.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Motor.Services.Base;
using Motor.Model;
using Motor.Services.Interface;

namespace Motor.Services
{
    public class GpBidFileStructureQueryBO : AgentBase, IGpBidFileStructureQueryBO
    {
        /// <summary>
        /// add gpbidfilestructurequerybo
        /// </summary>
        /// <param name="token"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public long Add(string token, Motor.Model.GpBidFileStructureQueryBO model)
        {
            try
            {
                // Null properties are left out of the JSON, so unset fields are not sent at all
                // rather than being sent as null.
                JsonSerializerSettings jsonSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                string request = JsonConvert.SerializeObject(model, Formatting.Indented, jsonSettings);
                string jsonStr = ServiceAgent.excute(token, 21, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    // On success, data must be number text such as "42", which comes back as 42L;
                    // any other text makes Convert.ToInt64 throw, and the catch passes that on.
                    return Convert.ToInt64(((JValue)jObject["data"]).ToString().ToLower().Trim());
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
        /// delete gpbidfilestructurequerybo
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gbfsId"></param>
        /// <returns></returns>
        public bool Delete(string token, long gbfsId)
        {
            try
            {
                // The id is joined into a hand-built JSON object, so gbfsId 7 gives {"gbfsId" :7}.
                string request = "{\"gbfsId\" :" + gbfsId + "}";
                string jsonStr = ServiceAgent.excute(token, 23, request);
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
        /// get list param:gbaId
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gbaId"></param>
        /// <returns></returns>
        public List<Motor.Model.GpBidFileStructureQueryBO> GetListBygbaId(string token, long gbaId)
        {
            try
            {
                string request = "{\"gbaId\" :" + gbaId + "}";
                string jsonStr = ServiceAgent.excute(token, 20, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    // data is turned straight into a flat list; children are not nested here,
                    // which is left to GetListToTreeView.
                    List<Motor.Model.GpBidFileStructureQueryBO> interMsgList = JsonConvert.DeserializeObject<List<Motor.Model.GpBidFileStructureQueryBO>>(jObject["data"].ToString());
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

        /// <summary>
        /// 绑定树
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<Motor.Model.GpBidFileStructureQueryBO> GetListToTreeView(List<Motor.Model.GpBidFileStructureQueryBO> list)
        {
            // The input nodes themselves are changed, because children are attached to their
            // parents' listModel, so the same objects show up both in the caller's list and in the
            // tree.
            List<Motor.Model.GpBidFileStructureQueryBO> nlist = BindTreeView(list);
            return nlist;
        }
        private List<Motor.Model.GpBidFileStructureQueryBO> BindTreeView(List<Motor.Model.GpBidFileStructureQueryBO> nodes)
        {
            List<Motor.Model.GpBidFileStructureQueryBO> rootmenus = new List<Motor.Model.GpBidFileStructureQueryBO>();
            for (int i = 0; i < nodes.Count; i++)
            {
                // A parentId of null or 0 marks a root, and roots keep the order they have in the
                // input.
                if (nodes[i].parentId == null || nodes[i].parentId == 0)
                {
                    rootmenus.Add(nodes[i]);
                }
                else
                {
                    // A node whose parentId matches no gbfsId in the list is neither a root nor
                    // attached, so it is dropped from the returned tree.
                    if (FindDownward(nodes, nodes[i].parentId) != null)
                    {
                        List<Motor.Model.GpBidFileStructureQueryBO> listGpBidFileStructureQueryBO = FindDownward(nodes, nodes[i].parentId).listModel;
                        if (listGpBidFileStructureQueryBO == null)
                        {
                            listGpBidFileStructureQueryBO = new List<Motor.Model.GpBidFileStructureQueryBO>();
                            listGpBidFileStructureQueryBO.Add(nodes[i]);
                        }
                        else
                        {
                            listGpBidFileStructureQueryBO.Add(nodes[i]);
                        }
                        // The parent's listModel is replaced with a new list holding its earlier
                        // children plus this node, so siblings keep their input order. Example:
                        // A(id 1, parent 0), B(id 2, parent 1), C(id 3, parent 2) gives [A], with
                        // A.listModel [B] and B.listModel [C].
                        FindDownward(nodes, nodes[i].parentId).listModel = new List<Motor.Model.GpBidFileStructureQueryBO>(listGpBidFileStructureQueryBO);
                    }
                }
            }
            return rootmenus;
        }
        /// <summary>
        /// Searches depth first: it checks each node, then that node's listModel, and returns the
        /// first match or null. Since the flat list holds every node at its top level, a parent at
        /// any depth is found there, and with duplicate ids the earliest one wins.
        /// </summary>
        private Motor.Model.GpBidFileStructureQueryBO FindDownward(List<Motor.Model.GpBidFileStructureQueryBO> nodes, long? id)
        {
            if (nodes == null) return null;

            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].gbfsId == id)
                {
                    return nodes[i];
                }

                Motor.Model.GpBidFileStructureQueryBO node = FindDownward(nodes[i].listModel, id);
                if (node != null)
                {
                    return node;
                }
            }

            return null;
        }

        /// <summary>
        /// modify gpbidfilestructurequerybo
        /// </summary>
        /// <param name="token"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public long Modify(string token, Motor.Model.GpBidFileStructureQueryBO model)
        {
            try
            {
                JsonSerializerSettings jsonSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                string request = JsonConvert.SerializeObject(model, Formatting.Indented, jsonSettings);
                string jsonStr = ServiceAgent.excute(token, 22, request);
                JObject jObject = JObject.Parse(jsonStr);
                if (((JValue)jObject["success"]).ToString().ToLower().Trim() == "true")
                {
                    // The reply's data is not read; the id returned is the model's own gbfsId, so
                    // the model must carry one or Value throws after the server call has already
                    // succeeded.
                    long id = model.gbfsId.Value;
                    return id;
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
        /// 根据开标编号将gp_bid_file_structure_content表转gp_bid_file_structure_query表----超文本
        /// </summary>
        /// <param name="token"></param>
        /// <param name="gsId">开标编号</param>
        /// <returns></returns>
        public bool ReadGBFCToGBFS(string token, long gsId)
        {
            try
            {
                // The key sent here is gsId, not gbaId, so this call is made per gsId rather than
                // per record.
                string request = "{\"gsId\" :" + gsId + "}";
                string jsonStr = ServiceAgent.excute(token, 24, request);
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
