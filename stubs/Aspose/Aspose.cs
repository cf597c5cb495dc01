// Stand-in for the paid Aspose.Words/Cells/Slides renderers (not to be used here): only the members
// the attachment handlers call. It does not render Office files; Save writes a one-page PDF that
// names the document kind and its size, so the preview path of the handlers runs.
using System.IO;
using System.Text;

namespace Aspose
{
    public abstract class StandInDocument
    {
        private readonly long length;
        /// <summary>
        /// Only the stream's Length is read and the content is never parsed, so any stream with a
        /// length is accepted, whereas Aspose's constructors load the file and reject content they
        /// cannot read.
        /// </summary>
        protected StandInDocument(Stream stream) { length = stream.Length; }

        protected void SavePdf(Stream output, string kind)
        {
            string text = "(" + kind + " preview, " + length + " bytes: no renderer on this server)";
            string content = "BT /F1 12 Tf 40 760 Td " + text + " Tj ET";
            string[] objects = {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new int[objects.Length];
            for (int i = 0; i < objects.Length; i++)
            {
                offsets[i] = pdf.Length;
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets) pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            byte[] bytes = Encoding.ASCII.GetBytes(pdf.ToString());
            output.Write(bytes, 0, bytes.Length);
        }
    }
}

namespace Aspose.Words
{
    public enum SaveFormat { Pdf }
    public class Document : Aspose.StandInDocument
    {
        public Document(Stream stream) : base(stream) { }
        /// <summary>
        /// The format argument is ignored and a placeholder PDF is always written.
        /// </summary>
        public void Save(Stream stream, SaveFormat format) { SavePdf(stream, "Word"); }
    }
}

namespace Aspose.Words.Saving { }

namespace Aspose.Cells
{
    public enum SaveFormat { Pdf, PDF = Pdf }
    public class Workbook : Aspose.StandInDocument
    {
        public Workbook(Stream stream) : base(stream) { }
        public void Save(Stream stream, SaveFormat format) { SavePdf(stream, "Excel"); }
    }
}

namespace Aspose.Slides
{
    public class Presentation : Aspose.StandInDocument
    {
        public Presentation(Stream stream) : base(stream) { }
        public void Save(Stream stream, Aspose.Slides.Export.SaveFormat format) { SavePdf(stream, "PowerPoint"); }
    }
}

namespace Aspose.Slides.Export
{
    public enum SaveFormat { Pdf }
}
