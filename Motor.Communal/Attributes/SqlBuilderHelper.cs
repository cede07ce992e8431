/*
 * Builds SQL text from the public instance properties of a class and runs it through SqlDBHelper
 * on the given connection. Select and insert statements take their column lists from the property
 * names of T or of the passed object. Insert values are bound as @Name parameters read from that
 * same property list, so placeholders and parameters match by name. Update binds each dictionary
 * entry as a parameter, while table, where and condition text are placed into the statement as
 * given. Result rows are turned into typed objects by Reflector.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;


namespace Motor.Communal.Attributes
{
	public class SqlBuilderHelper
	{
		/// <summary>
		///  生成Select Sql语句
		/// </summary>
		private static string SqlSelect<T>(string tableName) where T : class
		{
			Type t = typeof(T);
			string columns = string.Empty;

			//列
			foreach (var item in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (string.IsNullOrEmpty(columns))
				{
					columns += string.Format("{0}", item.Name);
				}
				else
				{
					columns += string.Format(",{0}", item.Name);
				}
			}
			// Columns are joined with commas; for example, properties Id and Name give "Select
			// Id,Name From tableName".
			return string.Format("Select {0} From {1}", columns, tableName);
		}
		/// <summary>
		///  查询数据列表
		/// </summary>
		public static List<T> SelectDataTable<T>(SqlConnection conn, string tableName, string sqlWhere) where T : class
		{
			try
			{
				string strSql = SqlSelect<T>(tableName);
				if (!string.IsNullOrEmpty(sqlWhere))
				{
					// sqlWhere is appended after a single space exactly as given, so it must carry
					// its own keyword, for example "Where Id=1".
					strSql = strSql + " " + sqlWhere;
				}

				List<T> list = new List<T>();
				DataTable dt = SqlDBHelper.ExecuteDataTable(conn, strSql, null);
				// A null or empty result leaves the list empty, so callers get an empty list
				// rather than null.
				if (dt != null && dt.Rows.Count > 0)
				{
					list = Reflector.ConvertTableToList<T>(dt);
				}
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 查询一条数据
		/// </summary>
		public static T SelectDataRow<T>(SqlConnection conn, string tableName, string sqlWhere) where T : class
		{
			// An empty table name is rejected before any SQL is built.
			if (string.IsNullOrEmpty(tableName))
			{
				throw new ArgumentException("表名tableName为空!");
			}
			string strSql = SqlSelect<T>(tableName);
			if (!string.IsNullOrEmpty(sqlWhere))
			{
				strSql = strSql + " " + sqlWhere;
			}

			DataRow dr = SqlDBHelper.ExecuteDataRow(conn, strSql, null);
			return Reflector.ConvertDataRow<T>(dr);
		}
		/// <summary>
		/// add
		/// </summary>
		private static string SqlInsert(Object objClass, string tableName)
		{
			try
			{
				Type t = objClass.GetType();
				string columns = string.Empty;
				string values = string.Empty;
				foreach (var item in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					//列
					if (string.IsNullOrEmpty(columns))
						columns += string.Format("{0}", item.Name);
					else
						columns += string.Format(",{0}", item.Name);

					//值
					if (string.IsNullOrEmpty(values))
						values += string.Format("@{0}", item.Name);
					else
						values += string.Format(",@{0}", item.Name);
				}
				// Columns and @-values come from the same property enumeration; for example, Id
				// and Name give "Insert Into t(Id,Name)Values(@Id,@Name)".
				return string.Format("Insert Into {0}({1})Values({2})", tableName, columns, values);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 添加参数
		/// </summary>
		private static List<SqlParameter> AddParameter(Object objClass)
		{
			try
			{
				if (objClass == null)
				{
					throw new ArgumentException("在添加数据时objClass为空!");
				}
				List<SqlParameter> ParaList = new List<SqlParameter>();
				Type t = objClass.GetType();
				foreach (var item in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					// Each parameter name matches a placeholder written by SqlInsert, and its
					// value is read from the object's current property value.
					ParaList.Add(new SqlParameter(string.Format("@{0}", item.Name), item.GetValue(objClass, null)));
				}
				return ParaList;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		///  向表中插入一条数据
		/// </summary>
		public static bool SetInsertData(SqlConnection conn, Object objClass, string tableName)
		{
			try
			{
				// SqlInsert calls GetType on objClass before AddParameter checks it for null.
				string strSql = SqlInsert(objClass, tableName);
				if (!string.IsNullOrEmpty(strSql))
				{
					List<SqlParameter> ParaList = new List<SqlParameter>();
					ParaList = AddParameter(objClass);
					// With no public properties the method returns false; otherwise it returns
					// true only when at least one row was affected.
					if (ParaList.Count > 0)
					{
						return SqlDBHelper.ExecuteNonQuery(conn, strSql, ParaList) > 0;
					}
                    return false;
				}
                return false;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 删除sql语句
		/// </summary>
		public static void SqlDelete(SqlConnection conn, string tableName, string wheres)
		{
			try
			{
				if (!string.IsNullOrEmpty(tableName))
				{
					// With an empty table name nothing runs. With empty wheres the statement has
					// no condition and applies to every row.
					string strSql = "Delete From " + tableName + " ";
					if (!string.IsNullOrEmpty(wheres))
					{
						// Here the Where keyword is added by the method, so wheres holds only the
						// condition.
						strSql = strSql + "Where " + wheres + " ";
					}
					SqlDBHelper.ExecuteNonQuery(conn, strSql, null);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		///  修改数据
		/// </summary>
		/// <param name="wheres">不用包括Where</param>
		public static bool SetUpdateData(SqlConnection conn, string tableName, string wheres, Dictionary<string, string> dic)
		{
			try
			{
				string setValue = string.Empty;
				List<SqlParameter> ParaList = new List<SqlParameter>();
				if (dic.Count > 0)
				{
					foreach (KeyValuePair<string, string> kvPair in dic)
					{
						// Each key serves as both column and parameter name; for example, {Name:
						// "a"} gives "Name=@Name" with @Name bound to "a".
						ParaList.Add(new SqlParameter(string.Format("@{0}", kvPair.Key), kvPair.Value));
						if (string.IsNullOrEmpty(setValue))
							setValue += string.Format("{0}=@{1}", kvPair.Key, kvPair.Key);
						else
							setValue += string.Format(",{0}=@{1}", kvPair.Key, kvPair.Key);
					}
				}
				// With an empty dictionary the Set list stays empty and no parameters are passed.
				string strSql = "Update " + tableName + " Set " + setValue;
				if (!string.IsNullOrEmpty(wheres))
					strSql = strSql + " Where " + wheres;
				return SqlDBHelper.ExecuteNonQuery(conn, strSql, ParaList.Count > 0 ? ParaList : null) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
