// A stand-in for Microsoft Word, compiled in place of Word's COM class where Word can't run (off
// Windows). It is no rebuild of Word: it does just what the component asks of Word, on Word
// documents held in the Open XML format, through the Open XML SDK. A binary Word 97-2003 file
// makes Open throw.
namespace Microsoft.Office.Interop.Word
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using W = DocumentFormat.OpenXml.Wordprocessing;

    public class ApplicationClass : Application, Documents
    {
        readonly List<OpenDocument> documents = new List<OpenDocument>();

        public string Name { get; }
        public Documents Documents { get { return this; } }
        public bool Visible { get; set; }

        /// <summary>
        /// Opens the package whatever its file name, editable unless ReadOnly is true, with
        /// autosave off; the other arguments are not used.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            WordprocessingDocument package = WordprocessingDocument.Open((string)FileName, !true.Equals(ReadOnly), new OpenSettings { AutoSave = false });
            OpenDocument document = new OpenDocument(package, documents);
            documents.Add(document);
            return document;
        }

        public IEnumerator GetEnumerator()
        {
            return documents.GetEnumerator();
        }

        /// <summary>
        /// Closes the documents still open.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (OpenDocument document in documents.ToArray())
            {
                document.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
            }
        }
    }

    /// <summary>
    /// An open document, which also plays its window, view, pane and selection.
    /// </summary>
    class OpenDocument : Document, Window, View, Pane, Selection
    {
        readonly WordprocessingDocument package;
        readonly List<OpenDocument> documents;
        // The story that WholeStory selected, or null.
        OpenXmlElement selected;

        public OpenDocument(WordprocessingDocument package, List<OpenDocument> documents)
        {
            this.package = package;
            this.documents = documents;
        }

        public string Name { get; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public Window ActiveWindow { get { return this; } }
        public View View { get { return this; } }
        public Pane ActivePane { get { return this; } }
        public Selection Selection { get { return this; } }
        public WdViewType Type { get; set; }
        public WdSeekView SeekView { get; set; }

        /// <summary>
        /// Selects the story that SeekView names: the body, or the primary header or footer of the
        /// first section, which is its reference of type default or of no type. Where there is
        /// none, nothing is selected.
        /// </summary>
        public void WholeStory()
        {
            MainDocumentPart main = package.MainDocumentPart;
            W.Body body = main.Document.Body;
            W.SectionProperties first = body.Descendants<W.SectionProperties>().FirstOrDefault();
            bool header = SeekView == WdSeekView.wdSeekPrimaryHeader;
            selected = null;
            if (SeekView == WdSeekView.wdSeekMainDocument)
            {
                selected = body;
            }
            else if (first != null && (header || SeekView == WdSeekView.wdSeekPrimaryFooter))
            {
                W.HeaderFooterReferenceType reference = first.Elements<W.HeaderFooterReferenceType>()
                    .FirstOrDefault(r => r is W.HeaderReference == header && (r.Type == null || r.Type.Value == W.HeaderFooterValues.Default));
                if (reference != null)
                {
                    selected = main.GetPartById(reference.Id).RootElement;
                }
            }
        }

        /// <summary>
        /// Empties the selected story and leaves one empty paragraph, as Word does; the body keeps
        /// its own section properties.
        /// </summary>
        public int Delete(ref object Unit, ref object Count)
        {
            if (selected == null)
            {
                return 0;
            }
            foreach (OpenXmlElement child in selected.ChildElements.Where(c => !(c is W.SectionProperties)).ToList())
            {
                child.Remove();
            }
            selected.PrependChild(new W.Paragraph());
            return 1;
        }

        public void Save()
        {
            package.Save();
        }

        /// <summary>
        /// Saves only where SaveChanges is true, then closes.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            if (true.Equals(SaveChanges))
            {
                Save();
            }
            package.Dispose();
            documents.Remove(this);
        }
    }
}
