using System.Collections.Generic;

namespace SerenityInduk
{
    /// <summary>
    /// Settings the program's start fills in: the "Default" and "eNotaris" connection strings, and
    /// the signed-in sessions that LoginLimit keeps, one per user.
    /// </summary>
    public static class Cfg
    {
        public static string KoneksiDefault { get; set; }

        public static string KoneksieNotaris { get; set; }

        public static List<UserLogin> ListUserLogin = new();
    }
}
