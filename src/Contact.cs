namespace BRITEVEX
{
    public class Contact : System.Windows.Forms.UserControl
    {
        
    }
}
