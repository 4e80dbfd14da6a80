/*
 * Prints the localized application name and description, then the resource text for each key given
 * after the culture argument.
 */
namespace PackageManager {
    using System;
    using System.Globalization;

    internal static class Program {
        private static void Main(string[] args) {
            if (args.Length > 0) {
                Strings.Culture = new CultureInfo(args[0]);
            }
            Console.WriteLine(Strings.strAppName);
            Console.WriteLine(Strings.strAppDescription);
            // Index 0 holds the culture name, so keys start at 1.
            for (int i = 1; i < args.Length; i++) {
                Console.WriteLine(args[i] + " = " + Strings.ResourceManager.GetString(args[i], Strings.Culture));
            }
        }
    }
}
