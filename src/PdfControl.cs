/*
 * Fills a user control with a PDF viewer and installs a custom command factory built from the
 * viewer, its previous factory and this control.
 */
using System.Windows.Forms;
using DevExpress.XtraPdfViewer;

namespace Allabex.DXPdf
{
    public class PdfControl : UserControl
    {
        public PdfViewer Viewer { get; } = new PdfViewer { Dock = DockStyle.Fill };

        public PdfControl()
        {
            Controls.Add(Viewer);
            // Arguments are evaluated before the call, so GetService still returns the viewer's
            // prior factory, not the replacement.
            Viewer.ReplaceService<IPdfViewerCommandFactoryService>(new CustomPdfViewerCommandFactoryService(Viewer, Viewer.GetService<IPdfViewerCommandFactoryService>(), this));
        }

        public void SaveAs()
        {
            using (var dialog = new SaveFileDialog())
            {
                // A cancelled dialog leaves the document unsaved.
                if (dialog.ShowDialog() == DialogResult.OK)
                    Viewer.SaveDocument(dialog.FileName);
            }
        }
    }
}
