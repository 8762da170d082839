/*
 * Declares the Word application and document COM interfaces and two enums for the .doc path.
 * Application is what the caller creates with new; its CoClass attribute sends that to
 * ApplicationClass, and _Application carries the Documents, Visible and Quit members used.
 * Document adds nothing to _Document, which supplies ActiveWindow, Save and Close. The enum values
 * travel to Word as numbers, so they must keep Word's numbering.
 */
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), TypeIdentifier]
    [DefaultMember("Name")]
    public interface _Application
    {
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(6)]
        Microsoft.Office.Interop.Word.Documents Documents { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The declared DispId 23 is the same number as 0x17 on the accessors.
        /// </summary>
        [DispId(23)]
        bool Visible { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// SaveChanges covers unsaved documents; the caller passes false after its own Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x451)]
        void Quit([Optional, MarshalAs(UnmanagedType.Struct), In] ref object SaveChanges, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object OriginalFormat, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object RouteDocument);
    }

    /// <summary>
    /// Shares _Application's Guid; the CoClass attribute is what makes new Word.Application()
    /// compile and start Word.
    /// </summary>
    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass)), TypeIdentifier]
    public interface Application : _Application
    {
    }

    [ComImport, Guid("0002096B-0000-0000-C000-000000000046"), TypeIdentifier]
    [DefaultMember("Name")]
    public interface _Document
    {
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x2a)]
        Microsoft.Office.Interop.Word.Window ActiveWindow { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x451), MethodImpl(MethodImplOptions.InternalCall)]
        void Close([Optional, MarshalAs(UnmanagedType.Struct), In] ref object SaveChanges, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object OriginalFormat, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object RouteDocument);
        /// <summary>
        /// Writes the document back to its own path.
        /// </summary>
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
    }

    [ComImport, Guid("0002096B-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Document : _Document
    {
    }

    /// <summary>
    /// There are no explicit values, so members count from 0: wdSeekMainDocument is 0,
    /// wdSeekPrimaryHeader is 1 and wdSeekPrimaryFooter is 4. Reordering them would change what
    /// Word receives.
    /// </summary>
    [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdSeekView")]
    public enum WdSeekView
    {
        wdSeekMainDocument,
        wdSeekPrimaryHeader,
        wdSeekFirstPageHeader,
        wdSeekEvenPagesHeader,
        wdSeekPrimaryFooter,
        wdSeekFirstPageFooter,
        wdSeekEvenPagesFooter,
        wdSeekFootnotes,
        wdSeekEndnotes,
        wdSeekCurrentPageHeader,
        wdSeekCurrentPageFooter
    }

    [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdViewType")]
    public enum WdViewType
    {
        /// <summary>
        /// Numbering starts at 1, so default(WdViewType) matches no member.
        /// </summary>
        wdNormalView = 1,
        wdOutlineView = 2,
        wdPrintView = 3,
        wdPrintPreview = 4,
        wdMasterView = 5,
        wdWebView = 6,
        wdReadingView = 7,
        wdConflictView = 8
    }
}
