namespace BRITEVEX.Base
{
    public class Product : System.Windows.Forms.UserControl
    {
        public void LoadTree() { }
    }
}
