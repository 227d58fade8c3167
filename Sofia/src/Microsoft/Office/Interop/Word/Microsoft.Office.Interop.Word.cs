/*
 * Declares the Word COM interfaces the program calls, each tied to its COM interface by the Guid
 * attribute and listing only the members in use. Calls go through the runtime's COM interop.
 * Strings cross as BSTRs, the arguments of Open cross as VARIANTs, and FormFields is walked with
 * foreach through the enum-variant marshaler. TypeIdentifier lets the runtime treat each interface
 * as equivalent to any other declaration carrying the same GUID.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A single form field of a Word document. Its default member is Type, whose DispId 0 is the
    /// COM default-value slot, so reading the object late-bound without a member name returns the
    /// field type.
    /// </summary>
    [Guid("00020928-0000-0000-C000-000000000046"), ComImport]
    [TypeIdentifier]
    [DefaultMember("Type")]
    public interface FormField
    {
        [DispId(0)]
        Microsoft.Office.Interop.Word.WdFieldType Type { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0)]get; }
        /// <summary>
        /// Name is read and written as a BSTR, and the setter only passes the string in.
        /// </summary>
        [DispId(2)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get; [MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set; }
        /// <summary>
        /// Result is also a BSTR in both directions, and DispId 10 is the dispatch slot the runtime
        /// uses for it.
        /// </summary>
        [DispId(10)]
        string Result { [MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get; [MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set; }

    }
    /// <summary>
    /// The collection of open documents, of which only Open is declared here; enumeration comes
    /// from IEnumerable.
    /// </summary>
    [Guid("0002096C-0000-0000-C000-000000000046"), ComImport]
    [TypeIdentifier]
    [DefaultMember("Item")]
    public interface Documents : System.Collections.IEnumerable
    {
        /// <summary>
        /// Every argument is a ref object marshaled as a VARIANT, so callers pass boxed values by
        /// reference. FileName is required, and the Optional ones can be left as a missing value so
        /// Word applies its own default.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        Microsoft.Office.Interop.Word.Document Open([In, MarshalAs(UnmanagedType.Struct)] ref object FileName,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ConfirmConversions,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ReadOnly,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordDocument,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordTemplate,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Revert,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordDocument,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordTemplate,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Format,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Encoding,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Visible,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OpenAndRepair,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object DocumentDirection,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object NoEncodingDialog,
                                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object XMLTransform);
    }

    [Guid("00020929-0000-0000-C000-000000000046"), ComImport]
    [TypeIdentifier]
    [DefaultMember("Item")]
    public interface FormFields : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM slot for a collection's enumerator. The custom marshaler
        /// wraps the IEnumVARIANT that Word returns in an IEnumerator, which is what lets foreach
        /// iterate the form fields.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		System.Collections.IEnumerator GetEnumerator();
    }
}
