// Stand-in for DevExpress.XtraPrinting: the printing system a report prints through, and the (inert) progress reflector.
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraPrinting
{
    public class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument document) { PrintDocument = document; }
        public PrintDocument PrintDocument { get; private set; }
    }

    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    public class PrintingSystem : Component
    {
        PrintPreviewDialog previewForm;
        public bool ShowMarginsWarning { get; set; }
        public event PrintDocumentEventHandler StartPrint;
        public PrintPreviewDialog PreviewFormEx { get { return previewForm ?? (previewForm = new PrintPreviewDialog { Text = "Vista previa" }); } }
        /// <summary>
        /// Does nothing here; the DevExpress printing system discards the pages it has built.
        /// </summary>
        public void ClearContent() { }
        internal void OnStartPrint(PrintDocument document) { if (StartPrint != null) StartPrint(this, new PrintDocumentEventArgs(document)); }
    }

    public class ReflectorBar
    {
        public ReflectorBar(ProgressBarControl progressBar) { ProgressBar = progressBar; }
        public ProgressBarControl ProgressBar { get; private set; }
    }

    public static class ProgressReflector
    {
        /// <summary>
        /// Both do nothing here; DevExpress shows document-building progress on the registered bar.
        /// </summary>
        public static void RegisterReflector(ReflectorBar reflector) { }
        public static void UnregisterReflector(ReflectorBar reflector) { }
    }
}

namespace DevExpress.XtraPrinting.Native
{
    internal class NamespacePlaceholder { }
}
