namespace TorraLix.Klack.UI
{
    partial class PrintForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.gbPages = new System.Windows.Forms.GroupBox();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.numRangeEnd = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numRangeStart = new System.Windows.Forms.NumericUpDown();
            this.numSinglePage = new System.Windows.Forms.NumericUpDown();
            this.rbRange = new System.Windows.Forms.RadioButton();
            this.rbSingle = new System.Windows.Forms.RadioButton();
            this.rbCurrent = new System.Windows.Forms.RadioButton();
            this.gbPrinters = new System.Windows.Forms.GroupBox();
            this.lbPrinters = new System.Windows.Forms.ListBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPageSetup = new System.Windows.Forms.Button();
            this._document = new System.Drawing.Printing.PrintDocument();
            this.printPreview = new System.Windows.Forms.PrintPreviewControl();
            this.gbPreview = new System.Windows.Forms.GroupBox();
            this.gbPages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSinglePage)).BeginInit();
            this.gbPrinters.SuspendLayout();
            this.gbPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPages
            // 
            this.gbPages.Controls.Add(this.rbAll);
            this.gbPages.Controls.Add(this.numRangeEnd);
            this.gbPages.Controls.Add(this.label1);
            this.gbPages.Controls.Add(this.numRangeStart);
            this.gbPages.Controls.Add(this.numSinglePage);
            this.gbPages.Controls.Add(this.rbRange);
            this.gbPages.Controls.Add(this.rbSingle);
            this.gbPages.Controls.Add(this.rbCurrent);
            this.gbPages.Location = new System.Drawing.Point(12, 122);
            this.gbPages.Name = "gbPages";
            this.gbPages.Size = new System.Drawing.Size(304, 138);
            this.gbPages.TabIndex = 0;
            this.gbPages.TabStop = false;
            this.gbPages.Text = "Pages";
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(7, 110);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(99, 19);
            this.rbAll.TabIndex = 7;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "Print all pages";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // numRangeEnd
            // 
            this.numRangeEnd.Location = new System.Drawing.Point(235, 81);
            this.numRangeEnd.Name = "numRangeEnd";
            this.numRangeEnd.Size = new System.Drawing.Size(58, 23);
            this.numRangeEnd.TabIndex = 6;
            this.numRangeEnd.ValueChanged += new System.EventHandler(this.numRangeEnd_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(211, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "to";
            // 
            // numRangeStart
            // 
            this.numRangeStart.Location = new System.Drawing.Point(147, 81);
            this.numRangeStart.Name = "numRangeStart";
            this.numRangeStart.Size = new System.Drawing.Size(58, 23);
            this.numRangeStart.TabIndex = 4;
            this.numRangeStart.ValueChanged += new System.EventHandler(this.numRangeStart_ValueChanged);
            // 
            // numSinglePage
            // 
            this.numSinglePage.Location = new System.Drawing.Point(147, 52);
            this.numSinglePage.Name = "numSinglePage";
            this.numSinglePage.Size = new System.Drawing.Size(58, 23);
            this.numSinglePage.TabIndex = 3;
            this.numSinglePage.ValueChanged += new System.EventHandler(this.rbSingle_CheckedChanged);
            // 
            // rbRange
            // 
            this.rbRange.AutoSize = true;
            this.rbRange.Location = new System.Drawing.Point(7, 81);
            this.rbRange.Name = "rbRange";
            this.rbRange.Size = new System.Drawing.Size(134, 19);
            this.rbRange.TabIndex = 2;
            this.rbRange.TabStop = true;
            this.rbRange.Text = "Print range of pages:";
            this.rbRange.UseVisualStyleBackColor = true;
            this.rbRange.CheckedChanged += new System.EventHandler(this.rbRange_CheckedChanged);
            // 
            // rbSingle
            // 
            this.rbSingle.AutoSize = true;
            this.rbSingle.Location = new System.Drawing.Point(7, 52);
            this.rbSingle.Name = "rbSingle";
            this.rbSingle.Size = new System.Drawing.Size(116, 19);
            this.rbSingle.TabIndex = 1;
            this.rbSingle.TabStop = true;
            this.rbSingle.Text = "Print single page:";
            this.rbSingle.UseVisualStyleBackColor = true;
            this.rbSingle.CheckedChanged += new System.EventHandler(this.rbSingle_CheckedChanged);
            // 
            // rbCurrent
            // 
            this.rbCurrent.AutoSize = true;
            this.rbCurrent.Checked = true;
            this.rbCurrent.Location = new System.Drawing.Point(7, 23);
            this.rbCurrent.Name = "rbCurrent";
            this.rbCurrent.Size = new System.Drawing.Size(120, 19);
            this.rbCurrent.TabIndex = 0;
            this.rbCurrent.TabStop = true;
            this.rbCurrent.Text = "Print current page";
            this.rbCurrent.UseVisualStyleBackColor = true;
            this.rbCurrent.CheckedChanged += new System.EventHandler(this.rbCurrent_CheckedChanged);
            // 
            // gbPrinters
            // 
            this.gbPrinters.Controls.Add(this.lbPrinters);
            this.gbPrinters.Location = new System.Drawing.Point(12, 12);
            this.gbPrinters.Name = "gbPrinters";
            this.gbPrinters.Size = new System.Drawing.Size(304, 104);
            this.gbPrinters.TabIndex = 1;
            this.gbPrinters.TabStop = false;
            this.gbPrinters.Text = "Printers";
            // 
            // lbPrinters
            // 
            this.lbPrinters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPrinters.FormattingEnabled = true;
            this.lbPrinters.ItemHeight = 15;
            this.lbPrinters.Location = new System.Drawing.Point(3, 19);
            this.lbPrinters.Name = "lbPrinters";
            this.lbPrinters.Size = new System.Drawing.Size(298, 82);
            this.lbPrinters.TabIndex = 0;
            this.lbPrinters.SelectedIndexChanged += new System.EventHandler(this.lbPrinters_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(576, 484);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(495, 484);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Location = new System.Drawing.Point(15, 266);
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(75, 23);
            this.btnPageSetup.TabIndex = 4;
            this.btnPageSetup.Text = "Page Setup";
            this.btnPageSetup.UseVisualStyleBackColor = true;
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // _document
            // 
            this._document.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this._document_BeginPrint);
            this._document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this._document_PrintPage);
            // 
            // printPreview
            // 
            this.printPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreview.Document = this._document;
            this.printPreview.Location = new System.Drawing.Point(3, 19);
            this.printPreview.Name = "printPreview";
            this.printPreview.Size = new System.Drawing.Size(323, 440);
            this.printPreview.TabIndex = 5;
            this.printPreview.Zoom = 0.3746792130025663D;
            // 
            // gbPreview
            // 
            this.gbPreview.Controls.Add(this.printPreview);
            this.gbPreview.Location = new System.Drawing.Point(322, 16);
            this.gbPreview.Name = "gbPreview";
            this.gbPreview.Size = new System.Drawing.Size(329, 462);
            this.gbPreview.TabIndex = 6;
            this.gbPreview.TabStop = false;
            this.gbPreview.Text = "Preview";
            // 
            // PrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 519);
            this.Controls.Add(this.gbPreview);
            this.Controls.Add(this.btnPageSetup);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbPrinters);
            this.Controls.Add(this.gbPages);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "PrintForm";
            this.Load += new System.EventHandler(this.PrintForm_Load);
            this.gbPages.ResumeLayout(false);
            this.gbPages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSinglePage)).EndInit();
            this.gbPrinters.ResumeLayout(false);
            this.gbPreview.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbPages;
        private System.Windows.Forms.NumericUpDown numRangeStart;
        private System.Windows.Forms.NumericUpDown numSinglePage;
        private System.Windows.Forms.RadioButton rbRange;
        private System.Windows.Forms.RadioButton rbSingle;
        private System.Windows.Forms.RadioButton rbCurrent;
        private System.Windows.Forms.NumericUpDown numRangeEnd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbPrinters;
        private System.Windows.Forms.ListBox lbPrinters;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPageSetup;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Drawing.Printing.PrintDocument _document;
        private System.Windows.Forms.PrintPreviewControl printPreview;
        private System.Windows.Forms.GroupBox gbPreview;
    }
}
