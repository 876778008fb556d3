using System.Reflection;

namespace BRITEVEX
{
    /// <summary>
    /// What the whole program shares: the logged-in operator, the edition and the open windows.
    /// </summary>
    public static class Global
    {
        public static string userno;
        public static string orgname;
        public static string type = "单机版V";
        public static string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        public static MainForm2 mainform2;
        public static Login Form_Login;
    }
}
