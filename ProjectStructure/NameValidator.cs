using System;
using Microsoft.CSharp;

namespace Utilities
{
    /// <summary>
    /// checks the names given to namespaces, classes and properties
    /// </summary>
    public static class NameValidator
    {
        private static readonly CSharpCodeProvider csharp = new CSharpCodeProvider();

        /// <summary>
        /// true when the name is a C# identifier that is not a keyword
        /// </summary>
        /// <param name="name"></param>
        /// <param name="error">why the name is refused</param>
        public static bool isValidClass(string name, out string error)
        {
            error = "";
            if (string.IsNullOrEmpty(name))
            {
                error = "A name is required";
                return false;
            }
            if (!char.IsLetter(name[0]) && name[0] != '_')
            {
                error = "A name must start with a letter or an underscore";
                return false;
            }
            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    error = "The character '" + c + "' is not allowed in a name";
                    return false;
                }
            }
            if (!csharp.IsValidIdentifier(name))
            {
                error = "\"" + name + "\" is a C# keyword";
                return false;
            }
            return true;
        }
    }
}
