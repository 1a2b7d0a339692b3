/*
 * Runs caller-supplied SQL text against a Jet OLE DB database whose file path and password come
 * from PassValue.题库 and PassValue.DataMima. Each method builds its own OleDbConnection from the
 * connection string, wraps the text in a command, runs it and closes the connection, so no
 * connection is kept between calls. Query returns rows as a DataTable, while Add, Update and Del
 * run the text as a non-query and return nothing. The connection string is built when an instance
 * is created, so later changes to PassValue reach only new instances.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.Common;

namespace MINERO
{
    public class Database_tiku
    {
        public DbConnection Connection;

        public DataTable Query(string sSQL)
        {
            DbConnection Connection = new OleDbConnection(sConnectString);    //第1步：建立1个数据库连接对象Connection
            DbCommand cmd = new OleDbCommand();       //第2步：创建cmd对象
            cmd.Connection = Connection;              //cmd对象的属性Connection设置为数据库连接对象cnn对象的连接字符串
            cmd.CommandType = CommandType.Text;       //确定cmd对象执行的查询方式
            cmd.CommandText = sSQL;                   //传入SQL语句

            DbDataAdapter Adapter = new OleDbDataAdapter();                   //第3步：创建适配器类Adapter对象
            Adapter.SelectCommand = cmd;                                                //将cmd对象赋予适配器
            DataTable myDataTable = new DataTable();                                   //给表格变量申请内存空间
            // Fill opens the connection itself because it was left closed, and closes it again
            // when done, so the Close below finds it already closed; a query matching no rows
            // yields a table with columns but no rows.
            Adapter.Fill(myDataTable);                                                   //调用Adapter对象的Fill方法                                             
            Connection.Close();          //关闭数据库的连接

            return myDataTable;         //返回结果集
        }



        //添加记录
        public void Add(string sSQL)
        {
            DbConnection Connection = new OleDbConnection(sConnectString);    //第1步：建立1个数据库连接对象Connection
            // ExecuteNonQuery needs an open connection, unlike Fill in Query, so it is opened by
            // hand here.
            Connection.Open();

            DbCommand cmd = new OleDbCommand();       //创建cmd对象
            cmd.Connection = Connection;              //cmd对象的属性Connection设置为数据库连接对象cnn对象的连接字符串
            cmd.CommandType = CommandType.Text;       //确定cmd对象执行的查询方式
            cmd.CommandText = sSQL;                   //传入SQL语句

            // The affected-row count it returns is discarded, so callers cannot tell whether any
            // row matched.
            cmd.ExecuteNonQuery();      //用cmd的ExecuteNonQuery方法,执行SQL语句
            Connection.Close();         //关闭数据库的连接

        }


        /// <summary>
        /// Same body as Add and Del; the three differ only by name, and any statement text runs
        /// unchanged in each.
        /// </summary>
        public void Update(string sSQL)
        {
            DbConnection Connection = new OleDbConnection(sConnectString);    //第1步：建立1个数据库连接对象Connection
            Connection.Open();

            DbCommand cmd = new OleDbCommand();       //创建cmd对象
            cmd.Connection = Connection;              //cmd对象的属性Connection设置为数据库连接对象cnn对象的连接字符串
            cmd.CommandType = CommandType.Text;       //确定cmd对象执行的查询方式
            cmd.CommandText = sSQL;                   //传入SQL语句

            cmd.ExecuteNonQuery();      //用cmd的ExecuteNonQuery方法,执行SQL语句
            Connection.Close();         //关闭数据库的连接

        }

        public void Del(string sSQL)
        {
            DbConnection Connection = new OleDbConnection(sConnectString);    //第1步：建立1个数据库连接对象Connection
            Connection.Open();

            DbCommand cmd = new OleDbCommand();       //创建cmd对象
            cmd.Connection = Connection;              //cmd对象的属性Connection设置为数据库连接对象cnn对象的连接字符串
            cmd.CommandType = CommandType.Text;       //确定cmd对象执行的查询方式
            cmd.CommandText = sSQL;                   //传入SQL语句

            cmd.ExecuteNonQuery();      //用cmd的ExecuteNonQuery方法,执行SQL语句
            Connection.Close();         //关闭数据库的连接

        }




        //数据库访问地址
        private string sConnectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + PassValue.题库 + ";jet OleDB:Database Password=" + PassValue.DataMima + "";



    }
}
