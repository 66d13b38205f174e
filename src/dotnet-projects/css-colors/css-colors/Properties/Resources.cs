/*
 * Reads an XML document embedded in the assembly and returns its full text as a string, opening
 * the resource again on each access.
 */
using System.IO;

namespace CSSColors.Properties
{
    internal static class Resources
    {
        internal static string csscolors
        {
            get
            {
                // If no embedded resource has this name, the stream is null and the StreamReader
                // constructor throws ArgumentNullException; disposing the reader also closes the
                // stream.
                using (StreamReader reader = new StreamReader(typeof(Resources).Assembly.GetManifestResourceStream("CSSColors.Resources.csscolors.xml")))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
