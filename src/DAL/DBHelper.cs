/*
 * Maps each model class to the table of the same name and each public property to the column of
 * the same name, building select, insert, update and delete statements by reflection. Each public
 * method goes through Run, which opens a new connection from the static ConnectionString for that
 * one call, so changing that field redirects every later call.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ServerTestDAL
{
    /// <summary>
    /// 访问SQLite数据库的唯一入口：表名即模型类名，列名即属性名
    /// </summary>
    public static class DBHelper
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string ConnectionString = "Data Source=ServerTest.db";

        /// <summary>
        /// 执行语句：args的每个属性作为同名参数（@属性名）传入
        /// </summary>
        private static T Run<T>(string sql, object args, Func<SqliteCommand, T> action)
        {
            // The connection is disposed once the callback returns, so the callback must finish
            // its work with the command inside; Query reads all rows into a list there.
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            {
                conn.Open();
                SqliteCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                foreach (PropertyInfo prop in args?.GetType().GetProperties() ?? new PropertyInfo[0])
                {
                    // Each public property of args binds as @ plus its name, and a null value is
                    // sent as SQL NULL; a null args binds nothing.
                    cmd.Parameters.AddWithValue("@" + prop.Name, prop.GetValue(args) ?? DBNull.Value);
                }
                return action(cmd);
            }
        }

        /// <summary>
        /// 查询，每行填充一个模型（按列名设置属性，跳过NULL）
        /// </summary>
        public static IList<T> Query<T>(string sql, object args = null) where T : new()
        {
            return Run(sql, args, cmd =>
            {
                List<T> list = new List<T>();
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        T item = new T();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            PropertyInfo prop = typeof(T).GetProperty(reader.GetName(i));
                            // Columns with no matching property are skipped, and a NULL column
                            // leaves the property at its default.
                            if (prop != null && !reader.IsDBNull(i))
                            {
                                // SQLite integers arrive as long, so an ID read as 5L is converted
                                // to int 5.
                                prop.SetValue(item, Convert.ChangeType(reader.GetValue(i), prop.PropertyType));
                            }
                        }
                        list.Add(item);
                    }
                }
                return list;
            });
        }

        /// <summary>
        /// 按条件、排序字段、排序方向和前几条查询
        /// </summary>
        public static IList<T> GetList<T>(int top, string sqlwhere, string filedOrder, string xushu) where T : new()
        {
            string sql = "select * from " + typeof(T).Name;
            if (!string.IsNullOrWhiteSpace(sqlwhere))
            {
                sql += " where " + sqlwhere;
            }
            if (!string.IsNullOrWhiteSpace(filedOrder))
            {
                // For example, top 1, where "ID < 3", order "ID" and "desc" give select * from
                // DeviceInfo where ID < 3 order by ID desc limit 1; a top of 0 adds no limit.
                sql += " order by " + filedOrder + " " + xushu;
            }
            if (top > 0)
            {
                sql += " limit " + top;
            }
            return Query<T>(sql);
        }

        /// <summary>
        /// 查询某列等于value的一条记录，没有时为null
        /// </summary>
        public static T GetBy<T>(string column, object value) where T : class, new()
        {
            // With no match this returns null; with several, it returns only the first row read.
            return Query<T>("select * from " + typeof(T).Name + " where " + column + " = @value", new { value }).FirstOrDefault();
        }

        private static IEnumerable<string> Columns<T>(string key)
        {
            return typeof(T).GetProperties().Select(p => p.Name).Where(name => name != key);
        }

        /// <summary>
        /// 增加一条记录（主键除外的各列），返回新主键
        /// </summary>
        public static int Add<T>(T model, string key = "ID")
        {
            // last_insert_rowid is per connection, so it runs in the same command as the insert to
            // return that row's ID.
            string sql = "insert into " + typeof(T).Name + " (" + string.Join(", ", Columns<T>(key)) + ") values ("
                + string.Join(", ", Columns<T>(key).Select(name => "@" + name)) + "); select last_insert_rowid()";
            return Run(sql, model, cmd => Convert.ToInt32(cmd.ExecuteScalar()));
        }

        /// <summary>
        /// 按主键更新主键以外的各列，有行改变时为true
        /// </summary>
        public static bool Update<T>(T model, string key = "ID")
        {
            // Every non-key property is written, so a model with unset fields overwrites those
            // columns with defaults or NULL.
            string sql = "update " + typeof(T).Name + " set "
                + string.Join(", ", Columns<T>(key).Select(name => name + " = @" + name)) + " where " + key + " = @" + key;
            return Run(sql, model, cmd => cmd.ExecuteNonQuery() > 0);
        }

        /// <summary>
        /// 按主键删除一条记录，有行删除时为true
        /// </summary>
        public static bool Delete<T>(int id, string key = "ID")
        {
            return Run("delete from " + typeof(T).Name + " where " + key + " = @id", new { id }, cmd => cmd.ExecuteNonQuery() > 0);
        }
    }
}
