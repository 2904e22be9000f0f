using System.IO;

namespace Velvomex.Ohsheep.Database
{
    // Backs the save up, and restores it when it has been wiped.
    public static class PlayerWipeController
    {
        public static void PlayerBackUpAndRestore()
        {
            string backUpPath = DatabaseManager.SavePath + ".bak";
            if (File.Exists(DatabaseManager.SavePath))
            {
                File.Copy(DatabaseManager.SavePath, backUpPath, true);
            }
            else if (File.Exists(backUpPath))
            {
                File.Copy(backUpPath, DatabaseManager.SavePath);
            }
        }
    }
}
