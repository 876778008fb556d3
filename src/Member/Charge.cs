namespace BRITEVEX.Member
{
    public class Charge : System.Windows.Forms.UserControl
    {
        
    }
}
