/*
 * Keeps the receipt title, phone and print count in static fields. Load fills them from the first
 * row of sys_info, and it throws if the table is empty or PrintReportNum is null.
 */
using System;
using System.Data;

namespace BRITEVEX
{
    /// <summary>
    /// The shop's receipt settings, read from sys_info at login.
    /// </summary>
    public static class SysInfo
    {
        public static string ReportTitle;
        public static string ReportTel;
        public static int PrintReportNum;

        public static void Load()
        {
            DataRow row = DB.GetSql("select * from sys_info").Rows[0];
            ReportTitle = row["ReportTitle"].ToString();
            ReportTel = row["ReportTel"].ToString();
            PrintReportNum = Convert.ToInt32(row["PrintReportNum"]);
        }
    }
}
