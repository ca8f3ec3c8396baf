/*
 * Base for the PDF reports. The constructor builds a MigraDocCore document with one section, which
 * carries the theme logo in its header and a large centred title. Subclasses supply the title,
 * brand type and body. GetPDF gets the finished Document from the subclass through FillReport and
 * renders it with PdfSharpCore. SubstituteFontResolver, installed globally on first use, maps font
 * families that are not installed to DejaVu Sans.
 */
using MigraDocCore.DocumentObjectModel;
using PdfSharpCore.Pdf;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.Shapes;
using SirFire3.Theme;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using PdfSharpCore.Fonts;

namespace SirFire3.AppEngine.Report
{
    public abstract class FAPReport
    {
        public string Filename { get; protected set; }
        protected string Header;
        protected Section MySection;
        protected Document MyDocument;
        protected Style MyStyle;
        int brandType;

        protected abstract void SetReportHeader();
        protected abstract int GetBrandType();
        protected abstract Document FillReport();

        public FAPReport()
        {
            MyDocument = new Document();
            MySection = new Section();
            // SetReportHeader and GetBrandType are overrides called from the base constructor, so
            // they run before any subclass constructor body and cannot rely on state that body
            // sets. SetReportHeader must set Header before InitReport prints it as the title.
            SetReportHeader();
            brandType = GetBrandType();
            InitReport();
            // InitReport has replaced MySection with the section it added, so this top margin
            // applies to the document's own section.
            MySection.PageSetup.TopMargin = "4cm";
        }

        protected virtual void InitReport()
        {
            // Definisce uno stile di default per il documento
            MyStyle = MyDocument.Styles["Normal"];
            MyStyle.Document.DefaultPageSetup.LeftMargin = "0.75cm";
            MyStyle.Font.Name = "Verdana";
            // PdfSharpCore stands a family that is not installed (Verdana under Linux) in with the
            // first installed font, whichever it is: SubstituteFontResolver takes DejaVu Sans.
            if (!(GlobalFontSettings.FontResolver is SubstituteFontResolver))
                GlobalFontSettings.FontResolver = new SubstituteFontResolver();

            Section section = MyDocument.AddSection();
            Image image = new Image();
            ISirFireTheme theme = SirFireTheme.ActiveTheme;
            // MigraDocCore loads images through ImageSharp
            if (ImageSource.ImageSourceImpl == null)
                ImageSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<SixLabors.ImageSharp.PixelFormats.Rgba32>();
            // The logo is 2.5 cm high, with its width scaled to keep proportions, and pinned to
            // the top-left of the margin. WrapStyle.Through lets text run over it instead of
            // flowing around it.
            image = section.Headers.Primary.AddImage(ImageSource.FromFile(theme.GetLogoFileName()));
            image.Height = "2.5cm";
            image.LockAspectRatio = true;
            image.RelativeVertical = RelativeVertical.Line;
            image.RelativeHorizontal = RelativeHorizontal.Margin;
            image.Top = ShapePosition.Top;
            image.Left = ShapePosition.Left;
            image.WrapFormat.Style = WrapStyle.Through;

            Paragraph paragraph = section.AddParagraph();
            paragraph.Format.Font.Size = 32;
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddFormattedText(Header);

            MySection = section;
        }

        public virtual PdfDocument GetPDF()
        {
            // Renderizza il tutto
            PdfDocumentRenderer renderer = new PdfDocumentRenderer(true);
            PdfDocument pdfDocument;
            Document document = FillReport();

            renderer.Document = document;
            renderer.RenderDocument();
            pdfDocument = renderer.PdfDocument;

            return pdfDocument;
        }
    }

    /// <summary>
    /// PdfSharpCore's resolver of the system fonts, with DejaVu Sans (Debian fonts-dejavu-core) for
    /// a family that is not installed; without DejaVu Sans, the first installed font as before.
    /// </summary>
    internal class SubstituteFontResolver : IFontResolver
    {
        private readonly PdfSharpCore.Utils.FontResolver Installed = new PdfSharpCore.Utils.FontResolver { NullIfFontNotFound = true };
        private readonly PdfSharpCore.Utils.FontResolver Fallback = new PdfSharpCore.Utils.FontResolver();

        public string DefaultFontName => Installed.DefaultFontName;

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            // Installed returns null for a missing family, so ?? asks Fallback for DejaVu Sans
            // with the same bold and italic flags. For example, a Verdana request on a system
            // without Verdana resolves to DejaVu Sans.
            return Installed.ResolveTypeface(familyName, isBold, isItalic) ?? Fallback.ResolveTypeface("DejaVu Sans", isBold, isItalic);
        }

        public byte[] GetFont(string faceName) => Installed.GetFont(faceName);
    }
}
