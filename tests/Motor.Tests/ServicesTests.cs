/*
 * Integration tests of the service clients against the platform server started by the collection
 * fixture. They cover login and sign-out, the single-login websocket, the version query, bid
 * application listing, evaluation items, saving and reading prices, encrypting, uploading and
 * test-decrypting a bid file, CA signing, and confirming a bid. xUnit runs the tests of one
 * collection one after another, and all of them share the server's in-memory state. Every test
 * logs in the same account, and the server ends the account's older session on each login, so each
 * test takes a fresh token.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using Motor.Communal;
using Motor.Services;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using Xunit;

namespace Motor.Tests
{
    [Collection("platform")]
    public class ServicesTests
    {
        /// <summary>
        /// gbaIds of the two bid applications the test account owns, in the order GetListByPage
        /// must return them.
        /// </summary>
        private const long SingleEnvelope = 3001, DoubleEnvelope = 3002;

        [Fact]
        public void Login_ReturnsTokenAndUser_AndAWrongPasswordFails()
        {
            var login = PlatformFixture.Login();

            Assert.False(string.IsNullOrEmpty(login.token));
            Assert.Equal("张三", login.user.auName);
            Assert.Equal(2001, login.user.acId);
            var ex = Assert.Throws<Exception>(() => PlatformFixture.Login("wrong"));
            // The server's login error text must reach the caller unchanged.
            Assert.Equal("用户名或密码错误", ex.Message);
        }

        [Fact]
        public void SignOut_EndsTheSession()
        {
            var login = PlatformFixture.Login();
            Assert.True(new UserLogin().SignOut(login.token));

            // After sign-out the server no longer knows the token, so any call that needs a
            // session, such as the price unit list, must throw.
            Assert.Throws<Exception>(() => new GpGetpriceList().GetListByAll(login.token));
        }

        [Fact]
        public void SecondLoginOfTheAccount_TellsTheFirstSessionsWebsocket()
        {
            var first = PlatformFixture.Login();
            var messages = new BlockingCollection<string>();
            using (var webSocket = new WebSocket("ws://" + CommonAttributes.selectAddress + "/websocket/gpToolsLoginWebSocketServer"))
            {
                webSocket.OnMessage += (sender, e) => messages.Add(e.Data);
                webSocket.Connect();
                // Sending the token ties this socket to it on the server, which answers "1" while
                // that token is the account's live session.
                webSocket.Send(first.token);
                string message;
                Assert.True(messages.TryTake(out message, 5000));
                Assert.Equal("1", message);

                // The second login drops the first token and sends "0" to each socket watching it.
                // The test only requires something other than "1".
                var second = PlatformFixture.Login();

                Assert.True(messages.TryTake(out message, 5000));
                Assert.NotEqual("1", message.Trim());
                Assert.Throws<Exception>(() => new GpGetpriceList().GetListByAll(first.token));
                Assert.NotEmpty(new GpGetpriceList().GetListByAll(second.token));
            }
        }

        [Fact]
        public void QueryVersionNumber_ReturnsThePlatformsClientVersion()
        {
            // The server returns the version from its seed data and does not read the argument.
            Assert.Equal(new Version(1, 0, 0, 0), new Version(new DownLoadTool().QueryVersionNumber("2")));
        }

        [Fact]
        public void GetListByPage_ListsTheUsersBidPackagesWithTheirTotal()
        {
            var token = PlatformFixture.Login().token;
            int total;

            // Method 29 on the server filters only by the user's acId and sets total to the row
            // count.
            var rows = new GpWsBidApplyMakeBidFileQueryBO().GetListByPage(token, new Motor.Model.GpWsBidApplyMakeBidFileQueryBO(), out total);

            Assert.Equal(2, total);
            Assert.Equal(new long?[] { SingleEnvelope, DoubleEnvelope }, rows.Select(o => o.gbaId));
            Assert.Equal("办公设备采购项目", rows[0].gtpName);
        }

        [Fact]
        public void GetList_ReturnsThePackagesEvaluationItems()
        {
            var token = PlatformFixture.Login().token;

            // 5001 and 5002 are gsIds. Every item of the first must have sealNo 0, and the
            // second's items must spread over sealNo 1 and 2.
            var single = new GpEvalInfoGetBO().GetList(token, 5001);
            var twoEnvelopes = new GpEvalInfoGetBO().GetList(token, 5002);

            Assert.All(single, o => Assert.Equal(0, o.sealNo));
            Assert.Equal(new[] { 1, 2 }, twoEnvelopes.Select(o => o.sealNo.Value).Distinct().OrderBy(o => o));
            Assert.Equal(2, TreeUtil.GetTreeView(single).Count);
        }

        [Fact]
        public void BidPrice_IsSavedAndReadBack_WithUnitsAndControlPrice()
        {
            var token = PlatformFixture.Login().token;
            var units = new GpGetpriceList().GetListByAll(token);
            var tenderFile = new GpTenderFileGetBO().GetModelBygsId(token, 5001);
            var priceService = new GpWsBidPriceInfoDTO();

            // The control price unit of package 5001 must be one of the listed price units.
            Assert.Contains(units, o => o.apuId == tenderFile.controlPriceApuId);
            // Before any save, method 140 returns only the gbaId, so bidPriceApuId reads as null.
            Assert.Null(priceService.GetModelBycbaId(token, DoubleEnvelope).bidPriceApuId);

            Assert.True(priceService.SetTenderData(token, new Motor.Model.GpWsBidPriceInfoDTO
            {
                gbaId = DoubleEnvelope, bidPrice = "98.5", bidPriceApuId = 113239029851398142, taxRate = "6", dateOfDelivery = "30天"
            }));
            var saved = priceService.GetModelBycbaId(token, DoubleEnvelope);

            Assert.Equal("98.5", saved.bidPrice);
            Assert.Equal(113239029851398142, saved.bidPriceApuId);
            Assert.Equal("30天", saved.dateOfDelivery);
            // 9999 is no application of the user, so the server throws before reading any price.
            Assert.Throws<Exception>(() => priceService.GetModelBycbaId(token, 9999));
        }

        [Fact]
        public void EncryptedBidFile_IsUploadedAndTestDecryptedBackToTheOriginalPdf()
        {
            var token = PlatformFixture.Login().token;
            // Calling ToString on data and then parsing it works whether data arrives as an object
            // or as a JSON string.
            string serial = (string)JObject.Parse(JObject.Parse(SxCaService.vctkGetCertInfo("EC", "", "", "", "", "1", "0"))["data"].ToString())["strCertSN"];
            string path = Path.GetTempFileName();
            byte[] original = System.Text.Encoding.UTF8.GetBytes("%PDF-1.4 first envelope");
            File.WriteAllBytes(path, original);
            string md5 = Encryption.GetMD5HashFromFile(path);
            Assert.True(Encryption.EncryptionFileBySXCA(path, serial));
            // Decryption only succeeds later if the serial sent here is what the server stores as
            // bidFileEncryBase64, because keyType 3 decrypts with that value.
            Assert.True(new GpWsBidFileMakeQueryBO().SetEncryptionMethod(token, DoubleEnvelope, 5, md5, "", serial, SystemInfo.GetExtranetIp(), SystemInfo.getMacAddr_Local()));
            var upload = new UploadFile();
            string savePath = Path.ChangeExtension(Path.GetTempFileName(), ".pdf");

            Assert.True(upload.UploadBidFile(token, DoubleEnvelope, path));
            // keyType 3 with the certificate PIN must decrypt the upload, and the saved file must
            // equal the bytes from before encryption.
            Assert.True(upload.TestDecryptionAndDownLoad(token, DoubleEnvelope, 3, "123456", savePath));

            Assert.Equal(original, File.ReadAllBytes(savePath));
            // Method 32 also sets encryState to 1.
            Assert.Equal((short)1, new GpWsBidFileMakeQueryBO().GetModel(token, DoubleEnvelope).encryState);
            // A wrong PIN is refused before any decryption is tried.
            Assert.Equal("CA密码错误", Assert.Throws<Exception>(() => upload.TestDecryptionAndDownLoad(token, DoubleEnvelope, 3, "000000", savePath)).Message);
        }

        [Fact]
        public void FileSign_SignsTheFile_AndTheSignatureIsReported()
        {
            var token = PlatformFixture.Login().token;
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "%PDF-1.4 sealed");
            JObject certList = JObject.Parse(SxCaService.vctkGetCertLists("1"));
            Assert.Equal("0", certList["code"].ToString());
            // The serial as the sign view models read it from the list.
            string serial = certList["data"].ToString().Split(',').First(o => o.IndexOf("sn") != -1).Replace("\"", "").Split(':')[1];

            // The source and destination paths are the same, so the server signs the file in place
            // without copying it. The PIN must match the certificate's.
            string signature = JObject.Parse(SxCaService.vctkAttachSignForFile(path.Replace("\\", "/"), path.Replace("\\", "/"), "", "123456"))["data"].ToString();

            Assert.NotEmpty(signature);
            Assert.Equal("5A3F000000000001", serial);
            Assert.True(new GpWsBidFileMakeQueryBO().SetFileSign(token, SingleEnvelope, signature, "", serial));
            Assert.Equal((short)1, new GpWsBidFileMakeQueryBO().GetModel(token, SingleEnvelope).bidFileSignState);
            // 5001 is not a gbaId of the user, so the server must reject the signature.
            Assert.Throws<Exception>(() => new GpWsBidFileMakeQueryBO().SetFileSign(token, 5001, signature, "", serial));
        }

        [Fact]
        public void ConfirmationTender_TakesThePackageOutOfTheEditableStates()
        {
            var token = PlatformFixture.Login().token;
            var service = new GpWsBidFileMakeQueryBO();
            // bidState starts at 0 or -1. Method 142 on the server sets it to 1.
            Assert.Contains(service.GetModel(token, SingleEnvelope).bidState, new short?[] { 0, -1 });

            Assert.True(new GpWsBidPriceInfoDTO().ConfirmationTender(token, SingleEnvelope));

            Assert.DoesNotContain(service.GetModel(token, SingleEnvelope).bidState, new short?[] { 0, -1 });
        }
    }
}
