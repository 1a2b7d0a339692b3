/*
 * Runs caller-supplied SQL text against the password-protected Jet database file user.mdb in the
 * application's base directory. Query fills and returns a DataTable, while Add, Update and Del
 * each execute a statement that returns no rows. Every call builds its own OleDbConnection from
 * the shared connection string, so no connection state carries between calls and they need no
 * particular order.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace MINERO
{
    public class Database_user
    {
        //连接对象
        public DbConnection Connection = null;
        //字符串
        private string sConnectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\user.mdb;jet OleDB:Database Password=" + PassValue.UserMima;




        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="sSQL">SQL语句</param>
        /// <returns>返回查询结果</returns>
        public DataTable Query(String sSQL)
        {
            DbConnection wConnection = new OleDbConnection(sConnectString);
            DbCommand wCommand = new OleDbCommand();
            wCommand.Connection = wConnection;
            wCommand.CommandType = CommandType.Text;
            wCommand.CommandText = sSQL;
            DbDataAdapter wDataAdapter = new OleDbDataAdapter();
            wDataAdapter.SelectCommand = wCommand;
            DataTable wDataTable = new DataTable();
            // Fill opens the still-closed connection itself and closes it afterwards, which is why
            // Query never calls Open; a query matching nothing still returns a DataTable with zero
            // rows.
            wDataAdapter.Fill(wDataTable);
            wConnection.Close();

            return wDataTable;
        }

        /// <summary>
        /// 添加方法
        /// </summary>
        /// <param name="sSQL">SQL语句</param>
        public void Add(String sSQL)
        {
            DbConnection wConnection = new OleDbConnection(sConnectString);
            // The connection must be open before ExecuteNonQuery runs, unlike the adapter path in
            // Query.
            wConnection.Open();
            DbCommand wCommand = new OleDbCommand();
            wCommand.Connection = wConnection;
            wCommand.CommandType = CommandType.Text;
            wCommand.CommandText = sSQL;
            // The affected-row count is discarded, so a statement matching no rows finishes
            // without any signal.
            wCommand.ExecuteNonQuery();
            wConnection.Close();
        }
        /// <summary>
        /// 更新方法
        /// </summary>
        /// <param name="sSQL">SQL语句</param>
        public void Update(String sSQL)
        {
            DbConnection wConnection = new OleDbConnection(sConnectString);
            wConnection.Open();
            DbCommand wCommand = new OleDbCommand();
            wCommand.Connection = wConnection;
            wCommand.CommandType = CommandType.Text;
            wCommand.CommandText = sSQL;
            // Same steps as Add; only the caller's SQL makes this an update.
            wCommand.ExecuteNonQuery();
            wConnection.Close();
        }
        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="sSQL">SQL语句</param>
        public void Del(String sSQL)
        {
            DbConnection wConnection = new OleDbConnection(sConnectString);
            wConnection.Open();
            DbCommand wCommand = new OleDbCommand();
            wCommand.Connection = wConnection;
            wCommand.CommandType = CommandType.Text;
            wCommand.CommandText = sSQL;
            // Same steps as Add; only the caller's SQL makes this a delete.
            wCommand.ExecuteNonQuery();
            wConnection.Close();
        }


    }
}
