/*
 * Checks both databases by running add, update and delete SQL, then asserting through Query that
 * exactly one updated row remains. The question-bank test first sets the static PassValue.题库 and
 * finally checks that this file exists.
 */
using System;
using System.Data;
using System.IO;
using Xunit;

namespace MINERO
{
    /// <summary>
    /// 两个任务：用户数据库和题库上的添加、更新、删除、查询
    /// </summary>
    public class DatabaseTests
    {
        /// <summary>
        /// 用户数据库 user.mdb：Add、Update、Del 之后 Query 只剩被更新的那一行
        /// </summary>
        [Fact]
        public void 用户数据库增改删查()
        {
            Database_user user = new Database_user();
            user.Del("DROP TABLE IF EXISTS 用户");
            user.Add("CREATE TABLE 用户 (用户名 TEXT, 密码 TEXT)");
            user.Add("INSERT INTO 用户 VALUES ('admin', '123')");
            user.Add("INSERT INTO 用户 VALUES ('student', '456')");
            user.Update("UPDATE 用户 SET 密码 = '789' WHERE 用户名 = 'student'");
            user.Del("DELETE FROM 用户 WHERE 用户名 = 'admin'");

            DataTable wDataTable = user.Query("SELECT 用户名, 密码 FROM 用户");
            // Of the two rows, admin is deleted and student's password changes from 456 to 789.
            Assert.Single(wDataTable.Rows);
            Assert.Equal("student", wDataTable.Rows[0]["用户名"]);
            Assert.Equal("789", wDataTable.Rows[0]["密码"]);
        }

        /// <summary>
        /// 题库：记录写进 PassValue.题库 指定的文件
        /// </summary>
        [Fact]
        public void 题库增改删查()
        {
            // AppContext.BaseDirectory puts the file next to the test assembly.
            PassValue.题库 = Path.Combine(AppContext.BaseDirectory, "tiku.mdb");
            PassValue.DataMima = "mima";
            Database_tiku tiku = new Database_tiku();
            tiku.Del("DROP TABLE IF EXISTS 单选");
            tiku.Add("CREATE TABLE 单选 (编号 INTEGER, 答案 TEXT)");
            tiku.Add("INSERT INTO 单选 VALUES (1, 'A')");
            tiku.Add("INSERT INTO 单选 VALUES (2, 'B')");
            tiku.Update("UPDATE 单选 SET 答案 = 'C' WHERE 编号 = 1");
            tiku.Del("DELETE FROM 单选 WHERE 编号 = 2");

            DataTable myDataTable = tiku.Query("SELECT 编号, 答案 FROM 单选");
            Assert.Single(myDataTable.Rows);
            // A long literal is needed because boxed 1 as int would not equal an Int64 value.
            Assert.Equal(1L, myDataTable.Rows[0]["编号"]);
            Assert.Equal("C", myDataTable.Rows[0]["答案"]);
            Assert.True(File.Exists(PassValue.题库));
        }
    }
}
