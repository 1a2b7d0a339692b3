/*
 * Runs one sequence of SQL strings against two databases and prints what is left in each. The
 * first is the question bank, whose file path is stored in the static PassValue.题库. The second is
 * the user database. Query returns a DataTable that Print walks row by row.
 */
using System;
using System.Data;
using System.IO;

namespace MINERO
{
    /// <summary>
    /// 示例：在题库和用户数据库上各建表、添加、更新、删除，再查询剩下的记录
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            //题库文件放在当前目录
            PassValue.题库 = Path.Combine(Environment.CurrentDirectory, "tiku.mdb");
            // PassValue.题库 is static, so the path is in place before this object is created or
            // used.
            Database_tiku tiku = new Database_tiku();
            // Dropping first lets a rerun recreate the table without key clashes on 编号 1 and 2.
            tiku.Del("DROP TABLE IF EXISTS 单选");
            tiku.Add("CREATE TABLE 单选 (编号 INTEGER PRIMARY KEY, 题目 TEXT, 答案 TEXT)");
            tiku.Add("INSERT INTO 单选 (编号, 题目, 答案) VALUES (1, '1+1=?', 'A')");
            tiku.Add("INSERT INTO 单选 (编号, 题目, 答案) VALUES (2, '2+2=?', 'B')");
            tiku.Update("UPDATE 单选 SET 答案 = 'C' WHERE 编号 = 1");
            tiku.Del("DELETE FROM 单选 WHERE 编号 = 2");
            // After the update and delete only row 1 remains, printed as "  1 | 1+1=? | C".
            Print("题库 " + PassValue.题库, tiku.Query("SELECT * FROM 单选"));

            Database_user user = new Database_user();
            user.Del("DROP TABLE IF EXISTS 用户");
            user.Add("CREATE TABLE 用户 (用户名 TEXT PRIMARY KEY, 密码 TEXT, 权限 TEXT)");
            user.Add("INSERT INTO 用户 (用户名, 密码, 权限) VALUES ('admin', '123', '管理员')");
            user.Add("INSERT INTO 用户 (用户名, 密码, 权限) VALUES ('student', '456', '学生')");
            user.Update("UPDATE 用户 SET 密码 = '789' WHERE 用户名 = 'student'");
            user.Del("DELETE FROM 用户 WHERE 用户名 = 'admin'");
            // Only student is left, with password 789.
            Print("用户数据库 user.mdb", user.Query("SELECT * FROM 用户"));
        }

        /// <summary>
        /// 打印表中剩下的记录
        /// </summary>
        private static void Print(string sTitle, DataTable wDataTable)
        {
            Console.WriteLine(sTitle + "：");
            foreach (DataRow wRow in wDataTable.Rows)
            {
                // ItemArray holds the row's values in column order.
                Console.WriteLine("  " + string.Join(" | ", wRow.ItemArray));
            }
        }
    }
}
