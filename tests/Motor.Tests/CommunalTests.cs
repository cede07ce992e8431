/*
 * Unit tests for the shared helpers, none of which need the platform server. They cover money and
 * numeral wording, the encryption helpers behind saved passwords and bid file encryption, zipping
 * and emptying export folders, building trees from evaluation items, ID card image correction,
 * image bytes, reflective mapping and XML writing. Each test works in its own temporary files or
 * in-memory objects and checks its results by round trips or exact expected values.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Cydebex.Communal;
using Motor.Communal;
using Motor.Model;
using Xunit;

namespace Motor.Tests
{
    public class CommunalTests
    {
        /// <summary>
        /// The cases are a plain hundred, zeros inside the integer part and between yuan and fen, a
        /// jiao with no fen, a whole empty ten-thousands group, and 0.004, which must come out as
        /// zero yuan, so digits below the fen are not written.
        /// </summary>
        [Theory]
        [InlineData("100", "壹佰元整")]
        [InlineData("1005.07", "壹仟零伍元零柒分")]
        [InlineData("1000.5", "壹仟元伍角整")]
        [InlineData("100010000", "壹亿零壹万元整")]
        [InlineData("0.004", "零元整")]
        public void CmycurD_WritesAmountInCapitalWords(string amount, string expected)
        {
            Assert.Equal(expected, Utils.CmycurD(decimal.Parse(amount)));
        }

        /// <summary>
        /// 12 must read 十二 with no leading 一, and 120000034 (1 亿, 2000 万, then 34) must have a
        /// single 零 for the gap before 三十四.
        /// </summary>
        [Theory]
        [InlineData(0, "零")]
        [InlineData(12, "十二")]
        [InlineData(120000034, "一亿二千万零三十四")]
        public void ToChineseNumber_WritesChineseNumerals(long number, string expected)
        {
            Assert.Equal(expected, Utils.ToChineseNumber(number));
        }

        [Fact]
        public void SavedLoginPassword_RoundTripsUnderTheAccountKey()
        {
            // As the login window writes and reads Config.ini.
            string keyNumber = Encryption.MD5Encrypt("bidder01");
            // The plaintext is the Base64 of the password, so reading it back needs the outer
            // Base64Decode after decrypting.
            string saved = Encryption.AesEncryptToBase64String(Encryption.Base64Encode("密码pass"), keyNumber);

            // The stored value must not just be the Base64 plaintext.
            Assert.NotEqual(Encryption.Base64Encode("密码pass"), saved);
            string read = Encryption.Base64Decode(Encryption.AesDecryptToBase64String(saved, keyNumber));
            Assert.Equal("密码pass", read);
            // A key made from another account name must fail with a CryptographicException rather
            // than give back wrong text.
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(
                () => Encryption.AesDecryptToBase64String(saved, Encryption.MD5Encrypt("other")));
        }

        [Fact]
        public void EncryptionFileBySXCA_EncryptsInPlaceUnderTheCertificateSerial()
        {
            string path = Path.GetTempFileName();
            byte[] original = System.Text.Encoding.UTF8.GetBytes("%PDF-1.4 bid file");
            File.WriteAllBytes(path, original);
            string md5Before = Encryption.GetMD5HashFromFile(path);

            // The file is rewritten at its own path, so its MD5 must change.
            Assert.True(Encryption.EncryptionFileBySXCA(path, "SN0001"));

            Assert.NotEqual(md5Before, Encryption.GetMD5HashFromFile(path));
            // The key is derived from the serial in two steps, the same way the platform server's
            // TestDecryption derives it, so decrypting with it must give back the original bytes.
            string base1 = Encryption.Base64Encode("SN0001");
            string base2 = Encryption.Base64Encode(Encryption.AesEncryptbyteArr2HexStr("SN0001", base1));
            Assert.Equal(original, Encryption.AesDecryptByte(File.ReadAllBytes(path), base2));
            // An empty serial must be refused with false.
            Assert.False(Encryption.EncryptionFileBySXCA(path, ""));
            File.Delete(path);
        }

        [Fact]
        public void ZipDirectory_ZipsTheFolderFiles_AndDeleteFileFromDirectoryEmptiesIt()
        {
            string source = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string target = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(source);
            File.WriteAllText(Path.Combine(source, "SignBidFile.pdf"), "pdf");
            File.WriteAllText(Path.Combine(source, "Relation.json"), "[]");

            // Zipping twice into the same target must still leave one archive holding exactly the
            // two files, with no duplicate entries and no failure on the second run.
            ZipHelper.ZipDirectory(source, target, "12标段", true);
            ZipHelper.ZipDirectory(source, target, "12标段", true);

            using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(target, "12标段.zip")))
            {
                Assert.Equal(new[] { "Relation.json", "SignBidFile.pdf" }, zip.Entries.Select(o => o.Name).OrderBy(o => o));
            }
            // GetFileSystemEntries also lists folders, so the target must end up with no files and
            // no subfolders.
            DirectoryHelper.DeleteFileFromDirectory(target, true);
            Assert.Empty(Directory.GetFileSystemEntries(target));
        }

        [Fact]
        public void ZipPath_IsFreedOfTheFileAnEarlierExportLeft()
        {
            var model = new GpWsBidApplyMakeBidFileQueryBO { gbaId = 4001 };
            var paths = new FilePathManager();
            Directory.CreateDirectory(paths.GetZipPath(model));
            File.WriteAllText(Path.Combine(paths.GetZipPath(model), "Relation.json"), "first export");
            // File.Copy without overwrite throws when the destination exists. So the test passes
            // only if a FilePathManager call made after the first write clears the Relation.json
            // that the first export left in the zip folder.
            File.WriteAllText(paths.GetRelationFilePath(model), "second export");

            File.Copy(paths.GetRelationFilePath(model), paths.GetRelationFileZipPath(model));

            Assert.Equal("second export", File.ReadAllText(Path.Combine(paths.GetZipPath(model), "Relation.json")));
        }

        [Fact]
        public void GetTreeView_RootsAtNullOrTwoAndNestsChildren()
        {
            // Item 10 has a null parent, and item 20 has parent 2, which no item uses as its id.
            // Both must come out as roots in list order, with 11 under 10 and 12 under 11.
            var list = new List<GpEvalInfoGetBO>
            {
                new GpEvalInfoGetBO { gseiId = 10, parentId = null, gseiName = "资格" },
                new GpEvalInfoGetBO { gseiId = 11, parentId = 10, gseiName = "营业执照" },
                new GpEvalInfoGetBO { gseiId = 12, parentId = 11, gseiName = "副本" },
                new GpEvalInfoGetBO { gseiId = 20, parentId = 2, gseiName = "技术" },
            };

            var tree = TreeUtil.GetTreeView(list);

            Assert.Equal(new long?[] { 10, 20 }, tree.Select(o => o.gseiId));
            Assert.Equal(12, tree[0].children.Single().children.Single().gseiId);
            Assert.Empty(tree[1].children);
            // Flattening the tree must give back all four items.
            Assert.Equal(4, TreeUtil.TreeToList(tree).Count);
        }

        [Fact]
        public void AesDecryptString_ReadsWhatAesEncryptStringWrote()
        {
            Assert.Equal("投标pass", Encryption.AesDecryptString(Encryption.AesEncryptString("投标pass", "key"), "key"));
        }

        [Fact]
        public void RedressIdCard_TakesAnUpsideDownBackByItsLowerRightCorner()
        {
            // Red seal at the lower right, dark text at the upper right: the back, upside down.
            using (var card = new Bitmap(337, 212))
            {
                using (Graphics g = Graphics.FromImage(card))
                {
                    g.Clear(Color.White);
                    // On the 337 by 212 card, the red square covers x 253 to 322 and y 127 to 196,
                    // and the black block covers x 253 to 322 and y 15 to 124.
                    g.FillRectangle(Brushes.Red, 253, 127, 70, 70);
                    g.FillRectangle(Brushes.Black, 253, 15, 70, 110);
                }
                bool isBack = false;

                IdCardImage.RedressIdCard(card, ref isBack);

                Assert.True(isBack);
                // A half turn brings source pixel (336-30, 211-30) = (306, 181), which is inside
                // the red square, to (30, 30), so after correction that pixel must be red.
                Assert.Equal(Color.Red.ToArgb(), card.GetPixel(30, 30).ToArgb());
            }
        }

        [Fact]
        public void ImageToBytes_WritesABitmapMadeInMemory()
        {
            using (var bmp = new Bitmap(8, 8))
            {
                byte[] bytes = ImageHelper.ImageToBytes(bmp);

                Assert.NotEmpty(bytes);
                // The bytes must load back as an image, with its width kept.
                using (var image = Image.FromStream(new MemoryStream(bytes)))
                {
                    Assert.Equal(8, image.Width);
                }
            }
        }

        /// <summary>
        /// Target type for the mapping and XML tests. It has a total that is read-only and follows
        /// amount.
        /// </summary>
        public class Bid
        {
            public string price { get; set; }
            public int amount { get; set; }
            public int total { get { return amount; } }
        }

        [Fact]
        public void MappingModelByRules_ConvertsTheRuleSource_AndSkipsReadOnlyTargets()
        {
            var target = new Bid();

            // The rule maps the target's amount from the source's price, so the string "12" must
            // become the int 12. The source's total has no setter on the target and must be
            // skipped without throwing.
            Reflector.MappingModel(new { price = "12", total = 5 }, target, new Dictionary<string, string> { { "amount", "price" } });

            Assert.Equal(12, target.amount);
        }

        [Fact]
        public void WriteXmlFile_KeepsTheOldFileWhenSerializingFails()
        {
            string path = Path.GetTempFileName();
            SerializationTool.WriteXmlFile(path, new Bid { price = "1" }, true);

            // Writing null must throw, and the file written first must still read back with price
            // "1".
            Assert.ThrowsAny<System.Exception>(() => SerializationTool.WriteXmlFile(path, null, true));

            Assert.Equal("1", ((Bid)SerializationTool.ReadXmlFile(path, typeof(Bid), true)).price);
            File.Delete(path);
        }
    }
}
