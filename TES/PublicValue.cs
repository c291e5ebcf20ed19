using System;
using System.Data;
using System.IO;

namespace TES
{
    /// <summary>
    /// 全局变量：登录用户、数据库连接、设置和各窗口之间传递的值
    /// </summary>
    public static class PublicValue
    {
        //数据库连接
        public static string Server, User, Pw, Database;
        //中转站网址
        public static string TransferAddress;
        //登录用户
        public static string usename, truename, function, ver;
        //设置：天数,a,b,c,d,1,刷新分钟,工号,打印机
        public static string basicparameter, viewday, refresh, jobnumber, print;
        //主窗口当前订单
        public static int rowindex;
        public static string SaleNo, PONum, POFlow, POApply, COM, Custom;
        //送货单打印
        public static string[,] PrintArray;
        public static int pagecount, TotalPage, CurrentNum;
        public static string ExcelFile;
        //客户组(class, value)和客户(bx#, mc, jsr)
        public static DataTable classdt = new DataTable(), khdt = new DataTable();
        public static string ClassName;

        /// <summary>
        /// Reads the settings file (one "name=value" a line, names as the fields above), then takes
        /// days, refresh, job number and printer from basicparameter (fields 0, 6, 7, 8).
        /// </summary>
        public static void Load(string file)
        {
            foreach (string line in File.ReadAllLines(file))
            {
                string[] pair = line.Split(new[] { '=' }, 2);
                if (pair.Length == 2)
                {
                    typeof(PublicValue).GetField(pair[0].Trim()).SetValue(null, pair[1].Trim());
                }
            }
            string[] arr = basicparameter.Split(',');
            viewday = arr[0];
            refresh = arr[6];
            jobnumber = arr[7];
            print = arr[8];
        }
    }
}
