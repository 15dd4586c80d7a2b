using System;
using System.IO;

namespace CommonResource
{
    public static class Paths
    {
        // Configuration files (word lists) live in a Cfg folder beside the program.
        public static string CfgPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cfg");
    }
}
