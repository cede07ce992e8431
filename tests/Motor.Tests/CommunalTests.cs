using System.Collections.Generic;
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
            string saved = Encryption.AesEncryptToBase64String(Encryption.Base64Encode("密码pass"), keyNumber);

            Assert.NotEqual(Encryption.Base64Encode("密码pass"), saved);
            string read = Encryption.Base64Decode(Encryption.AesDecryptToBase64String(saved, keyNumber));
            Assert.Equal("密码pass", read);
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

            Assert.True(Encryption.EncryptionFileBySXCA(path, "SN0001"));

            Assert.NotEqual(md5Before, Encryption.GetMD5HashFromFile(path));
            string base1 = Encryption.Base64Encode("SN0001");
            string base2 = Encryption.Base64Encode(Encryption.AesEncryptbyteArr2HexStr("SN0001", base1));
            Assert.Equal(original, Encryption.AesDecryptByte(File.ReadAllBytes(path), base2));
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

            ZipHelper.ZipDirectory(source, target, "12标段", true);
            ZipHelper.ZipDirectory(source, target, "12标段", true);

            using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(target, "12标段.zip")))
            {
                Assert.Equal(new[] { "Relation.json", "SignBidFile.pdf" }, zip.Entries.Select(o => o.Name).OrderBy(o => o));
            }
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
            File.WriteAllText(paths.GetRelationFilePath(model), "second export");

            File.Move(paths.GetRelationFilePath(model), paths.GetRelationFileZipPath(model));

            Assert.Equal("second export", File.ReadAllText(Path.Combine(paths.GetZipPath(model), "Relation.json")));
        }

        [Fact]
        public void GetTreeView_RootsAtNullOrTwoAndNestsChildren()
        {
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
            Assert.Equal(4, TreeUtil.TreeToList(tree).Count);
        }
    }
}
