// Stand-in for the bidding platform server (excute methods, uploads, test decryption, version query,
// single-login websocket) and for the CA key's local middleware (one certificate from seed.json).
// State lives in memory, seeded from seed.json beside the program; nothing of it is kept on disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Motor.Communal;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace PlatformServer
{
    public class Platform
    {
        private const string LoginSocketPath = "/websocket/gpToolsLoginWebSocketServer";

        private readonly object sync = new object();
        private HttpServer server;
        private JObject seed;
        /// <summary>token -> the logged-in user entry of seed.json</summary>
        private readonly Dictionary<string, JObject> sessions = new Dictionary<string, JObject>();
        /// <summary>websocket session id -> the token it watches</summary>
        private readonly Dictionary<string, string> sockets = new Dictionary<string, string>();
        private readonly Dictionary<long, JObject> prices = new Dictionary<long, JObject>();
        private readonly Dictionary<string, byte[]> uploads = new Dictionary<string, byte[]>();
        /// <summary>the CA certificate's private key, made at start</summary>
        private readonly RSA caKey = new RSACryptoServiceProvider(2048);

        public void Start(int port)
        {
            seed = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json")));
            server = new HttpServer(IPAddress.Loopback, port);
            server.OnPost += (sender, e) => Handle(e);
            server.OnGet += (sender, e) => Handle(e);
            server.AddWebSocketService(LoginSocketPath, () => new LoginSocket(this));
            server.Start();
        }

        public void Stop()
        {
            server.Stop();
        }

        private void Handle(HttpRequestEventArgs e)
        {
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                e.Request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            Multipart form = new Multipart(body, e.Request.ContentType);
            JObject reply;
            lock (sync)
            {
                try
                {
                    reply = Route(e.Request.Url.AbsolutePath, form);
                }
                catch (Exception ex)
                {
                    reply = new JObject { ["success"] = false, ["msg"] = ex.Message, ["data"] = null };
                }
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            e.Response.ContentType = "application/json; charset=utf-8";
            e.Response.ContentLength64 = bytes.Length;
            e.Response.OutputStream.Write(bytes, 0, bytes.Length);
            e.Response.Close();
        }

        private JObject Route(string path, Multipart form)
        {
            switch (path)
            {
                case "/gp/biddingtools/excute":
                    return Excute(form["token"], int.Parse(form["methodId"]), JObject.Parse(form["request"] == "" ? "{}" : form["request"]));
                case "/gp/biddingtools/uploadBidFile":
                case "/gp/biddingtools/uploadTenderPDFFile":
                    long gbaId = (long)Apply(form["token"], long.Parse(form["gbaId"]))["gbaId"];
                    if (!form.Files.ContainsKey("file"))
                    {
                        throw new Exception("未收到文件");
                    }
                    uploads[gbaId + path] = form.Files["file"];
                    return Ok(null);
                case "/gp/biddingtools/testDecryption":
                    return TestDecryption(form);
                case "/sino/api/gp/bidtoolsuploadrcd/findNewVersion":
                    return Ok(new JObject { ["version"] = seed["version"] });
                case "/vctkGetCertLists":
                    return CaReply("0", "", new JObject { ["sn"] = seed["certificate"]["sn"], ["cn"] = seed["certificate"]["cn"] }.ToString(Formatting.None));
                case "/vctkGetCertInfo":
                    return CaReply("0", "", new JObject { ["strCertSN"] = seed["certificate"]["sn"], ["strSubject"] = seed["certificate"]["cn"] });
                case "/vctkAttachSignForFile":
                    return AttachSignForFile(form["srcFile"], form["dstFile"], form["pin"]);
                default:
                    throw new Exception("接口不存在:" + path);
            }
        }

        private JObject Excute(string token, int methodId, JObject request)
        {
            if (methodId == 1)
            {
                return Login(request);
            }
            JObject user = Session(token);
            switch (methodId)
            {
                case 2://退出登录
                    sessions.Remove(token);
                    return Ok(null);
                case 26://招标文件(控制价)
                    return Ok(seed["tenderFiles"].First(o => (long)o["gsId"] == (long)request["gsId"]));
                case 29://投标列表
                    List<JToken> rows = seed["bidApplies"].Where(o => (long)o["acId"] == (long)user["user"]["acId"]).ToList();
                    JObject page = Ok(new JArray(rows));
                    page["total"] = rows.Count;
                    return page;
                case 30://投标申请
                    return Ok(Apply(token, (long)request["gbaId"]));
                case 32://加密方式:记录存入投标申请
                case 33://签名:签名值存入投标申请
                    JObject apply = Apply(token, (long)request["gbaId"]);
                    apply.Merge(request);
                    apply[methodId == 32 ? "encryState" : "bidFileSignState"] = 1;
                    return Ok(null);
                case 138://报价
                    Apply(token, (long)request["gbaId"]);
                    prices[(long)request["gbaId"]] = request;
                    return Ok(null);
                case 140://读取报价
                    long gbaId = (long)Apply(token, (long)request["gbaId"])["gbaId"];
                    return Ok(prices.ContainsKey(gbaId) ? prices[gbaId] : new JObject { ["gbaId"] = gbaId });
                case 141://报价单位
                    return Ok(seed["priceUnits"]);
                case 142://确认投标
                    Apply(token, (long)request["gbaId"])["bidState"] = 1;
                    return Ok(null);
                case 168://评审项
                    return Ok(new JArray(seed["evalItems"].Where(o => (long)o["gsId"] == (long)request["gsId"])));
                default:
                    throw new Exception("方法不存在:" + methodId);
            }
        }

        private JObject Login(JObject request)
        {
            JObject entry = seed["users"].OfType<JObject>().FirstOrDefault(o => (string)o["account"] == (string)request["account"]);
            if (entry == null || (string)entry["passwordMd5"] != Encryption.MD5Encrypt((string)request["password"] ?? ""))
            {
                throw new Exception("用户名或密码错误");
            }
            // One live session per account: the older one is ended and its websocket told so.
            foreach (string oldToken in sessions.Where(o => o.Value == entry).Select(o => o.Key).ToList())
            {
                sessions.Remove(oldToken);
                foreach (string socketId in sockets.Where(o => o.Value == oldToken).Select(o => o.Key).ToList())
                {
                    server.WebSocketServices[LoginSocketPath].Sessions.SendTo("0", socketId);
                }
            }
            string token = Guid.NewGuid().ToString("N");
            sessions[token] = entry;
            return Ok(new JObject { ["token"] = token, ["user"] = entry["user"] });
        }

        private JObject Session(string token)
        {
            if (token == null || !sessions.ContainsKey(token))
            {
                throw new Exception("登录已失效,请重新登录");
            }
            return sessions[token];
        }

        /// <summary>the logged-in user's bid application</summary>
        private JObject Apply(string token, long gbaId)
        {
            JObject user = Session(token);
            JObject apply = seed["bidApplies"].OfType<JObject>().FirstOrDefault(o => (long)o["gbaId"] == gbaId && (long)o["acId"] == (long)user["user"]["acId"]);
            if (apply == null)
            {
                throw new Exception("投标申请不存在:" + gbaId);
            }
            return apply;
        }

        /// <summary>
        /// Decrypts the uploaded (first envelope) bid file with the inverse of Encryption.EncryptionFileBySXCA:
        /// keyType 3 uses the certificate serial reported with method 32 and asks for the CA PIN, 1 the password.
        /// </summary>
        private JObject TestDecryption(Multipart form)
        {
            JObject apply = Apply(form["token"], long.Parse(form["gbaId"]));
            long gbaId = (long)apply["gbaId"];
            byte[] upload;
            if (!uploads.TryGetValue(gbaId + "/gp/biddingtools/uploadBidFile", out upload))
            {
                throw new Exception("投标文件未上传");
            }
            string key = form["password"];
            if (form["keyType"] == "3")
            {
                if (apply["bidFileEncryBase64"] == null)
                {
                    throw new Exception("未设置加密方式");
                }
                if (key != (string)seed["certificate"]["pin"])
                {
                    throw new Exception("CA密码错误");
                }
                key = (string)apply["bidFileEncryBase64"];
            }
            string base2 = Encryption.Base64Encode(Encryption.AesEncryptbyteArr2HexStr(key, Encryption.Base64Encode(key)));
            try
            {
                return Ok(Convert.ToBase64String(Encryption.AesDecryptByte(upload, base2)));
            }
            catch (CryptographicException)
            {
                throw new Exception("解密失败");
            }
        }

        /// <summary>CA middleware: signs the file's bytes with the certificate's key; a wrong PIN gives no signature.</summary>
        private JObject AttachSignForFile(string srcFile, string dstFile, string pin)
        {
            if (pin != (string)seed["certificate"]["pin"])
            {
                return CaReply("1", "PIN码错误", "");
            }
            if (!File.Exists(srcFile))
            {
                return CaReply("2", "文件不存在", "");
            }
            byte[] data = File.ReadAllBytes(srcFile);
            if (dstFile != srcFile)
            {
                File.WriteAllBytes(dstFile, data);
            }
            return CaReply("0", "", Convert.ToBase64String(caKey.SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)));
        }

        /// <summary>the websocket watches a token: true while it is the account's live session</summary>
        internal bool Watch(string socketId, string token)
        {
            lock (sync)
            {
                sockets[socketId] = token;
                return sessions.ContainsKey(token);
            }
        }

        internal void Unwatch(string socketId)
        {
            lock (sync)
            {
                sockets.Remove(socketId);
            }
        }

        private static JObject Ok(JToken data)
        {
            return new JObject { ["success"] = true, ["msg"] = "", ["data"] = data };
        }

        private static JObject CaReply(string code, string msg, JToken data)
        {
            return new JObject { ["code"] = code, ["msg"] = msg, ["data"] = data };
        }
    }

    /// <summary>single-login websocket: answers "1" while the sent token is live, "0" once it is not</summary>
    public class LoginSocket : WebSocketBehavior
    {
        private readonly Platform platform;

        public LoginSocket(Platform platform)
        {
            this.platform = platform;
        }

        protected override void OnMessage(MessageEventArgs e)
        {
            Send(platform.Watch(ID, e.Data) ? "1" : "0");
        }

        protected override void OnClose(CloseEventArgs e)
        {
            platform.Unwatch(ID);
        }
    }
}
