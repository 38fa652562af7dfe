/*
 * Checks that a new PdfControl's viewer factory builds a CustomSaveAsFileCommand when asked for
 * the save-as command.
 */
using Allabex.DXPdf;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPdfViewer.Commands;
using Xunit;

public class Tests
{
    [Fact]
    public void SaveAsIsBuiltByTheCustomFactory()
    {
        var viewer = new PdfControl().Viewer;
        Assert.IsType<CustomSaveAsFileCommand>(viewer.GetService<IPdfViewerCommandFactoryService>().CreateCommand(PdfViewerCommandId.SaveAsFile));
    }
}
