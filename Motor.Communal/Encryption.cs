/*
 * Offers two separate families of symmetric encryption, plus MD5 digests and Base64 helpers. In
 * the first family, the public byte and string AesEncrypt/AesDecrypt overloads turn a password
 * into a 32-byte key (MakeAesKey) and a 16-byte IV (MakeAesIv), then run AES-CBC, optionally
 * gzip-compressing before encryption and decompressing after decryption through Utils. When no
 * password is given they fall back to defaultPassword, which the static constructor builds once
 * from the assembly's GuidAttribute. The second family takes a 16-character slice of MD5Encrypt's
 * hex digest as a Rijndael ECB/PKCS7 key and emits hex, Base64 or raw bytes. The file methods
 * chain Base64Encode, AesEncryptbyteArr2HexStr and AesEncryptByte to derive a key, then overwrite
 * the file with ciphertext.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Motor.Communal
{
    /// <summary>
    /// 加密方法类
    /// </summary>
    public class Encryption
    {
        #region  Property
        /// <summary>
        /// AES加密默认密码
        /// </summary>
        private static string defaultPassword;

        /// <summary>
        /// AES加密默认密码
        /// </summary>
        public static string DefaultPassword
        {
            get
            {
                return defaultPassword;
            }
        }

        /// <summary>
        /// 静态构造方法
        /// </summary>
        static Encryption()
        {
            defaultPassword = string.Empty;


            // The assembly must carry a GuidAttribute: without one the cast yields null, reading
            // Value throws, and the type initializer fails, so every later member of Encryption
            // throws TypeInitializationException.
            string strInfo = (Attribute.GetCustomAttribute(typeof(Encryption).Assembly, typeof(GuidAttribute)) as GuidAttribute).Value;
            // A dashed 36-character GUID string becomes 32 hex characters here, which makes the
            // default password depend on the assembly GUID.
            strInfo = strInfo.Replace("-", "");
            if (!string.IsNullOrWhiteSpace(strInfo))
            {
                // Anything encrypted under the default password (and every IV, see MakeAesIv)
                // decrypts only where the assembly has the same GUID.
                defaultPassword = string.Format("PREFIX{0}SUFFIX", strInfo);
            }
            else
            {
                defaultPassword = "DEFAULT_PASSWORD_PLACEHOLDER";
            }
        }

        /// <summary>
        /// 生成随机密码
        /// </summary>
        /// <returns>随机密码</returns>
        public static string GetRandomPassword()
        {
            // Works on a local copy so removing picked characters never changes the shared default
            // password.
            string defaultPwd = defaultPassword;


            // The pool is a dashed GUID (36 chars) followed by an undashed one (32 chars), 68
            // characters in all.
            string guidPwd = Guid.NewGuid().ToString() + Guid.NewGuid().ToString("N");
            StringBuilder result = new StringBuilder();
            int pos = 0;
            using (RandomNumberGenerator rd = RandomNumberGenerator.Create())
            {
                // Each pass draws one random character from each pool and removes it, so no
                // position is used twice; the loop stops when two default-password characters
                // remain. For length L it runs L-2 passes and needs L-2 <= 68: a longer default
                // password empties guidPwd, and guidPwd[0] then throws IndexOutOfRangeException.
                while (defaultPwd.Length > 2)
                {
                    pos = NextRandomIndex(rd, defaultPwd.Length);
                    result.Append(defaultPwd[pos]);
                    defaultPwd = defaultPwd.Remove(pos, 1);

                    pos = NextRandomIndex(rd, guidPwd.Length);
                    result.Append(guidPwd[pos]);
                    guidPwd = guidPwd.Remove(pos, 1);
                }
            }

            // The leftover GUID characters and then the last two default characters are appended
            // in their current order, so the result is L+68 long; with L=40 that is 38 passes
            // giving 76 chars, then 30 and 2 more, for 108.
            result.Append(guidPwd);
            result.Append(defaultPwd);

            return result.ToString();
        }

        /// <summary>
        /// 生成小于指定值的随机下标
        /// </summary>
        private static int NextRandomIndex(RandomNumberGenerator rng, int maxValue)
        {
            // A non-positive bound returns 0 rather than throwing; callers still index with it, so
            // an empty string fails at the indexer.
            if (maxValue <= 0) return 0;
            byte[] buffer = new byte[4];
            rng.GetBytes(buffer);
            // Four random bytes are read as an unsigned 32-bit value and reduced by remainder; for
            // example 1000 with maxValue 68 gives 1000 % 68 = 48.
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxValue);
        }

        /// <summary>
        /// 创建AES密钥
        /// </summary>
        private static byte[] MakeAesKey(string password)
        {
            using (HashAlgorithm hashFun = System.Security.Cryptography.HashAlgorithm.Create("MD5"))
            {
                // First round: MD5 of the UTF-8 password, rendered by BitConverter as 32 uppercase
                // hex characters once dashes are removed.
                string parterKey = BitConverter.ToString(hashFun.ComputeHash(Encoding.UTF8.GetBytes(password))).Replace("-", "");

                // The first digest is wrapped in fixed salt text, then hashed again on the next
                // line to another 32 uppercase hex characters.
                parterKey = string.Format("KEY_SALT_PREFIX{0}KEY_SALT_SUFFIX", parterKey);

                parterKey = BitConverter.ToString(hashFun.ComputeHash(Encoding.UTF8.GetBytes(parterKey))).Replace("-", "");
                // The two 16-character halves are encoded differently, the first as UTF-16 (32
                // bytes) and the second as ASCII (16 bytes), so each half hashes to a different
                // input.
                byte[] words1 = Encoding.Unicode.GetBytes(parterKey.Substring(0, parterKey.Length / 2));
                byte[] words2 = Encoding.ASCII.GetBytes(parterKey.Substring(parterKey.Length / 2));
                byte[] key1 = hashFun.ComputeHash(words1);
                byte[] key2 = hashFun.ComputeHash(words2);

                List<byte> lstKey = new List<byte>();
                // key2 followed by key1 gives 16 + 16 = 32 bytes, so AES runs with a 256-bit key;
                // swapping the order would change every ciphertext.
                lstKey.AddRange(key2);
                lstKey.AddRange(key1);
                return lstKey.ToArray();
            }
        }
        /// <summary>
        /// 创建AES密钥密文
        /// </summary>
        /// <param name="key">密钥</param>
        private static byte[] MakeAesIv(byte[] key)
        {
            using (HashAlgorithm hashFun = System.Security.Cryptography.HashAlgorithm.Create("SHA512"))
            {
                // Combines the dashed hex of the key, the default password (not the caller's
                // password) and the byte sum of the key (0 to 32*255 = 8160). The IV therefore
                // also depends on the assembly GUID.
                string parterKey = string.Format("{2}&{0}&{1}", defaultPassword, key.Sum(s => s), BitConverter.ToString(key));
                byte[] ivTemp = hashFun.ComputeHash(Encoding.UTF8.GetBytes(parterKey));
                byte[] iv = new byte[16];
                // Copies bytes 9 through 24 of the 64-byte SHA-512 digest. Key and IV are both
                // pure functions of the password, so the same password and plaintext always yield
                // the same ciphertext.
                Buffer.BlockCopy(ivTemp, 9, iv, 0, iv.Length);
                return iv;
            }
        }

        /// <summary>
        /// Aes加密
        /// </summary>
        /// <param name="key">加密密钥</param>
        /// <param name="iv">加密IV</param>
        /// <param name="data">待加密数据</param>
        /// <returns>Aes加密后数据</returns>
        private static byte[] AesEncrypt(byte[] key, byte[] iv, byte[] data, bool isCompress = true)
        {
            // An empty array is rejected like null, and ArgumentNullException is thrown in both
            // cases.
            if (data == null || data.Length == 0)
            {
                throw new ArgumentNullException("data", "参数无效,需要加密的数据为null!");
            }
            using (AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider())
            {
                aesProvider.Key = key;
                aesProvider.IV = iv;
                aesProvider.Mode = CipherMode.CBC;
                // CBC with the provider's default PKCS7 padding, so the output is the (possibly
                // compressed) length rounded up to the next multiple of 16; a full 16-byte input
                // grows to 32.
                ICryptoTransform encryptor = aesProvider.CreateEncryptor(aesProvider.Key, aesProvider.IV);

                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream writeCs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    {
                        if (isCompress)
                        {
                            // Compression happens inside the using block but before any write, so
                            // it is the gzip bytes, not the original ones, that get encrypted.
                            data = Utils.GzipCompress(data);
                        }
                        writeCs.Write(data, 0, data.Length);
                        // FlushFinalBlock pads and writes the last block; without it ms would miss
                        // the final ciphertext block.
                        writeCs.FlushFinalBlock();
                        ms.Seek(0, SeekOrigin.Begin);
                        return ms.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Aes解密
        /// </summary>
        /// <param name="key">加密key</param>
        /// <param name="iv">加密IV</param>
        /// <param name="data">待解密数据</param>
        /// <returns>Aes解密后数据</returns>
        private static byte[] AesDecrypt(byte[] key, byte[] iv, byte[] data, bool isCompress = true)
        {
            if (data == null || data.Length == 0)
            {
                throw new ArgumentNullException("data", "加密数据无效");
            }
            using (AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider())
            {
                aesProvider.Key = key;
                aesProvider.IV = iv;
                aesProvider.Mode = CipherMode.CBC;
                ICryptoTransform decryptor = aesProvider.CreateDecryptor(aesProvider.Key, aesProvider.IV);

                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream writeCs = new CryptoStream(ms, decryptor, CryptoStreamMode.Write))
                    {
                        writeCs.Write(data, 0, data.Length);
                        // FlushFinalBlock checks and strips the padding, so a wrong password or
                        // corrupted input normally ends in a CryptographicException here.
                        writeCs.FlushFinalBlock();
                        ms.Seek(0, SeekOrigin.Begin);
                        byte[] newData = ms.ToArray();
                        if (isCompress)
                        {
                            // The compression flag must match the one used at encryption;
                            // decompressing data that was never gzipped, or skipping it, gives an
                            // error or raw gzip bytes.
                            newData = Utils.GzipDecompress(newData);
                        }
                        return newData;
                    }
                }
            }
        }

        /// <summary>
        /// Aes加密
        /// </summary>
        /// <param name="data">待加密数据</param>
        /// <param name="password">加密密钥</param>
        /// <param name="compressData">加密前压缩数据</param>
        /// <returns>Aes加密后数据</returns>
        public static byte[] AesEncrypt(byte[] data, string password = "", bool compressData = true)
        {
            // A null, empty or whitespace-only password silently falls back to the assembly-GUID
            // default.
            if (string.IsNullOrWhiteSpace(password))
            {
                password = defaultPassword;
            }

            // Key and IV are recomputed from the password on every call; nothing is cached.
            byte[] key = MakeAesKey(password);
            byte[] iv = MakeAesIv(key);
            return AesEncrypt(key, iv, data, compressData);
        }

        /// <summary>
        /// Aes解密
        /// </summary>
        /// <param name="data">待解密数据</param>
        /// <param name="password">解密密钥</param>
        /// <param name="isCompressed">解密后的压缩解压缩</param>
        /// <returns>Aes解密后数据</returns>
        public static byte[] AesDecrypt(byte[] data, string password = "", bool isCompressed = true)
        {
            // The decryptor must resolve to the same password as the encryptor, so a blank
            // password matches only data encrypted with a blank or default password.
            if (string.IsNullOrWhiteSpace(password))
            {
                password = defaultPassword;
            }
            byte[] key = MakeAesKey(password);
            byte[] iv = MakeAesIv(key);
            return AesDecrypt(key, iv, data, isCompressed);
        }

        /// <summary>
        /// AES加密
        /// </summary>
        /// <param name="originText">加密字符</param>
        /// <returns>加密串</returns>
        public static string AesEncrypt(string originText)
        {
            // Text goes in as UTF-8 and is encrypted with the default password and compression on;
            // the ciphertext comes back as Base64.
            byte[] data = AesEncrypt(Encoding.UTF8.GetBytes(originText));
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// AES解密
        /// </summary>
        /// <param name="encryptText">解密密文</param>
        /// <returns>原始文字</returns>
        public static string AesDecrypt(string encryptText)
        {
            // Inverse of the string encryptor: Base64 to bytes, decrypt with the default password
            // and decompress, then UTF-8 decode; invalid Base64 throws FormatException.
            var data = Convert.FromBase64String(encryptText);
            byte[] result = AesDecrypt(data);
            return Encoding.UTF8.GetString(result);
        }

        /// <summary>
        /// 获取文件的MD5哈希
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>文件串MD5哈希值</returns>
        public static string GetMD5HashFromFile(string fileName)
        {
            try
            {
                using (System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                    // The digest is computed by streaming the open file, so the file is never
                    // loaded whole into memory.
                    var data = md5.ComputeHash(file);
                    file.Close();

                    System.Text.StringBuilder hashVal = new System.Text.StringBuilder();

                    for (int i = 0; i < data.Length; i++)
                    {
                        // Each of the 16 digest bytes becomes two lowercase hex digits, giving a
                        // 32-character string.
                        hashVal.Append(data[i].ToString("x2"));
                    }

                    return hashVal.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any failure (missing file, access denied) is rethrown as a plain Exception
                // carrying only the original message, so callers cannot catch it by its specific
                // type.
                throw new Exception("GetMD5HashFromFile() fail,error:" + ex.Message);
            }
        }

        /// <summary>
        /// 加密为16进制代码
        /// </summary>
        public static string byteArr2HexStr(byte[] arrB)
        {
            int iLen = arrB.Length;
            //每个byte用2个字符才能表示，所以字符串的长度是数组长度的2倍
            StringBuilder strSb = new StringBuilder(iLen * 2);
            for (int i = 0; i < iLen; i++)
            {
                int intTmp = arrB[i];
                while (intTmp < 0)//把负数转换为正数
                {
                    intTmp = intTmp + 256;
                }
                // Values below 16 need a leading zero to stay two characters wide; for example
                // 0x0A becomes "0a", so the output is always twice the array length.
                if (intTmp < 16)  //小于0F的数需要在前面补0
                {
                    strSb.Append("0");
                }
                strSb.Append(Convert.ToString(intTmp, 16));
            }
            return strSb.ToString();
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        public static string MD5Encrypt(string password)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Hashes the GB2312 bytes rather than UTF-8, so non-ASCII text gives a different
            // digest than a UTF-8 MD5 would; the result is 32 lowercase hex characters.
            byte[] t = md5.ComputeHash(Encoding.GetEncoding("gb2312").GetBytes(password));
            StringBuilder sb = new StringBuilder(32);
            foreach (byte b in t)
            {
                //10进制数按照16进制数输出
                sb.Append(b.ToString("x2"));
            }

            return sb.ToString();
        }
        /// <summary>
        /// 利用Aes对称加密算法实现字符串的加密
        /// </summary>
        /// <param name="str">源字符串</param>
        /// <param name="key">密钥</param>
        /// <returns>加密后的字符串</returns>
        public static string AesEncryptString(string str, string key)
        {
            // A null or empty input returns null instead of a ciphertext.
            if (string.IsNullOrEmpty(str)) return null;
            Byte[] toEncryptArray = Encoding.UTF8.GetBytes(str);

            byte[] keyArray = new byte[16];
            key = MD5Encrypt(key);
            // Keeps hex characters 8 to 23 of the MD5 digest; as 16 ASCII characters they become
            // exactly 16 UTF-8 bytes, so the key is AES-128 made only of '0'-'9' and 'a'-'f'
            // bytes.
            key = key.Substring(8, 16);
            //md5加密后对象是128位的
            Buffer.BlockCopy(Encoding.UTF8.GetBytes(key), 0, keyArray, 0, keyArray.Length);

            // ECB uses no IV, so equal 16-byte plaintext blocks under the same key encrypt to
            // equal ciphertext blocks.
            RijndaelManaged rDel = new RijndaelManaged()
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform cTransform = rDel.CreateEncryptor();

            // The output is padded to the next multiple of 16: a 5-byte input gives 16 bytes and a
            // 16-byte input gives 32, which become 32 or 64 hex characters.
            Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return byteArr2HexStr(resultArray);
        }
        /// <summary>
        /// 利用Aes对称加密算法实现字符串的加密
        /// </summary>
        /// <param name="str">源字符串</param>
        /// <param name="key">密钥</param>
        /// <returns>加密后的字符串</returns>
        public static string AesEncryptbyteArr2HexStr(string str, string key)
        {
            // Same key derivation and cipher as AesEncryptString, so both return identical hex for
            // identical inputs; the file encryption methods depend on this one.
            if (string.IsNullOrEmpty(str)) return null;
            Byte[] toEncryptArray = Encoding.UTF8.GetBytes(str);

            byte[] keyArray = new byte[16];
            key = MD5Encrypt(key);
            key = key.Substring(8, 16);
            //md5加密后对象是128位的
            Buffer.BlockCopy(Encoding.UTF8.GetBytes(key), 0, keyArray, 0, keyArray.Length);

            RijndaelManaged rDel = new RijndaelManaged()
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform cTransform = rDel.CreateEncryptor();

            Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return byteArr2HexStr(resultArray);
        }
        /// <summary>
        /// 利用Aes对称加密算法实现字符串的解密
        /// </summary>
        /// <param name="str">源字符串</param>
        /// <param name="key">密钥</param>
        /// <returns>解密后的字符串</returns>
        public static string AesDecryptString(string str, string key)
        {
            if (string.IsNullOrEmpty(str)) return null;
            // AesEncryptString writes hex under a 16-byte key.
            Byte[] toEncryptArray = new byte[str.Length / 2];
            // Reads the input two hex characters at a time; with an odd length the last character
            // is ignored.
            for (int i = 0; i < toEncryptArray.Length; i++)
            {
                // A pair that is not valid hex makes Convert.ToByte throw FormatException.
                toEncryptArray[i] = Convert.ToByte(str.Substring(i * 2, 2), 16);
            }
            byte[] keyArray = new byte[16];
            key = MD5Encrypt(key);
            key = key.Substring(8, 16);
            // Derives the same 16-byte key as the hex and Base64 encryptors, so output from
            // AesEncryptString or AesEncryptbyteArr2HexStr decrypts here.
            Buffer.BlockCopy(Encoding.UTF8.GetBytes(key), 0, keyArray, 0, keyArray.Length);

            RijndaelManaged rDel = new RijndaelManaged()
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform cTransform = rDel.CreateDecryptor();
            // A wrong key usually fails the PKCS7 padding check and throws CryptographicException
            // instead of returning garbage text.
            Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            return Encoding.UTF8.GetString(resultArray);
        }

        /// <summary>
        /// 利用Aes对称加密算法实现字符串的加密
        /// </summary>
        /// <param name="str">源字符串</param>
        /// <param name="key">密钥</param>
        /// <returns>加密后的字符串</returns>
        public static string AesEncryptToBase64String(string str, string key)
        {
            if (string.IsNullOrEmpty(str)) return null;
            Byte[] toEncryptArray = Encoding.UTF8.GetBytes(str);

            byte[] keyArray = new byte[16];
            // Same key and ECB cipher as AesEncryptString; only the output encoding differs, so
            // the ciphertext bytes are identical and only their text form is Base64 rather than
            // hex.
            key = MD5Encrypt(key);
            key = key.Substring(8, 16);
            //md5加密后对象是128位的
            Buffer.BlockCopy(Encoding.UTF8.GetBytes(key), 0, keyArray, 0, keyArray.Length);

            RijndaelManaged rDel = new RijndaelManaged()
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform cTransform = rDel.CreateEncryptor();

            Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        /// <summary>
        /// 利用Aes对称加密算法实现字符串的解密
        /// </summary>
        /// <param name="str">源字符串</param>
        /// <param name="key">密钥</param>
        /// <returns>解密后的字符串</returns>
        public static string AesDecryptToBase64String(string str, string key)
        {
            if (string.IsNullOrEmpty(str)) return null;
            // Input that is not valid Base64 throws FormatException before any key work happens.
            Byte[] toEncryptArray = Convert.FromBase64String(str);
            byte[] keyArray = new byte[16];
            key = MD5Encrypt(key);
            key = key.Substring(8, 16);

            //md5加密后对象是128位的
            Buffer.BlockCopy(Encoding.UTF8.GetBytes(key), 0, keyArray, 0, keyArray.Length);

            RijndaelManaged rDel = new RijndaelManaged()
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform cTransform = rDel.CreateDecryptor();
            Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            return Encoding.UTF8.GetString(resultArray);
        }
        /// <summary>
        /// To Base64 Encode
        /// </summary>
        public static string Base64Encode(string source)
        {
            return Base64Encode(Encoding.UTF8, source);
        }
        public static string Base64Encode(Encoding encodeType, string source)
        {
            string encode = string.Empty;
            // GetBytes runs outside the try, so a null source throws ArgumentNullException instead
            // of being returned unchanged.
            byte[] bytes = encodeType.GetBytes(source);
            try
            {
                encode = Convert.ToBase64String(bytes);
            }
            catch
            {
                encode = source;
            }
            return encode;
        }
        /// <summary>
        /// The function use to base64 decode a string.
        /// </summary>
        /// <param name="result">encryption string</param>
        /// <returns>decryption string</returns>
        public static string Base64Decode(string result)
        {
            return Base64Decode(Encoding.UTF8, result);
        }
        /// <summary>
        /// The function use to base64 decode a string.
        /// </summary>
        /// <param name="encodeType">string encoding type</param>
        /// <param name="result">encryption string</param>
        /// <returns>decryption string</returns>
        public static string Base64Decode(Encoding encodeType, string result)
        {
            string decode = string.Empty;
            // Base64 parsing also sits outside the try, so malformed input throws FormatException;
            // only a failure of the text decoding itself falls back to returning the input.
            byte[] bytes = Convert.FromBase64String(result);
            try
            {
                decode = encodeType.GetString(bytes);
            }
            catch
            {
                decode = result;
            }
            return decode;
        }
        /// <summary>
        /// 加密串
        /// </summary>
        public static byte[] AesEncryptByte(byte[] byteData, string key)
        {
            // Empty data returns null, while null data throws NullReferenceException at the Length
            // check.
            if (byteData.Length == 0) return null;
            byte[] keyArray = new byte[16];
            key = MD5Encrypt(key);
            // Takes 24 hex characters (8 to 31) and pads to 16, which does nothing, then copies
            // only the first 16 bytes. The key is therefore characters 8 to 23, the same key
            // AesEncryptString derives from the same string.
            key = key.Substring(8, 24);
            Array.Copy(Encoding.UTF8.GetBytes(key.PadRight(keyArray.Length)), keyArray, keyArray.Length);

            RijndaelManaged rDel = new RijndaelManaged()
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform cTransform = rDel.CreateEncryptor();

            // Raw ECB/PKCS7 ciphertext with no encoding, always a multiple of 16 bytes long.
            Byte[] resultArray = cTransform.TransformFinalBlock(byteData, 0, byteData.Length);

            return resultArray;
        }
        /// <summary>
        /// 解密串
        /// </summary>
        public static byte[] AesDecryptByte(byte[] byteData, string key)
        {
            // Mirrors AesEncryptByte: empty input gives null, and the key comes from the same
            // 16-character slice of the MD5 hex digest.
            if (byteData.Length == 0) return null;
            byte[] keyArray = new byte[16];
            key = MD5Encrypt(key);
            key = key.Substring(8, 24);
            Array.Copy(Encoding.UTF8.GetBytes(key.PadRight(keyArray.Length)), keyArray, keyArray.Length);

            RijndaelManaged rDel = new RijndaelManaged()
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform cTransform = rDel.CreateDecryptor();
            // Fails with a CryptographicException when the key is wrong or the length is not a
            // multiple of 16.
            Byte[] resultArray = cTransform.TransformFinalBlock(byteData, 0, byteData.Length);
            return resultArray;
        }

        #region 信保通加密解密方法

        /// <summary>
        /// 加密文件
        /// </summary>
        /// <param name="bidFilePath">文件路径</param>
        /// <param name="passWord">加密密钥</param>
        public static bool EncryptionFileByPassWord(string bidFilePath, string passWord)
        {
            try {
                // 读取本地文件二进制数据
                byte[] localFileByteArray;
                using (System.IO.FileStream file = new System.IO.FileStream(bidFilePath, System.IO.FileMode.Open))
                {
                    localFileByteArray = new byte[file.Length];
                    // The whole file is read into one array sized to its length before anything is
                    // encrypted.
                    file.Read(localFileByteArray, 0, (int)file.Length);
                }    

                //加密规则 对密码进行Base64编码得到base1
                string base1 = Base64Encode(passWord);
                //密码通过AesEncryptbyteArr2HexStr加密 密钥值是base1得到1
                string Encrype1 = AesEncryptbyteArr2HexStr(passWord, base1);
                //对上面进行Base64编码 base2
                string base2 = Base64Encode(Encrype1);
                //对文件二进制流AesEncryptByte加密 秘钥值是base2 1
                byte[] Encrype2 = AesEncryptByte(localFileByteArray, base2);
                // FileMode.Create truncates the original file and writes the ciphertext in its
                // place, so afterwards only the encrypted bytes remain on disk. Decryption needs
                // AesDecryptByte(data, Base64Encode(AesEncryptbyteArr2HexStr(pw,
                // Base64Encode(pw)))).
                using (System.IO.FileStream file = new System.IO.FileStream(bidFilePath, System.IO.FileMode.Create))
                {
                    file.Write(Encrype2, 0, Encrype2.Length);
                }
                return true;

            }
            catch
            {
                // Every failure returns false. An empty password ends up passing a null hex string
                // to Base64Encode, which throws; an empty file makes AesEncryptByte return null,
                // which throws once the file has been truncated.
                return false;
            }

        }

        /// <summary>
        /// 加密文件
        /// </summary>
        /// <param name="bidFilePath">文件路径</param>
        /// <param name="caSn">加密密钥</param>
        /// <returns></returns>
        public static bool EncryptionFileBySXCA(string bidFilePath, string caSn)
        {
            // Runs the same key chain as EncryptionFileByPassWord, keyed by caSn; the only guard
            // is against null or empty, and there is no try block, so IO and crypto errors reach
            // the caller instead of becoming false.
            if (caSn != null && caSn != "")
            {

                // 读取本地文件二进制数据
                byte[] localFileByteArray;
                using (System.IO.FileStream file = new System.IO.FileStream(bidFilePath, System.IO.FileMode.Open))
                {
                    localFileByteArray = new byte[file.Length];
                    file.Read(localFileByteArray, 0, (int)file.Length);
                }  
                
                //加密规则 对密码进行Base64编码得到base1
                string base1 = Base64Encode(caSn);
                //密码通过AesEncryptbyteArr2HexStr加密 密钥值是base1得到1
                string Encrype1 = AesEncryptbyteArr2HexStr(caSn, base1);
                //对上面进行Base64编码 base2
                string base2 = Base64Encode(Encrype1);
                //对文件二进制流AesEncryptByte加密 秘钥值是base2 1
                byte[] Encrype2 = AesEncryptByte(localFileByteArray, base2);
                // Overwrites the source file in place with the ciphertext, exactly as the password
                // variant does.
                using (System.IO.FileStream file = new System.IO.FileStream(bidFilePath, System.IO.FileMode.Create))
                {
                    file.Write(Encrype2, 0, Encrype2.Length);
                } 
                 return true;

            }
            else 
            {
                return false;

            }

        } 
        #endregion 
        #endregion
    }
}
