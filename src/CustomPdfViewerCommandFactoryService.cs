/*
 * Wraps an existing viewer command factory so that requests for the SaveAsFile command get a
 * command that hands saving to a PdfControl, while every other command id goes to the wrapped
 * service. The factory keeps the viewer and the PdfControl and passes both to each save command it
 * creates.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPdfViewer.Commands;
using Allabex.Core.Utils;

namespace Allabex.DXPdf
{
    public class CustomPdfViewerCommandFactoryService : IPdfViewerCommandFactoryService
    {
        readonly IPdfViewerCommandFactoryService service;
        readonly PdfViewer control;
        private PdfControl _mPdfControl;

        public CustomPdfViewerCommandFactoryService(PdfViewer control, IPdfViewerCommandFactoryService service, PdfControl pdfControl)
        {
            Guard.ArgumentNotNull(control, "control");
            Guard.ArgumentNotNull(service, "service");

            this.control = control;
            this.service = service;
            // pdfControl is not null-checked, so a null value only fails once the save command
            // executes.
            _mPdfControl = pdfControl;
        }

        #region IPdfViewerCommandFactoryService Members

        public PdfViewerCommand CreateCommand(PdfViewerCommandId id)
        {
            // Each SaveAsFile request builds a fresh command.
            if (id == PdfViewerCommandId.SaveAsFile)
                return new CustomSaveAsFileCommand(_mPdfControl, control);

            return service.CreateCommand(id);
        }

        #endregion
    }

    public class CustomSaveAsFileCommand : PdfSaveAsFileCommand
    {
        private PdfControl _mPdfControl;
        private PdfViewer _mControl;

        public CustomSaveAsFileCommand(PdfControl pdfControl, PdfViewer control)
            : base(control)
        {
            _mPdfControl = pdfControl;
            _mControl = control;
        }

        public override void Execute()
        {
            // The base Execute is never called, so only PdfControl.SaveAs decides how the file is
            // saved.
            _mPdfControl.SaveAs();
        }
    }
}
