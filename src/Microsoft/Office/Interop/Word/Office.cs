/*
 * Declares embedded COM interop types for the part of the Word object model that GenerateWord
 * uses. Application leads to Documents and ActiveWindow, a Document leads to its Paragraphs and
 * Content, each Paragraph leads to a Range, and a Range or Selection leads to Font and
 * ParagraphFormat. Each interface is marked ComImport and TypeIdentifier with a Guid, so the
 * runtime matches it to Word's own type by that identity. Member bodies are supplied by the
 * runtime, which forwards each call to the COM object, and DispId gives each member its dispatch
 * identifier. Strings cross as BSTR, object arguments as VARIANT and returned objects as interface
 * pointers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Members take implicit values from zero, so wdLineSpaceSingle is 0, wdLineSpace1pt5 is 1 and
    /// wdLineSpaceMultiple is 5; that integer is what reaches Word when LineSpacingRule is set.
    /// </summary>
    [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdLineSpacing")]
    public enum WdLineSpacing
    {
        wdLineSpaceSingle,
        wdLineSpace1pt5,
        wdLineSpaceDouble,
        wdLineSpaceAtLeast,
        wdLineSpaceExactly,
        wdLineSpaceMultiple,
    }

    /// <summary>
    /// The values run 0 to 5 implicitly, then wdAlignParagraphJustifyHi is fixed at 7, so 6 is
    /// unused and the last two members become 8 and 9.
    /// </summary>
    [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdParagraphAlignment")]
    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft,
        wdAlignParagraphCenter,
        wdAlignParagraphRight,
        wdAlignParagraphJustify,
        wdAlignParagraphDistribute,
        wdAlignParagraphJustifyMed,
        wdAlignParagraphJustifyHi = 7,
        wdAlignParagraphJustifyLow,
        wdAlignParagraphThaiJustify,
    }

    /// <summary>
    /// DefaultMember together with DispId 0 makes Range the paragraph's default value; GenerateWord
    /// reads it to set text, font and alignment.
    /// </summary>
    [ComImport, DefaultMember("Range"), TypeIdentifier, Guid("00020957-0000-0000-C000-000000000046")]
    public interface Paragraph
    {
        [DispId(0)]
        Range Range { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("00020958-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Paragraphs : IEnumerable
    {
        /// <summary>
        /// The optional ref object is marshaled as a VARIANT; GenerateWord passes Missing.Value and
        /// then treats the paragraph at index Count as the one just added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Paragraph Add([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Range);
        /// <summary>
        /// The indexer is the collection's default member and takes a 1-based index, so Count names
        /// the last paragraph and 0 names none.
        /// </summary>
        [DispId(0)]
        Paragraph this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)] get; }
    }

    [ComImport, DefaultMember("Text"), TypeIdentifier, Guid("0002095E-0000-0000-C000-000000000046")]
    public interface Range
    {
        /// <summary>
        /// Text is the default member; setting it replaces the range's contents, which is how each
        /// item paragraph is filled in one call.
        /// </summary>
        [DispId(0)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }

        /// <summary>
        /// Font and ParagraphFormat come back as interface pointers, so setting their properties
        /// changes this range's formatting directly.
        /// </summary>
        [DispId(5)]
        Font Font { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)] [param: MarshalAs(UnmanagedType.Interface)] [param: In] set; }

        /// <summary>
        /// Select makes this range the active window's selection, which the Selection members then
        /// act on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(65535)]
        void Select();
        /// <summary>
        /// InsertAfter extends the range with the text instead of replacing it, unlike setting
        /// Text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(104)]
        void InsertAfter([In, MarshalAs(UnmanagedType.BStr)] string Text);

        [DispId(1102)]
        ParagraphFormat ParagraphFormat { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1102)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1102)] [param: MarshalAs(UnmanagedType.Interface)] [param: In] set; }
    }

    [ComImport, TypeIdentifier, Guid("00020962-0000-0000-C000-000000000046"), DefaultMember("Caption")]
    public interface Window
    {
        [DispId(0)]
        string Caption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }

        /// <summary>
        /// GenerateWord formats the whole document through this selection after selecting Content.
        /// </summary>
        [DispId(4)]
        Selection Selection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("00020975-0000-0000-C000-000000000046"), DefaultMember("Text"), TypeIdentifier]
    public interface Selection
    {
        /// <summary>
        /// Selection repeats Range's Text, Font and ParagraphFormat with the same dispatch
        /// identifiers, so formatting code reads the same on either.
        /// </summary>
        [DispId(0)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }

        [DispId(5)]
        Font Font { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)] [param: MarshalAs(UnmanagedType.Interface)] [param: In] set; }

        [DispId(1102)]
        ParagraphFormat ParagraphFormat { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1102)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1102)] [param: MarshalAs(UnmanagedType.Interface)] [param: In] set; }
    }

    /// <summary>
    /// Application below derives from this interface with the same Guid, so the members declared
    /// here are the ones callers reach through it.
    /// </summary>
    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Name")]
    public interface _Application
    {
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(4)]
        Window ActiveWindow { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(6)]
        Documents Documents { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// GenerateWord sets Visible to false so that the automated instance shows no window.
        /// </summary>
        [DispId(23)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(23)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(23)] [param: In] set; }

        /// <summary>
        /// Quit takes three optional VARIANT arguments by ref and ends the Word instance, so it is
        /// the last call made on an Application.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x451)]
        void Quit([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object RouteDocument);
    }

    [ComImport, Guid("0002096B-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Name")]
    public interface _Document
    {
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Close and SaveAs follow the same optional ref VARIANT pattern; C# lets COM callers pass
        /// arguments here without ref, which is how a plain string file name and Missing.Value are
        /// passed directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x451)]
        void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object RouteDocument);
        /// <summary>
        /// Of the sixteen arguments only FileName is supplied by GenerateWord; every other one is
        /// Missing.Value, so Word applies its defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x178)]
        void SaveAs([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LockComments, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object EmbedTrueTypeFonts, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveNativePictureFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveFormsData, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveAsAOCELetter, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Encoding, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object InsertLineBreaks, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AllowSubstitutions, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LineEnding, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddBiDiMarks);

        /// <summary>
        /// GenerateWord fetches Paragraphs again before each Add.
        /// </summary>
        [DispId(0x10)]
        Paragraphs Paragraphs { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x10)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Content is the range for the whole document, which is selected before the final
        /// formatting.
        /// </summary>
        [DispId(0x29)]
        Range Content { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x29)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("00020952-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Name")]
    public interface Font
    {
        /// <summary>
        /// Bold is an int rather than a bool; GenerateWord writes 1 to turn it on and 0 to turn it
        /// off.
        /// </summary>
        [DispId(130)]
        int Bold { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(130)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(130)] [param: In] set; }

        /// <summary>
        /// Size is a float in points; GenerateWord sets 12.
        /// </summary>
        [DispId(141)]
        float Size { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(141)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(141)] [param: In] set; }

        /// <summary>
        /// Name sets the typeface for the text that this Font belongs to.
        /// </summary>
        [DispId(142)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(142)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(142)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }
    }

    [ComImport, Guid("00020953-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface ParagraphFormat
    {
        /// <summary>
        /// Alignment and LineSpacingRule carry the enum values declared above as their integers.
        /// </summary>
        [DispId(101)]
        WdParagraphAlignment Alignment { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(101)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(101)] [param: In] set; }

        [DispId(110)]
        WdLineSpacing LineSpacingRule { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(110)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(110)] [param: In] set; }
    }

    /// <summary>
    /// The CoClass makes `new Application()` create ApplicationClass, the stand-in for Word in
    /// stubs/Word.
    /// </summary>
    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), TypeIdentifier, CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    /// <summary>
    /// Document adds nothing to _Document and shares its Guid; it is the type that Documents.Add
    /// returns and GenerateWord holds.
    /// </summary>
    [ComImport, Guid("0002096B-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Document : _Document
    {
    }

    [ComImport, TypeIdentifier, Guid("0002096C-0000-0000-C000-000000000046"), DefaultMember("Item")]
    public interface Documents : IEnumerable
    {
        /// <summary>
        /// Add creates a new document; with all four optional arguments as Missing.Value, Word
        /// applies its defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document Add([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Template, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object NewTemplate, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object DocumentType, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Visible);
    }
}
