/*
 * Holds program-wide values as public static string fields of PassValue, so any code can read or
 * overwrite them without creating an instance. Every field, counts and scores included, is a
 * string. Most start empty, while 总分, 错误分值 and 导出答案 start as "0". Nothing here orders or guards
 * access, so the last assignment wins.
 */
namespace MINERO
{
    public class PassValue
    {
        /// <summary>
        /// 系统简称
        /// </summary>
        public static string 系统简称 = "TORRAREL";
        /// <summary>
        /// 系统全称
        /// </summary>
        public static string 系统全称 = "WAM学习考试系统";

        /// <summary>
        /// 版本号
        /// </summary>
        public static string 版本号 = "V 2.0.140714";

        /// <summary>
        /// 作为是否是注册版的判断
        /// </summary>
        public static string 注册版 = "0";

        public static string tiku = "";
        public static string users = "";
        public static string PassWord = "";
        public static string quanxian = "";
        public static string LoginTime = "";
        public static string 题库 = "";
        public static string DataMima = "";
        public static string UserMima = "";

        public static string Path = "";

        public static string flag = "";

        public static string 练习时间 = "";
        public static string CellValue = "";
        public static string 详细页面 = "";

        /// <summary>
        /// Practice counts for each question type are kept as text, and int.Parse throws on the
        /// empty default, so check for empty before converting.
        /// </summary>
        public static string 练习单选数目 = "";
        public static string 练习多选数目 = "";
        public static string 练习判断数目 = "";
        public static string 练习填空数目 = "";
        public static string 练习简答数目 = "";
        public static string 练习计算数目 = "";
        public static string 练习分析论述数目 = "";

        public static string 试题名称 = "";
        public static string 试题说明 = "";
        public static string 考试时长 = "";
        public static string 总分 = "0";
        public static string 日期 = "";

        /// <summary>
        /// Each exam question type has a count field and a value field side by side. Nothing here
        /// ties 总分 to them, so it stays "0" until something assigns it.
        /// </summary>
        public static string 单选数目 = "";
        public static string 单选分值 = "";
        public static string 多选数目 = "";
        public static string 多选分值 = "";
        public static string 判断数目 = "";
        public static string 判断分值 = "";
        public static string 填空数目 = "";
        public static string 填空分值 = "";
        public static string 简答数目 = "";
        public static string 简答分值 = "";
        public static string 计算数目 = "";
        public static string 计算分值 = "";
        public static string 分析论述数目 = "";
        public static string 分析论述分值 = "";
        public static string 错误分值 = "0";
        public static string 导出答案 = "0";
        public static string 图片地址 = "";
        /// <summary>
        /// These address fields start empty, and no default location is supplied here.
        /// </summary>
        public static string 软件更新地址 = "";
        public static string 题库更新地址 = "";
        public static string 网络考试地址 = "";
        public static string 网络试题地址 = "";
    }
}
