/*
 * Converts objects to and from XML as files, strings and byte buffers, optionally passing the
 * bytes through Encryption.AesEncrypt and AesDecrypt. The encrypted file path runs WriteXmlFile,
 * then XmlBufferSerialize(obj, flag), then XmlBufferSerialize(obj), then encryption, then the file
 * write; ReadXmlFile reverses it through XmlBufferDeserialize. Both ReadXmlFile overloads create
 * and save a default instance when the file is missing, so the first read also writes the file.
 * Where two overloads differ only by a trailing optional bool, a call without it binds to the
 * shorter signature, so the flag must be passed to reach the encrypting versions.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Motor.Communal
{
    /// <summary>
    /// 序列化工具
    /// </summary>
    public class SerializationTool
    {
        #region 实例方法|写入XML文档
        /// <summary>
        /// 将对象写入XML文档中
        /// </summary>
        /// <param name="path"></param>
        /// <param name="value"></param>
        public static void WriteXmlFile(string path, object value)
        {
            // A null value throws NullReferenceException here, before any file is touched.
            XmlSerializer xmlser = new XmlSerializer(value.GetType());
            if (File.Exists(path))//先删除目标文件，避免重写文件时内容错误
                File.Delete(path);
            // Creates an empty file and closes it at once; XmlTextWriter then opens the path
            // itself and truncates it.
            File.Create(path).Close();
            using (XmlTextWriter writer = new XmlTextWriter(path, Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                //设置命名空间
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                // An empty prefix and namespace keep the serializer from adding xmlns:xsi and
                // xmlns:xsd to the root element.
                namespaces.Add(string.Empty, string.Empty);

                xmlser.Serialize(writer, value, namespaces);
                writer.Close();
            }
        }
        /// <summary>
        /// 读取指定位置XML文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="targetType"></param>
        /// <returns></returns>
        public static object ReadXmlFile(string path, Type targetType)
        {
            if (!File.Exists(path))
            {
                // targetType needs a public parameterless constructor; the default instance is
                // saved so the next read finds a file.
                object objDef = Activator.CreateInstance(targetType);
                // With two arguments this binds to the plain overload, so the default is written
                // as unencrypted, indented XML.
                WriteXmlFile(path, objDef);
                return objDef;
            }
            XmlSerializer mySerializer = new XmlSerializer(targetType);
            using (StreamReader tr = new StreamReader(path, System.Text.Encoding.UTF8))
            {
                // Malformed XML, or a root that does not match targetType, throws
                // InvalidOperationException; the file is closed all the same.
                return mySerializer.Deserialize(tr);
            }
        }
        #endregion

        #region 实例方法|压缩加密写入XML文档

        /// <summary>
        /// 加密|将对象写入XML文档中
        /// </summary>
        /// <param name="path"></param>
        /// <param name="value"></param>
        public static void WriteXmlFile(string path, object value, bool encryption = true)
        {
            // The old file is removed only once serializing has succeeded, so a failure leaves it
            // as it was.
            byte[] info = XmlBufferSerialize(value, encryption);
            if (info == null)
            {
                throw new Exception("序列化结果为Null.");
            }
            if (File.Exists(path))//先删除目标文件，避免重写文件时内容错误
                File.Delete(path);
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                stream.Write(info, 0, info.Length);
            }
        }
        /// <summary>
        /// 读取加密的文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="targetType"></param>
        /// <param name="isEncryptioned"></param>
        /// <returns></returns>
        public static object ReadXmlFile(string path, Type targetType, bool isEncryptioned = true)
        {
            byte[] xmlInfo;
            if (!File.Exists(path))
            {
                object objDef = Activator.CreateInstance(targetType);
                // Passes the flag on, so a missing file is seeded in the same form that later
                // reads expect.
                WriteXmlFile(path, objDef, isEncryptioned);
                return objDef;
            }
            else
            {
                xmlInfo = File.ReadAllBytes(path);
                // The flag must match how the file was written, because the bytes are sent to
                // decryption only when it is true.
                return XmlBufferDeserialize(xmlInfo, targetType, isEncryptioned);
            }
        }
        #endregion

        #region 序列化与反序列化|字符串

        /// <summary>
        /// 将Xml对象序列化为字符串
        /// </summary>
        /// <param name="obj">要序列化的对象</param>
        /// <returns>Xml格式字符串</returns>
        public static string XmlSerialize(object obj)
        {
            // Null gives an empty string, not null.
            if (obj == null)
                return string.Empty;

            // Without an explicit namespace set, Serialize still adds the xmlns:xsi and xmlns:xsd
            // declarations that the buffer and file writers suppress.
            XmlSerializer xs = new XmlSerializer(obj.GetType(), string.Empty);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                xs.Serialize(memoryStream, obj);
                memoryStream.Seek(0, SeekOrigin.Begin);
                using (StreamReader reader = new StreamReader(memoryStream, System.Text.Encoding.UTF8))
                {
                    //指定xml已经声明为UTF-8的
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// 将Xml字符串反序列化为对象
        /// </summary>
        /// <param name="xmlString">Xml格式的字符串</param>
        /// <param name="type">要反序列化的对象类型</param>
        /// <returns></returns>
        public static object XmlDeserialize(string xmlString, Type type)
        {
            // A null or empty string returns null instead of throwing.
            if (string.IsNullOrEmpty(xmlString))
                return null;
            if (type == null)
                throw new ArgumentNullException("Xml反序列化类型不能为null");
            XmlSerializer xs = new XmlSerializer(type);
            using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString)))
            {
                ms.Seek(0, SeekOrigin.Begin);
                return xs.Deserialize(ms);
            }
        }
        #endregion

        #region 序列化|
        /// <summary>
        /// 将Xml对象序列化
        /// </summary>
        /// <param name="obj">要序列化的对象</param>
        /// <returns>Xml格式字符串</returns>
        public static byte[] XmlBufferSerialize(object obj)
        {
            // Null returns null, which the flagged overload turns into an exception.
            if (obj == null)
                return null;

            XmlSerializer xs = new XmlSerializer(obj.GetType(), string.Empty);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlTextWriter textWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);
                //去掉更改属性值的格式
                textWriter.Formatting = Formatting.None;
                //修改命名空间
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                // Empty namespaces keep xmlns:xsi and xmlns:xsd off the root, as in the file
                // writer.
                namespaces.Add(string.Empty, string.Empty);

                xs.Serialize(textWriter, obj, namespaces);
                memoryStream.Seek(0, SeekOrigin.Begin);

                // Close flushes the writer's buffered output into the stream before ToArray runs;
                // ToArray still works on the closed MemoryStream and returns every byte regardless
                // of the earlier Seek.
                textWriter.Close();
                //指定xml已经声明为UTF-8的
                return memoryStream.ToArray();
            }
        }

        public static object XmlBufferDeserialize(byte[] xmlBuffer, Type type)
        {
            // A null buffer returns null here, whereas the flagged overload throws on null.
            if (xmlBuffer == null)
                return null;
            if (type == null)
                throw new ArgumentNullException("Xml反序列化类型不能为null");
            XmlSerializer xs = new XmlSerializer(type);
            using (MemoryStream ms = new MemoryStream(xmlBuffer))
            {
                ms.Seek(0, SeekOrigin.Begin);
                return xs.Deserialize(ms);
            }
        }
        /// <summary>
        /// 将Xml对象序列化
        /// </summary>
        /// <param name="obj">要序列化的对象</param>
        /// <returns>Xml格式字符串</returns>
        public static byte[] XmlBufferSerialize(object obj, bool encryption = true)
        {
            // With one argument this binds to the unflagged overload above, not back to this
            // method.
            byte[] xmlBuffer = XmlBufferSerialize(obj);
            if (xmlBuffer == null)
            {
                throw new Exception("序列化结果为Null.");
            }
            // With encryption off, the result is the same compact UTF-8 XML that
            // XmlBufferSerialize(obj) produces.
            if (!encryption)
                return xmlBuffer;

            //加密|无密码
            byte[] tempBuffer = Encryption.AesEncrypt(xmlBuffer, "", true);
            return tempBuffer;
        }

        /// <summary>
        ///反序列化
        /// </summary>
        /// <param name="obj">要序列化的对象</param>
        /// <returns>Xml格式字符串</returns>
        public static object XmlBufferDeserialize(byte[] xmlBuffer, Type type, bool isEncryptioned = true)
        {
            if (xmlBuffer == null)
                throw new ArgumentNullException("xmlBuffer");

            byte[] dataOriginal = null;
            if (isEncryptioned)
            {
                //加密|无密码
                dataOriginal = Encryption.AesDecrypt(xmlBuffer, "", true);
            }
            else
            {
                dataOriginal = xmlBuffer;
            }
            // With two arguments this binds to the unflagged overload, which parses the now-plain
            // bytes.
            return XmlBufferDeserialize(dataOriginal, type);
        }

        /// <summary>
        ///反序列化
        /// </summary>
        /// <param name="xmlBuffer">Xml数据</param>
        /// <returns>解密后的Xml数据</returns>
        public static byte[] XmlBufferDecrypt(byte[] xmlBuffer, Type type, bool isEncryptioned = true)
        {
            // Performs only the decryption half of XmlBufferDeserialize and returns the raw XML
            // bytes without parsing them.
            if (xmlBuffer == null)
                throw new ArgumentNullException("xmlBuffer");

            byte[] dataOriginal = null;
            if (isEncryptioned)
            {
                //加密|无密码
                dataOriginal = Encryption.AesDecrypt(xmlBuffer, "", true);
            }
            else
            {
                dataOriginal = xmlBuffer;
            }
            return dataOriginal;
        }

        #endregion

        /// <summary> 
        /// 序列化 
        /// </summary> 
        public static string Serialize<T>(T t)
        {
            using (StringWriter sw = new StringWriter())
            {
                // StringWriter reports UTF-16, so the declaration names utf-16, and the default
                // xsi and xsd attributes are kept, unlike the buffer serializers.
                XmlSerializer xz = new XmlSerializer(t.GetType());
                xz.Serialize(sw, t);
                return sw.ToString();
            }
        }

        /// <summary> 
        /// 反序列化 
        /// </summary> 
        public static object Deserialize(Type type, string s)
        {
            // A null s throws ArgumentNullException from StringReader, and text whose root does
            // not match type throws InvalidOperationException.
            using (StringReader sr = new StringReader(s))
            {
                XmlSerializer xz = new XmlSerializer(type);
                return xz.Deserialize(sr);
            }
        }
    }
}
