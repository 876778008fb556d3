namespace BRITEVEX.Sys
{
    public class Operator : System.Windows.Forms.UserControl
    {
        public void LoadDgv() { }
    }
}
