/*
 * Wraps SQL Server access for setup screens: CheckContent reports whether a connection string can
 * be opened, and GetAllDataBase lists the database names on a server reached with SQL login
 * credentials. Both methods log failures through LogHelper and return false or null instead of
 * throwing.
 */
using System;
using System.Linq;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace RALVORIA.Client.Tools
{
    public class DbTools
    {
        #region 检测数据库连接
        /// <summary>
        /// 检测数据库连接
        /// </summary>
        /// <param name="contentsql"></param>
        /// <returns></returns>
        public static bool CheckContent(string contentsql)
        {
            // The using block disposes the connection even on the early returns, and the finally's
            // Close runs before that.
            using (SqlConnection conn = new SqlConnection(contentsql))
            {
                try
                {
                    conn.Open();
                    // Open either succeeds or throws, so the false branch is only a fallback; any
                    // exception ends in the catch below.
                    if (conn.State == ConnectionState.Open)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception ex)
                {

                    // DataSource comes from the parsed connection string, so the log names the
                    // server that failed.
                    LogHelper.WriteParmLog(ex.ToString(), "开打数据库连接失败：" + conn.DataSource, -1);
                    return false;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// 获取实例下所有数据库名字
        /// </summary>
        /// <param name="Server">地址IP</param>
        /// <param name="UserID">用户名</param>
        /// <param name="Password">密码</param>
        /// <returns></returns>
        public static ArrayList GetAllDataBase(string Server, string UserID, string Password)
        {
            try
            {
                ArrayList DatabseArray = new ArrayList();
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                builder.DataSource = Server;
                // Connects to master so the query works whatever user databases exist.
                builder.InitialCatalog = "master";
                builder.UserID = UserID;
                builder.Password = Password;
                SqlConnection conn = new System.Data.SqlClient.SqlConnection(builder.ConnectionString);
                DataTable dt = new DataTable();
                // dbid > 4 leaves out the first four databases, which on SQL Server are the
                // built-in system databases.
                SqlDataAdapter sda = new SqlDataAdapter("select name from master..sysdatabases where dbid > 4", conn);
                lock (sda)
                {
                    // Fill opens the closed connection itself and closes it again after reading.
                    sda.Fill(dt);

                }

                foreach (DataRow row in dt.Rows)
                {
                    DatabseArray.Add(row["name"]);
                }
                return DatabseArray;
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog(ex.ToString(), "获取所有数据库失败！", -1);
                // Callers get null, not an empty list, on any failure, so they must test for null.
                return null;
            }
        }

        #endregion

    }
}
