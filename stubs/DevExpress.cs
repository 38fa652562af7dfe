// Stands in for the DevExpress PDF viewer, which no registry serves; it draws no pages.
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPdfViewer.Commands;

namespace DevExpress.Utils { }
namespace DevExpress.XtraBars { }

namespace DevExpress.XtraPdfViewer
{
    public interface IPdfViewerCommandFactoryService
    {
        PdfViewerCommand CreateCommand(PdfViewerCommandId id);
    }

    public class PdfViewer : Control, IPdfViewerCommandFactoryService
    {
        object service;

        public string DocumentFilePath { get; set; }

        public T GetService<T>()
        {
            return (T)(service ?? this);
        }

        public void ReplaceService<T>(T value)
        {
            service = value;
        }

        public void SaveDocument(string path)
        {
            File.Copy(DocumentFilePath, path, true);
        }

        /// <summary>
        /// Ignores the id and always builds a save-as command, whereas the DevExpress factory
        /// returns the command matching the id.
        /// </summary>
        public PdfViewerCommand CreateCommand(PdfViewerCommandId id)
        {
            return new PdfSaveAsFileCommand(this);
        }
    }
}

namespace DevExpress.XtraPdfViewer.Commands
{
    public enum PdfViewerCommandId { SaveAsFile }

    public class PdfViewerCommand
    {
        public virtual void Execute() { }
    }

    public class PdfSaveAsFileCommand : PdfViewerCommand
    {
        public PdfSaveAsFileCommand(PdfViewer control) { }
    }
}
