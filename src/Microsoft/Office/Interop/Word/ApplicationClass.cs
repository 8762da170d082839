namespace Microsoft.Office.Interop.Word
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Word's COM class. The CoClass attribute on Application makes new Application() create it,
    /// which starts Word through COM.
    /// </summary>
    [ComImport, Guid("000209FF-0000-0000-C000-000000000046")]
    public class ApplicationClass
    {
    }
}
