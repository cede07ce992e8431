/*
 * Reflection helpers that move data between DataTable rows, plain objects and lists, copy matching
 * properties from one object to another, deep-copy a list by binary serialization, and read the
 * current time from a network time server. Table conversions match properties to columns by name.
 * ConvertTableToList runs ConvertDataRow on each row, and MappingArrayClass runs the name-only
 * MappingModel on each list item. Both MappingModel overloads write only target properties whose
 * type is in the System namespace, and they unwrap Nullable<T> before converting. getWebTime is
 * the one instance method and uses the private byte-swap helper to read the server's big-endian
 * timestamp.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace Motor.Communal
{
    /// <summary>   
    /// C#中反射的工具类   
    /// 具有以下功能： 
    /// 1.将DataRow装换为List集合
    /// 2.将DataTables装换为集合
    /// 3.将对象装换为DataTable
    /// 4.一个自动属性映射的方法
    /// 5.深拷贝
    /// 6.模型和数组自动映射，根据用户输入信息输入的个数，赋值给相关模型的属性
    /// 7.模型映射转换
    /// </summary>   
    public class Reflector
    {

        #region 1.将DataRow装换为List集合,主要用来将DataTable的某一行装换为一个实体类

        /// <summary>
        /// 将datatable中的某一行装换为实体类
        /// </summary> 
        /// <typeparam name="T">某一实体类</typeparam>
        /// <param name="dr">datatable中的某一行</param>
        /// <returns>某一实体类</returns>   
        public static T ConvertDataRow<T>(DataRow dr) where T : class
        {
            // A null row throws. A row lacking a matching column, or holding DBNull, simply leaves
            // that property at its default.
            if (dr == null)
            {
                throw new ArgumentNullException("dr", "参数无效");
            }

            // T needs a public parameterless constructor, otherwise CreateInstance throws.
            T obj = Activator.CreateInstance<T>();
            PropertyInfo[] properties = typeof(T).GetProperties();

            foreach (PropertyInfo info in properties)
            {
                // DataColumnCollection.Contains and the row indexer match names
                // case-insensitively, so a property Name is filled from a column NAME.
                if (dr.Table.Columns.Contains(info.Name) && dr[info.Name] != DBNull.Value)
                {
                    // The raw column value is set without conversion, so its type must be
                    // assignable to the property; an Int64 column into an int property throws
                    // ArgumentException.
                    info.SetValue(obj, dr[info.Name], null);
                }
            }
            return obj;
        }
        #endregion

        #region 将DataTable装换为List，主要用来将DataTable装换为List
        /// <summary>
        /// 将DataTable装换为List
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public static List<T> ConvertTableToList<T>(DataTable data) where T : class
        {
            List<T> list = new List<T>();
            // A null or empty table yields an empty list, never null.
            if (data != null && data.Rows.Count > 0)
            {
                foreach (DataRow row in data.Rows)
                {
                    T item = ConvertDataRow<T>(row);
                    if (item != null) list.Add(item);
                }
            }
            return list;
        }
        #endregion

        #region 3.将对象装换为DataTable，主要用来将List集合装换为DataTable,
        /// <summary>   
        /// 将集合类转换成DataTable,也可以将实体类转换为DataTable  (注意该方法会将原有的DataTable 清除，set 生成)
        /// </summary>   
        /// <param name="list">集合</param>   
        /// <returns></returns> 
        public static DataTable ConvertToDataTable(object listModelData)
        {
            // Null, a non-list, or an empty list all return null rather than an empty table.
            if (listModelData == null)
                return null;
            if (!(listModelData is IList))
                return null;

            DataTable result = new DataTable();
            IList list = listModelData as IList;
            if (list == null || list.Count == 0)
                return null;

            // The schema comes from the first element only; later elements contribute values just
            // for properties whose names match those columns.
            Type type = list[0].GetType();
            PropertyInfo[] propertys = type.GetProperties();
            // For element types in the System namespace, such as string or int, the table gets a
            // single text column named CHD that holds each element's ToString().
            bool isSys = type.FullName.StartsWith("System.");

            //1.添加列
            if (isSys)
            {
                result.Columns.Add("CHD");
            }
            else
            {
                foreach (PropertyInfo tempInfo in propertys)
                {
                    Type tempType = tempInfo.PropertyType;
                    // DataColumn cannot take a Nullable<T> type, so an int? property becomes an
                    // int column and its nulls stay DBNull in the row.
                    if (tempType.IsGenericType && tempType.GetGenericTypeDefinition().IsAssignableFrom(typeof(Nullable<>)))
                        tempType = tempType.GetGenericArguments()[0];
                    result.Columns.Add(tempInfo.Name, tempType);
                }
            }

            //2.添加行
            foreach (var item in list)
            {
                //3.添加属性
                DataRow dr = result.NewRow();
                if (isSys)
                {
                    dr["CHD"] = item.ToString();
                }
                else
                {
                    // Properties are read from each item's own type, so in a list of mixed types
                    // an item fills only the columns whose names it shares with the first element.
                    PropertyInfo[] itemProperties = item.GetType().GetProperties();
                    foreach (PropertyInfo itemProperty in itemProperties)
                    {
                        if (!result.Columns.Contains(itemProperty.Name))
                            continue;
                        var value = itemProperty.GetValue(item, null);
                        // Null values are skipped, leaving the new row's DBNull default in that
                        // cell.
                        if (value != null)
                        {
                            dr[itemProperty.Name] = value;
                        }
                    }
                }
                result.Rows.Add(dr);
            }

            return result;
        }
        #endregion

        #region 4.模型自动映射

        /// <summary>
        /// 根据这个函数可以将一个对象实体类的属性值映射到另一个对象实体类相对应的属性中
        /// </summary>
        /// <param name="doSource">源模型</param>
        /// <param name="doTarget">目标模型</param>
        /// <param name="checkType">检查赋值数据类型，不成功报错</param>
        public static void MappingModel(object source, object target, bool checkType = false)
        {
            // A null source or target is silently ignored.
            if (source == null || target == null)
                return;
            //1.获取两个lei 属性集合
            PropertyInfo[] propertysSrouce = source.GetType().GetProperties((BindingFlags.Public | BindingFlags.Instance));
            PropertyInfo[] propertysTarget = target.GetType().GetProperties((BindingFlags.Public | BindingFlags.Instance));

            foreach (PropertyInfo targetItem in propertysTarget)//2.循环目标对象
            {
                foreach (PropertyInfo sourceItem in propertysSrouce)//3.循环源对象的每一个属性
                {
                    // Names must match exactly, including case; the target must be writable and
                    // the source readable.
                    if (sourceItem.Name != targetItem.Name || !targetItem.CanWrite || !sourceItem.CanRead)
                        continue;
                    // Targets whose type is outside the System namespace, such as nested model
                    // classes, are never written.
                    if (!targetItem.PropertyType.FullName.StartsWith("System."))
                        continue;//去掉非基础类型属性

                    object value = sourceItem.GetValue(source, null);
                    // The value is assigned directly when the types fit, such as string to string
                    // or int to object; otherwise it goes through Convert.ChangeType.
                    if (targetItem.PropertyType.IsAssignableFrom(sourceItem.PropertyType))
                    {
                        targetItem.SetValue(target, value, null);
                    }
                    else
                    {
                        //类型不符合抛出异常
                        Type type = targetItem.PropertyType;
                        // Unwraps Nullable<T> so ChangeType targets T: an int source of 5 into a
                        // long? property becomes 5L.
                        if (type.IsGenericType && type.GetGenericTypeDefinition().IsAssignableFrom(typeof(Nullable<>)))
                            type = type.GetGenericArguments()[0];
                        try
                        {
                            // A null value for a value-type target, or text that does not parse,
                            // throws here; without checkType the target property simply keeps its
                            // value.
                            var newValue = Convert.ChangeType(value, type);
                            targetItem.SetValue(target, newValue, null);
                        }
                        catch (Exception ex)
                        {
                            //不是同一类型，亦不能转化
                            if (checkType)
                            {
                                throw new InvalidCastException(string.Format("属性[{0}]的转换异常，{1}", sourceItem.Name, ex.Message));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 数组映射，将一个对象数组的属性赋值到其他类型中
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static T[] MappingArrayClass<T>(object source) where T : class
        {
            if (source == null)
                return null;
            // Null input returns null, but anything that is not an IList throws ArgumentException.
            if (!(source is IList))
            {
                throw new ArgumentException("参数为用户类的数组或集合", "source");
            }
            List<T> datas = new List<T>();
            IList list = source as IList;
            foreach (var item in list)
            {
                if (item == null)
                    continue;
                // Each non-null item gets a fresh T, filled by name-only mapping with no type
                // checking; null items are skipped, so the array can be shorter than the input.
                T t = Activator.CreateInstance<T>();
                MappingModel(item, t);
                datas.Add(t);
            }
            return datas.ToArray();
        }

        /// <summary>
        ///  根据这个函数可以将一个对象实体类的属性值映射到另一个对象实体类相对应的属性中
        ///  规则(keys,values)
        /// </summary>
        /// <param name="source">源模型</param>
        /// <param name="target">目标模型</param>
        /// <param name="rules">规则,key:target rile:source</param>
        public static void MappingModel(object source, object target, Dictionary<string, string> rules)
        {
            // A null source or target returns at once; rules itself must be non-null, because Keys
            // is read on it.
            if (source == null || target == null)
                return;
            //1.获取两个lei 属性集合
            PropertyInfo[] sourecePropertys = source.GetType().GetProperties((BindingFlags.Public | BindingFlags.Instance));
            PropertyInfo[] tagetPropertys = target.GetType().GetProperties((BindingFlags.Public | BindingFlags.Instance));

            foreach (PropertyInfo tagetProperty in tagetPropertys)//2.循环目标对象
            {
                // rules maps a target property name to the name of the source property it should
                // read from.
                string rule = string.Empty;
                if (rules.Keys.Contains(tagetProperty.Name))
                {
                    rule = rules[tagetProperty.Name];
                }
                // A same-name source and the rule's source can both write one target; whichever
                // comes later in property order wins.
                foreach (PropertyInfo sourceProperty in sourecePropertys)//3.循环源对象的每一个属性
                {
                    // This check sits inside the source loop, so a rejected target is skipped for
                    // every source property.
                    if (!tagetProperty.CanWrite || !tagetProperty.PropertyType.FullName.StartsWith("System."))
                        continue;//去掉非基础类型属性 

                    // Every source property is read on each pass, matched or not, so a getter that
                    // throws aborts the whole mapping.
                    object value = sourceProperty.GetValue(source, null);

                    // A same-name, assignable source is copied directly; the rule is tried only
                    // when this test fails.
                    if (sourceProperty.Name == tagetProperty.Name && tagetProperty.PropertyType.IsAssignableFrom(sourceProperty.PropertyType))
                    {
                        tagetProperty.SetValue(target, value, null);
                    }
                    else if (!string.IsNullOrWhiteSpace(rule) && sourceProperty.Name.Equals(rule))
                    {
                        //类型不符合抛出异常
                        Type type = tagetProperty.PropertyType;
                        // Unwraps Nullable<T> before conversion, as in the name-only overload.
                        if (type.IsGenericType && type.GetGenericTypeDefinition().IsAssignableFrom(typeof(Nullable<>)))
                            type = type.GetGenericArguments()[0];
                        try
                        {
                            // If ChangeType fails, the exception is swallowed and the unconverted
                            // value goes to SetValue, which throws when that type cannot be
                            // assigned to the property.
                            var newValue = Convert.ChangeType(value, type);
                            value = newValue;
                        }
                        catch (Exception)
                        {
                        }
                        //设置新的值
                        tagetProperty.SetValue(target, value, null);
                    }
                }
            }
        }
        #endregion

        #region 5.深拷贝

        /// <summary>
        /// 泛型方法实现Clone方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="List"></param>
        /// <returns></returns>
        public static List<T> Clone<T>(object list)
        {
            // Round-trips the object through BinaryFormatter in memory, so the copy shares no
            // references with the original; every type in the graph must be marked serializable,
            // or Serialize throws SerializationException.
            using (Stream objectStream = new MemoryStream())
            {
                System.Runtime.Serialization.IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(objectStream, list);
                objectStream.Seek(0, SeekOrigin.Begin);
                // as yields null when the deserialized graph is not a List<T>, for example an
                // array or a list with another element type.
                return formatter.Deserialize(objectStream) as List<T>;
            }
        }
        #endregion

        #region 6.使用NTP服务程序：获取网络时间
        /// <summary>
        /// 使用NTP服务程序：获取网络时间
        /// </summary>
        /// <returns></returns>
        public DateTime getWebTime()
        {
            byte[] ntpData = new byte[48]; // RFC 2030
            ntpData[0] = 0x1B; // LeapIndicator = 0 (气泡, 2位) and 
            // VersionNum = 3 (三个二进制位) and 
            // Mode = 3 (三叶草, 3位) = 00 011 011 (二进制) = 0x1B。
            IPAddress[] adds = Dns.GetHostEntry("ntp1.aliyun.com").AddressList;
            // Uses the first resolved address on the standard time-service port 123, over an IPv4
            // socket.
            IPEndPoint ep = new IPEndPoint(adds[0], 123);//使用阿里的NTP服务
            using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                s.Connect(ep);
                // A reply slower than 3000 ms makes Receive throw SocketException; the socket is
                // closed all the same.
                s.ReceiveTimeout = 3000;
                s.Send(ntpData);
                // The reply overwrites the request in the same 48-byte buffer.
                s.Receive(ntpData);
                s.Close();
            }

            // Bytes 40 to 43 hold the server's transmit time in whole seconds since 1900, and
            // bytes 44 to 47 hold its binary fraction of a second; both are big-endian.
            ulong intPart = BitConverter.ToUInt32(ntpData, 40);
            ulong fractPart = BitConverter.ToUInt32(ntpData, 44);

            // BitConverter reads in host byte order, so on a little-endian machine the bytes must
            // be reversed to recover the network values.
            intPart = swapEndian(intPart);
            fractPart = swapEndian(fractPart);

            // The fraction counts units of 1/2^32 second: 0x80000000 gives
            // 2147483648*1000/4294967296 = 500 ms, so 3,900,000,000 seconds with that fraction
            // become 3,900,000,000,500 ms.
            var milliseconds = (intPart * 1000ul + (fractPart * 1000) / 0x100000000ul);

            // Adds the offset to the 1900 UTC epoch, then converts the result to the machine's
            // local time zone.
            DateTime dt = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(milliseconds);
            return dt.ToLocalTime();
        }

        /// <summary>
        /// Reverses the four bytes of the low 32 bits, so 0x11223344 becomes 0x44332211; any higher
        /// bits are dropped.
        /// </summary>
        private uint swapEndian(ulong x)
        {
            return (uint)(((x & 0x000000ff) << 24) + ((x & 0x0000ff00) << 8) + ((x & 0x00ff0000) >> 8) + ((x & 0xff000000) >> 24));
        }
        #endregion
    }
}
