using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PetPlanner
{
    /// <summary>
    /// Shows the pages of a print document, one at a time.
    /// </summary>
    public partial class PrintPreviewForm : Form
    {
        public PrintPreviewForm(PrintDocument document)
        {
            InitializeComponent();
            previewControl.Document = document;
            // Mono's preview leaves its own controller on the document; printing needs the old one.
            PrintController controller = document.PrintController;
            FormClosed += delegate { document.PrintController = controller; };
        }

        private void previousPageBtn_Click(object sender, EventArgs e)
        {
            if (previewControl.StartPage > 0) previewControl.StartPage--;
        }

        private void nextPageBtn_Click(object sender, EventArgs e)
        {
            previewControl.StartPage++;
        }
    }
}
