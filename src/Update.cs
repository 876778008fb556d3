namespace BRITEVEX
{
    public class Update : System.Windows.Forms.UserControl
    {
        
    }
}
