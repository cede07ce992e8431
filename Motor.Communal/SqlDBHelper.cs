/*
 * Wraps SqlClient access in static helpers. Callers build parameters with MakeInParam, and every
 * Execute* overload goes through PrepareSqlCommand, which attaches the connection, text and
 * parameters (turning null input values into DBNull) and opens the connection if it is closed or
 * broken. Overloads taking a connection string create and dispose their own connection; those
 * taking a SqlConnection leave it open for the caller. After execution the parameters are cleared
 * from the command so the same SqlParameter objects can be reused. Backup, restore and drop
 * helpers at the end build their own commands directly.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.Collections.Generic;

namespace Motor.Communal
{
    /// <summary>
    /// SqlHelper 数据库访问帮助类
    /// </summary>
#pragma warning disable 693
    public class SqlDBHelper
    {
        /// <summary>
        /// 建立IN参数
        /// </summary>
        private static SqlParameter MakeParam(string ParamName, System.Data.SqlDbType DbType, int Size, System.Data.ParameterDirection Direction, object Value)
        {
            SqlParameter _sqlparam = null;
            // A Size of zero or less leaves the length to the SqlDbType default instead of fixing
            // it.
            if (Size > 0)
            {
                _sqlparam = new SqlParameter(ParamName, DbType, Size);
            }
            else
            {
                _sqlparam = new SqlParameter(ParamName, DbType);
            }

            _sqlparam.Direction = Direction;
            // An Output parameter with a null value keeps no value at all; every other null is
            // assigned and later replaced by DBNull in PrepareSqlCommand.
            if (!(Direction == ParameterDirection.Output && Value == null))
            {
                _sqlparam.Value = Value;
            }
            return _sqlparam;
        }
        /// <summary>
        /// 建立INsqlparam参数
        /// </summary>



        public static SqlParameter MakeInParam(string ParamName, System.Data.SqlDbType DbType, int Size, object Value)
        {
            return MakeParam(ParamName, DbType, Size, ParameterDirection.Input, Value);
        }
        public static SqlParameter MakeInParam(string ParamName, System.Data.SqlDbType DbType, object Value)
        {
            return MakeParam(ParamName, DbType, 0, ParameterDirection.Input, Value);
        }
        public static SqlParameter MakeInParam(string ParamName, object Value)
        {
            // The type is always NVarChar whatever the value, so an int or date is sent to the
            // server typed as a Unicode string.
            return MakeParam(ParamName, SqlDbType.NVarChar, 0, ParameterDirection.Input, Value);
        }

        public static SqlCommand PrepareSqlCommand(SqlCommand command, SqlConnection conn, string commandText, List<SqlParameter> commandParameters)
        {
            if (command == null) throw new ArgumentNullException("Null command");
            if (commandText == null || commandText.Length == 0) throw new ArgumentNullException("Null commandText");

            command.Connection = conn;
            command.CommandText = commandText;



            if (commandParameters != null)
            {
                foreach (SqlParameter sqlparam in commandParameters)
                {
                    if (sqlparam != null)
                    {
                        // SqlClient treats an input parameter whose Value is null as not supplied,
                        // so null Input and InputOutput values are swapped for DBNull to send SQL
                        // NULL instead.
                        if ((sqlparam.Direction == ParameterDirection.InputOutput ||
                         sqlparam.Direction == ParameterDirection.Input) &&
                           (sqlparam.Value == null))
                        {
                            sqlparam.Value = DBNull.Value;
                        }
                        // Null entries in the list are skipped, so callers may include optional
                        // parameters as null.
                        command.Parameters.Add(sqlparam);
                    }
                }
            }

            // An already open connection is reused as is, which lets callers run several commands
            // on one caller-owned connection or transaction scope.
            if (conn.State == ConnectionState.Closed || conn.State == ConnectionState.Broken)
                conn.Open();
            return command;
        }

        /// <summary>
        /// 执行非查询命令
        /// </summary>
        /// <param name="ConnString">数据库链接字符窜</param>
        /// <param name="commandText">执行的SQL语句</param>
        /// <param name="commandParameters">SQL语句的参数（可以为null）</param>
        public static int ExecuteNonQuery(string ConnString, string commandText, List<SqlParameter> commandParameters)
        {
            // The using block disposes the connection even when execution throws, although
            // parameters are cleared only on success.
            using (SqlConnection conn = new SqlConnection(ConnString))
            {
                SqlCommand cmd = new SqlCommand();
                cmd = PrepareSqlCommand(cmd, conn, commandText, commandParameters);
                int val = cmd.ExecuteNonQuery();
                // A SqlParameter can belong to only one command's collection at a time; clearing
                // here lets the same list be passed to another command.
                cmd.Parameters.Clear();
                conn.Close();
                return val;
            }
        }
        /// <summary>
        /// 执行一条非查询指令
        /// </summary>
        /// <param name="commandText">指定SQL</param>
        /// <returns>操作影响行数</returns>
       
        public static int ExecuteNonQuery(SqlConnection conn, string commandText, List<SqlParameter> commandParameters)
        {
            // The connection is opened if needed but never closed here, so the caller owns its
            // lifetime.
            SqlCommand cmd = new SqlCommand();
            cmd = PrepareSqlCommand(cmd, conn, commandText, commandParameters);
            int val = cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
            return val;
        }
        public static int ExecuteNonQuery(SqlConnection conn, string commandText)
        {
            return ExecuteNonQuery(conn, commandText, null);
        }
        /// <summary>
        /// 还回一个数据集（DataTable）
        /// </summary>
        public static DataTable ExecuteDataTable(string connString, string commText, List<SqlParameter> commParameters)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand();
                cmd = PrepareSqlCommand(cmd, conn, commText, commParameters);
                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    // Fill sees that the connection is already open and leaves it open, so the
                    // explicit Close below is what ends it before disposal.
                    sda.Fill(dt);
                    cmd.Parameters.Clear();
                    conn.Close();
                    return dt;
                }
            }
        }
        public static DataTable ExecuteDataTable(string connString, string commText)
        {
            return ExecuteDataTable(connString, commText, null);
        }
        /// <summary>
        /// 执行一条指定数据库查询的SQL（返回内存数据结果集）
        /// </summary>
        public static DataTable ExecuteDataTable(SqlConnection conn, string commText, List<SqlParameter> commParameters)
        {
            SqlCommand cmd = new SqlCommand();
            cmd = PrepareSqlCommand(cmd, conn, commText, commParameters);
            using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                // Leaves the caller's connection open after filling, matching the other
                // SqlConnection overloads.
                sda.Fill(dt);
                cmd.Parameters.Clear();
                return dt;
            }
        }
        public static DataTable ExecuteDataTable(SqlConnection conn, string commText)
        {
            return ExecuteDataTable(conn, commText, null);
        }
        /// <summary>
        /// 执行一条指定数据库查询的SQL（返回内存数据结果集）
        /// </summary>
        public static DataSet ExecuteDataSet(string connString, string commText, List<SqlParameter> commParameters)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand();
                cmd = PrepareSqlCommand(cmd, conn, commText, commParameters);
                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    // The DataSet gets one DataTable per result set the command returns, so
                    // batched SELECTs come back together.
                    sda.Fill(ds);
                    cmd.Parameters.Clear();
                    conn.Close();
                    return ds;
                }
            }
        }
        /// <summary>
        /// 执行一条指定数据库查询的SQL（返回内存数据结果集）
        /// </summary>
        public static DataSet ExecuteDataSet(SqlConnection conn, string commText, List<SqlParameter> commParameters)
        {
            SqlCommand cmd = new SqlCommand();
            cmd = PrepareSqlCommand(cmd, conn, commText, commParameters);
            using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                sda.Fill(ds);
                cmd.Parameters.Clear();
                return ds;
            }
        }

        
        #region Single Data
        public static DataRow ExecuteDataRow(string connString, string commText, List<SqlParameter> commParameters)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand();
                cmd = PrepareSqlCommand(cmd, conn, commText, commParameters);
                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    cmd.Parameters.Clear();
                    conn.Close();
                    DataRow dRow = null;
                    // Every matching row is fetched, but only the first is returned; an empty
                    // result gives null rather than throwing.
                    if (dt.Rows.Count > 0)
                    {
                        dRow = dt.Rows[0];
                    }
                    return dRow;
                }
            }
        }
        public static DataRow ExecuteDataRow(string connString, string commText)
        {
            return ExecuteDataRow(connString, commText, null);
        }
        /// <summary>
        /// 执行一条指定数据库查询的SQL（返回内存数据结果集）
        /// </summary>
        public static DataRow ExecuteDataRow(SqlConnection conn, string commText, List<SqlParameter> commParameters)
        {
            SqlCommand cmd = new SqlCommand();
            cmd = PrepareSqlCommand(cmd, conn, commText, commParameters);
            using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                sda.Fill(dt);
                cmd.Parameters.Clear();
                DataRow dRow = null;
                // Same first-row-or-null rule as the connection-string overload, here on a
                // connection owned by the caller.
                if (dt.Rows.Count > 0)
                {
                    dRow = dt.Rows[0];
                }
                return dRow;
            }
        }
        public static DataRow ExecuteDataRow(SqlConnection conn, string commText)
        {
            return ExecuteDataRow(conn, commText, null);
        }

        #endregion


        #region 备份和还原数据库

        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="pathFile">备份文件保存目录</param>
        /// <param name="dataBaseName">需要备份的数据库</param>
        /// <param name="sqlconnection">SQLConnection值</param>
        public static bool DatabaseBackup(string pathFile, string dataBaseName, string sqlconnection)
        {
            SqlConnection myConn = new SqlConnection(sqlconnection);

            SqlCommand myCmd = new SqlCommand();

            myCmd.CommandType = CommandType.Text;

            myCmd.Connection = myConn;
            // Builds a yyyyMMddHHmmss stamp by prefixing single-digit parts with "0" (int 0 +
            // string concatenates), so March becomes "03"; each part reads DateTime.Now again.
            string BackDateTime = DateTime.Now.Year.ToString() +
            (DateTime.Now.Month.ToString().Length < 2 ? 0 + DateTime.Now.Month.ToString() : DateTime.Now.Month.ToString()) +
            (DateTime.Now.Day.ToString().Length < 2 ? 0 + DateTime.Now.Day.ToString() : DateTime.Now.Day.ToString()) +
            (DateTime.Now.Hour.ToString().Length < 2 ? 0 + DateTime.Now.Hour.ToString() : DateTime.Now.Hour.ToString()) +
            (DateTime.Now.Minute.ToString().Length < 2 ? 0 + DateTime.Now.Minute.ToString() : DateTime.Now.Minute.ToString()) +
            (DateTime.Now.Second.ToString().Length < 2 ? 0 + DateTime.Now.Second.ToString() : DateTime.Now.Second.ToString());
            myCmd.CommandText = "backup database @dataBaseName to disk = @diskPath";
            myCmd.Parameters.AddWithValue("@dataBaseName", (object)dataBaseName ?? DBNull.Value);
            // The stamp and ".bak" are appended directly with no separator, so pathFile must end
            // with a directory separator or be a file-name prefix.
            myCmd.Parameters.AddWithValue("@diskPath", pathFile + BackDateTime + ".bak");

            try
            {
                myConn.Open();
                myCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The connection closes on both paths; the method returns true only on success and
                // throws on any failure.
                myConn.Close();
            }
        }
        /// <summary>
        /// 从备份文件还原数据库
        /// </summary>
        /// <param name="dataBaseName">需要还原的数据库名</param>
        /// <param name="path">路径</param>
        /// <param name="dataSourcePath">数据库连接字符串</param>
        public static void Restoredb(string dataBaseName, string path, string dataSourcePath)
        {
            #region 判断数据库是否已经还原

            DataTable Consinfo = new DataTable();

            // Lists existing database names from master, using the given connection string for a
            // temporary connection.
            SqlDataAdapter SDA = new SqlDataAdapter("select name from master..sysdatabases"
                            , dataSourcePath);
            lock (SDA)
            {
                SDA.Fill(Consinfo);
            }

            foreach (DataRow row in Consinfo.Rows)
            {
                // An exact, case-sensitive name match aborts the restore with an exception before
                // anything is touched.
                if (row["name"].ToString() == dataBaseName)
                    throw new Exception("已存在对应的数据，请勿重复还原数据库！");
            }

            #endregion


            #region 获取物理文件的名称
            // RESTORE FILELISTONLY returns one row per file stored in the backup, with the logical
            // name in the first column.
            string restoreCmdStr = " restore  filelistonly from disk = @path";


            System.Data.SqlClient.SqlDataAdapter SelectDA = new System.Data.SqlClient.SqlDataAdapter(
                restoreCmdStr
                , dataSourcePath);
            SelectDA.SelectCommand.Parameters.AddWithValue("@path", (object)path ?? DBNull.Value);
            DataTable dataTable = new DataTable();
            lock (SelectDA)
            {
                // Row 0 is then used as the data file's logical name and row 1 as the log's, so a
                // backup listing fewer than two files throws on indexing, and any further files
                // are ignored.
                SelectDA.Fill(dataTable);
            }

            //获取数据库中空间名字
            string FileName = dataTable.Rows[0][0].ToString();
            //获取数据库日志文件名字
            string LogName = dataTable.Rows[1][0].ToString();
            #endregion

            #region 新数据库的名称以及存放位置，还有逻辑名
            //新数据库的名称 
            string NewName = dataBaseName;
            //写SQL语句
            //加入REPLACE，操作时没有数据库，就生成一个新的数据库，如果存在，直接覆盖
            //在SQL语句中，用REPLACE带覆盖，一边在操作时，数据库没有创建，可以进行操作，自动生成新的数据库，如果存在，就可以直接覆盖。
            string str = @"restore database @dataBaseName from disk = @path
                                                with REPLACE
                                                , move @fileName to @dataFile
                                                ,move @logName to @logFile";
            #endregion

            #region 执行还原
            //执行
            using (SqlConnection myconn = new SqlConnection(dataSourcePath))
            {
                SqlCommand mycmd = new SqlCommand(str, myconn);
                mycmd.Parameters.AddWithValue("@dataBaseName", (object)dataBaseName ?? DBNull.Value);
                mycmd.Parameters.AddWithValue("@path", (object)path ?? DBNull.Value);
                mycmd.Parameters.AddWithValue("@fileName", FileName);
                // Data and log files are moved to the root of drive D and named after the new
                // database, for example Sales gives D:\Sales.mdf and D:\Sales.ldf.
                mycmd.Parameters.AddWithValue("@dataFile", string.Format(@"D:\{0}.mdf", NewName));
                mycmd.Parameters.AddWithValue("@logName", LogName);
                mycmd.Parameters.AddWithValue("@logFile", string.Format(@"D:\{0}.ldf", NewName));

                // The restore runs on a fresh connection that the using block disposes even when
                // the statement fails.
                myconn.Open();
                mycmd.ExecuteNonQuery();
                myconn.Close();
            }
            #endregion
        }

        /// <summary>
        /// 删除指定的数据库
        /// </summary>
        /// <param name="dataBaseName"></param>
        /// <param name="dataSourcePath"></param>
        public static void DeleteDataBase(string dataBaseName, string dataSourcePath)
        {
            SqlConnection myconn = new SqlConnection(dataSourcePath);
            // The connection is opened before the try, so a failure to connect reaches the caller
            // directly and the connection is not closed by the finally.
            myconn.Open();
            // Wraps the name in brackets and doubles every ']' so it stays one identifier, for
            // example a]b becomes [a]]b]; null is treated as an empty name.
            string str = string.Format(@"drop database [{0}]", (dataBaseName ?? string.Empty).Replace("]", "]]"));
            SqlCommand mycmd = new SqlCommand(str, myconn);
            try
            {
                mycmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception with only the message, so the SqlException type
                // and error number do not reach the caller.
                throw new Exception(e.Message);
            }
            finally
            {
                myconn.Close();
            }
        }


        #endregion

       
    }

}
