namespace Lang.Example {
    using System;
    using System.Reflection;
    
    
    /// <summary>
    ///   Prints, for each name on the command line, the name and LP's text for it, read through
    ///   LP's own property of that name. A name that LP has no text property for is unknown.
    /// </summary>
    internal static class Program {
        
        private static void Main(string[] args) {
            foreach (string name in args) {
                PropertyInfo property = typeof(LP).GetProperty(name, BindingFlags.Public | BindingFlags.Static);
                if (property != null && property.PropertyType == typeof(string)) {
                    Console.WriteLine(name + ": " + property.GetValue(null));
                }
                else {
                    Console.WriteLine(name + ": unknown");
                }
            }
        }
    }
}
