namespace BRITEVEX
{
    public class Lock : System.Windows.Forms.Form
    {
        
    }
}
