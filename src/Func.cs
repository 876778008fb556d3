using System.IO;
using System.Windows.Forms;

namespace BRITEVEX
{
    public static class Func
    {
        /// <summary>
        /// Copies the chosen picture into the Photo folder beside the program, under the new name.
        /// </summary>
        public static void UploadPhoto(string newName, string sourcePath)
        {
            string folder = Path.Combine(Application.StartupPath, "Photo");
            Directory.CreateDirectory(folder);
            File.Copy(sourcePath, Path.Combine(folder, newName), true);
        }
    }
}
