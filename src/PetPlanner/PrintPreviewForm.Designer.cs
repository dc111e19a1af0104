namespace PetPlanner
{
    partial class PrintPreviewForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolPanel = new System.Windows.Forms.Panel();
            this.previousPageBtn = new System.Windows.Forms.Button();
            this.nextPageBtn = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.Button();
            this.previewControl = new System.Windows.Forms.PrintPreviewControl();
            this.toolPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolPanel
            // 
            this.toolPanel.Controls.Add(this.closeBtn);
            this.toolPanel.Controls.Add(this.nextPageBtn);
            this.toolPanel.Controls.Add(this.previousPageBtn);
            this.toolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolPanel.Name = "toolPanel";
            this.toolPanel.Size = new System.Drawing.Size(800, 40);
            // 
            // previousPageBtn
            // 
            this.previousPageBtn.Location = new System.Drawing.Point(8, 6);
            this.previousPageBtn.Name = "previousPageBtn";
            this.previousPageBtn.Size = new System.Drawing.Size(110, 28);
            this.previousPageBtn.Text = "< Σελίδα";
            this.previousPageBtn.UseVisualStyleBackColor = true;
            this.previousPageBtn.Click += new System.EventHandler(this.previousPageBtn_Click);
            // 
            // nextPageBtn
            // 
            this.nextPageBtn.Location = new System.Drawing.Point(126, 6);
            this.nextPageBtn.Name = "nextPageBtn";
            this.nextPageBtn.Size = new System.Drawing.Size(110, 28);
            this.nextPageBtn.Text = "Σελίδα >";
            this.nextPageBtn.UseVisualStyleBackColor = true;
            this.nextPageBtn.Click += new System.EventHandler(this.nextPageBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeBtn.Location = new System.Drawing.Point(244, 6);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(110, 28);
            this.closeBtn.Text = "Κλείσιμο";
            this.closeBtn.UseVisualStyleBackColor = true;
            // 
            // previewControl
            // 
            this.previewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl.Name = "previewControl";
            this.previewControl.UseAntiAlias = true;
            // 
            // PrintPreviewForm
            // 
            this.CancelButton = this.closeBtn;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "PrintPreviewForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Προεπισκόπηση εκτύπωσης";
            this.Controls.Add(this.previewControl);
            this.Controls.Add(this.toolPanel);
            this.toolPanel.ResumeLayout(false);
            this.toolPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel toolPanel;
        private System.Windows.Forms.Button previousPageBtn;
        private System.Windows.Forms.Button nextPageBtn;
        private System.Windows.Forms.Button closeBtn;
        private System.Windows.Forms.PrintPreviewControl previewControl;
    }
}
