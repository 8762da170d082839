/*
 * Declares the Word object-model COM interfaces that the .doc path uses. Documents opens a file,
 * and Window gives its active pane and view. View switches the layout and seeks into header and
 * footer stories, while Pane and Selection select and delete a story. Each interface is matched to
 * Word's by its Guid, TypeIdentifier marks it as an embedded equivalent type, and calls go through
 * the listed DispId numbers. Only the members declared here can be called.
 */
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("0002096C-0000-0000-C000-000000000046"), DefaultMember("Item"), TypeIdentifier]
    public interface Documents : IEnumerable
    {
        /// <summary>
        /// Arguments are passed positionally by the caller: FileName, ConfirmConversions and
        /// ReadOnly are first to third, OpenAndRepair is thirteenth and NoEncodingDialog is
        /// fifteenth, so this order must not change.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Microsoft.Office.Interop.Word.Document Open([MarshalAs(UnmanagedType.Struct), In] ref object FileName, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object ConfirmConversions, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object ReadOnly, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object AddToRecentFiles, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordDocument, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object PasswordTemplate, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Revert, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object WritePasswordDocument, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object WritePasswordTemplate, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object Format, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Encoding, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Visible, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object OpenAndRepair, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object DocumentDirection, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object NoEncodingDialog, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object XMLTransform);
    }

    [ComImport, Guid("00020960-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Pane
    {
        /// <summary>
        /// The selection in this pane is where WholeStory and Delete act.
        /// </summary>
        [DispId(3)]
        Microsoft.Office.Interop.Word.Selection Selection { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, TypeIdentifier, DefaultMember("Text"), Guid("00020975-0000-0000-C000-000000000046")]
    public interface Selection
    {
        [DispId(0)]
        string Text { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Unit and Count are optional; the caller omits them, so C# passes missing values and Word
        /// deletes the selection as it stands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7f)]
        int Delete([MarshalAs(UnmanagedType.Struct), Optional, In] ref object Unit, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Count);
        /// <summary>
        /// Expands the selection to the entire current story, such as the whole primary header
        /// after a seek.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20c)]
        void WholeStory();
    }

    [ComImport, Guid("000209A5-0000-0000-C000-000000000046"), DefaultMember("Type"), TypeIdentifier]
    public interface View
    {
        /// <summary>
        /// Set to wdPrintView before seeking.
        /// </summary>
        [DispId(0)]
        Microsoft.Office.Interop.Word.WdViewType Type { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In] set; }
        /// <summary>
        /// Moves the pane between the body and the header or footer stories.
        /// </summary>
        [DispId(0x1c)]
        Microsoft.Office.Interop.Word.WdSeekView SeekView { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] get; [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    [ComImport, TypeIdentifier, DefaultMember("Caption"), Guid("00020962-0000-0000-C000-000000000046")]
    public interface Window
    {
        /// <summary>
        /// Gives access to the pane's selection.
        /// </summary>
        [DispId(1)]
        Microsoft.Office.Interop.Word.Pane ActivePane { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0)]
        string Caption { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Gives the view whose Type and SeekView are changed.
        /// </summary>
        [DispId(14)]
        Microsoft.Office.Interop.Word.View View { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
