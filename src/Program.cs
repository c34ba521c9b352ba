/*
 * Calls both mdlCommon registry writers and prints each returned string in quotes.
 */
namespace Xam14T_S {
    using System;

    internal static class Program {
        public static void Main(string[] args) {
            // Exactly "true" as first argument enables; otherwise false.
            bool bEnabled = args.Length > 0 && args[0] == "true";
            Console.WriteLine("WriteRegistToDo: \"" + mdlCommon.WriteRegistToDo() + "\"");
            Console.WriteLine("WriteRegistSearchNendo: \"" + mdlCommon.WriteRegistSearchNendo(ref bEnabled) + "\"");
        }
    }
}
