/*
 * Fetches the list of service addresses from a fixed HTTP endpoint and falls back once to a second
 * host when the first request fails. The tab-stripped reply is parsed, and its addrlist array is
 * filtered to one city. The IsTester app setting then decides whether test counties are excluded
 * ("0") or two hard-coded test entries are appended ("1"). Unlike the other service classes, it
 * makes the web request itself instead of going through ServiceAgent.
 */
using Motor.Services.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Motor.Model;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Configuration;

namespace Motor.Services
{
    public class MailingAddress : IMailingAddress
    {
        public List<Motor.Model.MailingAddress> GetMailingAddressList()
        {
            try
            {
                string jsonstr = "";
                string url = "http://203.0.113.10:8286/api/plat/address";
                HttpWebRequest httpRequst = (HttpWebRequest)WebRequest.Create(url);
                httpRequst.Method = "GET";
                HttpWebResponse httpResponse = null;
                
                // Any exception from the first host, such as a timeout or an error status, leads
                // to a single retry on the second host; an error there reaches the outer catch and
                // is rethrown.
                try
                {
                    httpResponse = (HttpWebResponse)httpRequst.GetResponse();
                }
                catch (Exception) {
                    url = "http://203.0.113.11:8286/api/plat/address";
                    httpRequst = (HttpWebRequest)WebRequest.Create(url);
                    httpRequst.Method = "GET";
                    httpResponse = (HttpWebResponse)httpRequst.GetResponse();
                }

               
                using (var reader = new System.IO.StreamReader(httpResponse.GetResponseStream()))
                {
                    // Tabs are removed and the text is trimmed, so a reply made only of whitespace
                    // counts as empty below.
                    jsonstr = reader.ReadToEnd().Replace("\t", "").Trim();
                }
                if (jsonstr == "")
                {
                    // An empty reply gives an empty list, not null.
                    return new List<Motor.Model.MailingAddress>();
                }
                else
                {
                    JObject jObject = JObject.Parse(jsonstr.ToString());
                    List<Motor.Model.MailingAddress> list = null;
                    // A missing IsTester setting makes ToString throw here. Values other than "0"
                    // and "1" get the same filter as "1" but no added entries.
                    switch (ConfigurationManager.AppSettings["IsTester"].ToString()) {
                        case "0":
                             // Only the value "0" also drops counties whose name contains the test
                             // marker; an entry with a null countyname would throw in Contains.
                             list = JsonConvert.DeserializeObject<List<Motor.Model.MailingAddress>>(jObject["addrlist"].ToString()).Where(o => o.cityname == "邢台" && (!o.countyname.Contains("测试"))).ToList();
                            break;
                        case "1":
                             list = JsonConvert.DeserializeObject<List<Motor.Model.MailingAddress>>(jObject["addrlist"].ToString()).Where(o => o.cityname == "邢台").ToList();
                            break;
                        default:
                             list = JsonConvert.DeserializeObject<List<Motor.Model.MailingAddress>>(jObject["addrlist"].ToString()).Where(o => o.cityname == "邢台").ToList();
                            break;
                    }
                    // The test addresses are offered to testers only.
                    if (ConfigurationManager.AppSettings["IsTester"].ToString() == "1")
                    {
                        Motor.Model.MailingAddress ma = new Motor.Model.MailingAddress();
                        ma.countyaddr = "127.0.0.1:9002";
                        ma.countyname = "赵某威县测试";
                        ma.cityname = "邢台";
                        list.Add(ma);
                        ma = new Motor.Model.MailingAddress();
                        ma.countyaddr = "192.168.0.212:8088";
                        ma.countyname = "192.168.0.212:8088";
                        ma.cityname = "邢台";
                        list.Add(ma);
                    }
                    return list;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
