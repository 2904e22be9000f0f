/*
 * Saves timestamps as key=value lines under the persistent data folder, rewriting the whole file
 * on every call.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Velvomex.Ohsheep.Database
{
    // The player's save: one text file of key=value lines.
    public static class DatabaseManager
    {
        public static string SavePath => Path.Combine(Application.persistentDataPath, "player.db");

        public static void SetTime(string key, DateTime time)
        {
            var lines = File.Exists(SavePath) ? File.ReadAllLines(SavePath) : [];
            // Drops earlier lines for this key, then appends it in round-trip format.
            File.WriteAllLines(SavePath, lines.Where(line => !line.StartsWith(key + "=")).Append(key + "=" + time.ToString("o")));
        }
    }
}
