/*
 * Loads a word list from the config folder into a shared static array; if the file is missing or
 * reading throws, the array keeps its earlier contents.
 */
using System;
using System.IO;
using CommonResource;

namespace PathCamEditor
{
    public class WordDictionary
    {
        /// <summary>
        /// Starts empty so readers get no null before loading.
        /// </summary>
        public static string[] WordArray { get; private set; } = Array.Empty<string>();

        public static void LoadDictionary()
        {
            try
            {
                string path = Path.Combine(Paths.CfgPath, "WordsEng.dic");
                if (File.Exists(path))
                {
                    WordArray = File.ReadAllLines(path);
                }
            }
            catch
            {
                // ignore
            }
        }
    }
}
