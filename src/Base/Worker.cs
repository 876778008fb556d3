namespace BRITEVEX.Base
{
    public class Worker : System.Windows.Forms.UserControl
    {
        
    }
}
