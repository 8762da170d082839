/*
 * Clears the headers and footers of Word files for COM callers. The public entry compares its
 * second argument with a fixed string, then chooses a path by file extension. A .doc file is
 * opened in a hidden Word instance, which selects and deletes the primary header and footer text.
 * A .docx file is edited directly as an Open XML package: its header and footer parts are dropped,
 * along with the section references to them. Both paths save in place and report success as a
 * bool, turning exceptions into false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace ALRATO
{
    //删除WORD页眉页脚
    //删除WORD文档中不需要的页眉与页脚！
    /// <summary>
    /// 删除Word页眉页脚组件
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DeleteHeader : DeleteWordHeader
    {
        /// <summary>
        /// 根据文件扩展名，去除word页眉页脚内容，支持doc与docx
        /// </summary>
        /// <param name="fileName">File Path</param>
        /// <returns></returns>
        public bool WORDRemoveHeadersFooters(string fileName,string mm)
        {
            // Stays false when the string check fails or the extension is neither .doc nor .docx;
            // for example, "a.txt" returns false without opening the file.
            bool state = false;

            // The comparison is exact and case-sensitive; any other value skips all work.
            if (mm == "AUTH_CODE_PLACEHOLDER")
            {
                //判断文件名中的字符是doc（3）还是docx(4) --5
                if (fileName.Substring(fileName.Length - 4).ToLower() == ".doc")
                {
                    // For "report.docx" the last four characters are "docx", not ".doc", so only
                    // the second test matches and the two branches never both run; ToLower lets
                    // ".DOC" match too.
                    state = WDRemoveHeadersFooters(fileName);
                }
                if (fileName.Substring(fileName.Length - 5).ToLower() == ".docx")
                {
                    state = WDRemoveDOCXHeadersFooters(fileName);
                } 
            }
            
            return state;
        }

        /// <summary>
        /// 去除word页眉页脚内容
        /// </summary>
        /// <param name="fileName">word全文件名</param>
        private bool WDRemoveHeadersFooters(string fileName)
        {
            // Declared outside the try so that finally can release the document and the Word
            // process when any step throws.
            Word.Application wa = null;
            Word.Document ad = null;
            object Unknow = Missing.Value;
            try
            {                
                // Each call starts its own Word process, which has to be quit on every path.
                wa = new Word.Application();
                wa.Visible = false;
                object filepath = fileName;
                // Open takes sixteen by-ref objects; Missing.Value fills the ones left at Word's
                // defaults.
                object ConfirmConversions = false, ReadOnly = false, OpenAndRepair = false, NoEncodingDialog = true;
                ad = wa.Documents.Open(ref filepath, ref ConfirmConversions, ref ReadOnly, ref Unknow, ref Unknow, ref Unknow, ref Unknow, ref Unknow, ref Unknow, ref Unknow, ref Unknow, ref Unknow, ref OpenAndRepair, ref Unknow, ref NoEncodingDialog, ref Unknow); 
                Word.Window wd = ad.ActiveWindow;
                wd.View.Type = Word.WdViewType.wdPrintView;
                // Print layout shows headers and footers, so the view is switched before seeking
                // into the primary header story.
                wd.View.SeekView = Word.WdSeekView.wdSeekPrimaryHeader;
                // WholeStory widens the selection to the whole story and Delete clears it;
                // first-page and even-page headers are separate seek targets and are not visited.
                wd.ActivePane.Selection.WholeStory();
                wd.ActivePane.Selection.Delete();

                wd.View.SeekView = Word.WdSeekView.wdSeekPrimaryFooter;
                wd.ActivePane.Selection.WholeStory();
                wd.ActivePane.Selection.Delete();

                // Returns to the body before saving.
                wd.View.SeekView = Word.WdSeekView.wdSeekMainDocument;
                ad.Save();                
                // Closing and nulling here lets finally skip a second close and quit on the
                // success path.
                if (ad != null)
                {
                    // False because Save has already written the changes.
                    object SaveChanges = false;
                    ad.Close(ref SaveChanges, ref Unknow, ref Unknow);
                    ad = null;
                }
                if (wa != null)
                {
                    object SaveChanges = false;
                    wa.Quit(ref SaveChanges, ref Unknow, ref Unknow);
                    wa = null;
                }
                return true;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (ad != null)
                {
                    object SaveChanges = false;
                    ad.Close(ref SaveChanges, ref Unknow, ref Unknow);
                    ad = null;
                }
                if (wa != null)
                {
                    object SaveChanges = false;
                    wa.Quit(ref SaveChanges, ref Unknow, ref Unknow);
                    wa = null;
                }
            }

            // Reached only after a caught exception, once finally has released Word.
            return false;
        }


        /// <summary>
       /// 删除DOCX页眉页脚
       /// </summary>
       /// <param name="fileName">文件路径</param>
       /// <returns></returns>
        private bool WDRemoveDOCXHeadersFooters(string fileName)
        {
            bool state = false;
            try
            {                
                // The true argument opens the package for editing; using disposes it even when a
                // step throws.
                using (WordprocessingDocument document = WordprocessingDocument.Open(fileName, true))
                {
                    MainDocumentPart mainDocument = document.MainDocumentPart;

                    // Removes every header part from the package; footers follow.
                    mainDocument.DeleteParts(mainDocument.HeaderParts);

                    mainDocument.DeleteParts(mainDocument.FooterParts);

                    Body body = mainDocument.Document.Body;

                    // Descendants also finds the earlier sections' properties, nested inside
                    // paragraph properties, beside the final section's.
                    IEnumerable<SectionProperties> sections = body.Descendants<SectionProperties>();

                    // Without this, sections would still reference the deleted parts;
                    // HeaderFooterReferenceType is the base of both header and footer references,
                    // so one call removes both.
                    foreach (SectionProperties section in sections)
                    {
                        section.RemoveAllChildren<HeaderFooterReferenceType>();
                    }
                    // Writes the edited document XML back into its part.
                    mainDocument.Document.Save();

                    document.Close();
                    state = true;
                }
                return state;
            }
            catch (Exception)
            {
                // Any failure, such as a locked file or an invalid package, is reported as false.
                return false;
            }
        }
    }
}
