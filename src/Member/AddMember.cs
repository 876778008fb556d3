namespace BRITEVEX.Member
{
    public class AddMember : System.Windows.Forms.UserControl
    {
        
    }
}
