/*
 * Saves a user name and password as two plain lines in login.txt in the working directory and
 * reads them back, giving two empty strings when no file exists.
 */
using System;
using System.IO;

public static class Settings
{
    const string path = "login.txt";

    public static void GetUserLogin(out string user, out string pw)
    {
        string[] lines = File.Exists(path) ? File.ReadAllLines(path) : new[] { String.Empty, String.Empty };
        user = lines[0];
        pw = lines[1];
    }

    public static void SetUserLogin(string user, string pw)
    {
        File.WriteAllLines(path, new[] { user, pw });
        if (!OperatingSystem.IsWindows())
        {
            // Outside Windows, limits the file to owner read and write.
            File.SetUnixFileMode(path, UnixFileMode.UserRead | UnixFileMode.UserWrite);
        }
    }
}
