using System;
using ALRATO;

namespace RemoveHeaders
{
    /// <summary>
    /// RemoveHeaders.exe &lt;file&gt; &lt;access code&gt;: clears the file's headers and footers and prints
    /// the result.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            DeleteWordHeader remover = new DeleteHeader();
            Console.WriteLine(remover.WORDRemoveHeadersFooters(args[0], args[1]));
        }
    }
}
