using System;
using System.Data;
using System.Windows.Forms;

namespace BRITEVEX
{
    /// <summary>
    /// Fills the program's lists from the database and writes the operator's log. The lists give
    /// their ids as text, as the screens select them by string.
    /// </summary>
    public static class DataBind
    {
        public static void UserExitLog()
        {
            DB.ExecuteNonQuery("insert into sys_log(admin_id,action,logtime) values(?,?,?)", Global.userno, "退出", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        public static void CmbOrg(ComboBox cmb)
        {
            Bind(cmb, DB.GetSql("select cast(orgid as text) as id, orgname as name from b_org order by orgid"));
        }

        public static void CmbRole(ComboBox cmb)
        {
            Bind(cmb, DB.GetSql("select cast(roleid as text) as id, rolename as name from sys_role order by roleid"));
        }

        /// <summary>
        /// The staff of one organisation.
        /// </summary>
        public static void CmbWorker2(ComboBox cmb, string org)
        {
            Bind(cmb, DB.GetSql("select cast(workid as text) as id, workname as name from b_worker where org=? order by workid", org));
        }

        private static void Bind(ComboBox cmb, DataTable dt)
        {
            cmb.DisplayMember = "name";
            cmb.ValueMember = "id";
            cmb.DataSource = dt;
        }
    }
}
