/*
 * Tests DeleteHeader's header and footer removal on Word packages written into a temporary folder
 * that each test instance creates and Dispose deletes with its contents. Create builds the
 * packages with the Open XML SDK. Remove calls the non-public removal methods by reflection with
 * the path as the only argument, so only WrongAccessCodeLeavesFileAlone goes through the public
 * method and its access code. Each test checks its result by reopening the package read-only.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ALRATO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace ALRATO.Tests
{
    public class DeleteHeaderTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own folder, and the
        /// GUID name keeps parallel runs apart.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WrongAccessCodeLeavesFileAlone()
        {
            string path = Create("a.docx", 1);
            // Comparing every byte means any rewrite of the file fails the test, even one that
            // leaves the content unchanged.
            byte[] before = File.ReadAllBytes(path);

            Assert.False(new DeleteHeader().WORDRemoveHeadersFooters(path, "wrong code"));
            Assert.Equal(before, File.ReadAllBytes(path));
        }

        [Fact]
        public void DocxLosesHeadersAndFootersAndKeepsBody()
        {
            string path = Create("a.docx", 2);

            Assert.True(Remove("WDRemoveDOCXHeadersFooters", path));
            using (WordprocessingDocument document = WordprocessingDocument.Open(path, false))
            {
                MainDocumentPart main = document.MainDocumentPart;
                Assert.Empty(main.HeaderParts);
                Assert.Empty(main.FooterParts);
                Assert.Empty(main.Document.Body.Descendants<HeaderFooterReferenceType>());
                // InnerText joins the paragraphs' text with no separator, so the two sections give
                // "Body 0" and "Body 1" as "Body 0Body 1".
                Assert.Equal("Body 0Body 1", main.Document.Body.InnerText);
            }
        }

        [Fact]
        public void DocLosesPrimaryHeaderAndFooterOnly()
        {
            // The file has a .doc name but holds an Open XML package, so the SDK can reopen it
            // afterwards.
            string path = Create("a.doc", 1, true);

            Assert.True(Remove("WDRemoveHeadersFooters", path));
            using (WordprocessingDocument document = WordprocessingDocument.Open(path, false))
            {
                MainDocumentPart main = document.MainDocumentPart;
                SectionProperties section = main.Document.Body.Elements<SectionProperties>().Single();
                // References keep the order Create appended them in: default header, default
                // footer, first-page header. Only the first two are emptied, so the first-page
                // header keeps its text.
                Assert.Equal(new[] { "", "", "First page header" }, section.Elements<HeaderFooterReferenceType>().Select(r => main.GetPartById(r.Id).RootElement.InnerText));
                Assert.Equal("Body 0", main.Document.Body.InnerText);
            }
        }

        [Theory]
        [InlineData("WDRemoveDOCXHeadersFooters", "plain.docx")]
        [InlineData("WDRemoveHeadersFooters", "plain.doc")]
        public void FileThatIsNoWordDocumentGivesFalse(string method, string name)
        {
            string path = Path.Combine(folder, name);
            // Plain text is no zip package, so it can't open as a Word document; the method must
            // then return false, because an exception would fail the test.
            File.WriteAllText(path, "plain text");

            Assert.False(Remove(method, path));
        }

        static bool Remove(string method, string path)
        {
            // Both flags are needed to find non-public instance methods, and Invoke wraps any
            // exception they throw in a TargetInvocationException.
            MethodInfo removal = typeof(DeleteHeader).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            return (bool)removal.Invoke(new DeleteHeader(), new object[] { path });
        }

        /// <summary>
        /// Writes a Word package with one paragraph "Body i" a section, each section with its own
        /// default header "Header i" and default footer "Footer i", and where asked the first
        /// section with a first-page header.
        /// </summary>
        string Create(string name, int sections, bool firstPageHeader = false)
        {
            string path = Path.Combine(folder, name);
            using (WordprocessingDocument document = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = document.AddMainDocumentPart();
                Body body = new Body();
                for (int i = 0; i < sections; i++)
                {
                    SectionProperties section = new SectionProperties(
                        new HeaderReference { Type = HeaderFooterValues.Default, Id = AddPart<HeaderPart>(main, new Header(Text("Header " + i))) },
                        new FooterReference { Type = HeaderFooterValues.Default, Id = AddPart<FooterPart>(main, new Footer(Text("Footer " + i))) });
                    if (firstPageHeader && i == 0)
                        section.Append(new HeaderReference { Type = HeaderFooterValues.First, Id = AddPart<HeaderPart>(main, new Header(Text("First page header"))) });
                    Paragraph paragraph = Text("Body " + i);
                    body.Append(paragraph);
                    // Each section's properties but the last go into the properties of that
                    // section's final paragraph, and the last section's properties are the body's
                    // last child. For sections = 2: paragraph 0 gets them, and section 1's are
                    // appended to the body.
                    if (i < sections - 1)
                        paragraph.PrependChild(new ParagraphProperties(section));
                    else
                        body.Append(section);
                }
                main.Document = new Document(body);
            }
            return path;
        }

        static string AddPart<T>(MainDocumentPart main, OpenXmlPartRootElement root) where T : OpenXmlPart, IFixedContentTypePart
        {
            // AddNewPart gives the part a fresh relationship id, which GetIdOfPart returns for the
            // reference's Id.
            T part = main.AddNewPart<T>();
            using (Stream stream = part.GetStream())
                root.Save(stream);
            return main.GetIdOfPart(part);
        }

        static Paragraph Text(string text)
        {
            return new Paragraph(new Run(new Text(text)));
        }
    }
}
