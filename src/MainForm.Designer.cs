namespace TorraLix.Klack.UI
{
    partial class MainForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButtonOpen = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonBackwards = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonForwards = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGoToStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripPageInput = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripPageCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonZoomIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFitToView = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRotateAntiClockwise = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRotateClockwise = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExtractPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSettings = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.comicControl = new TorraLix.Klack.UI.ComicControl();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButtonOpen,
            this.toolStripSeparator3,
            this.toolStripButtonBackwards,
            this.toolStripButtonForwards,
            this.toolStripButtonGoToStart,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.toolStripPageInput,
            this.toolStripPageCount,
            this.toolStripSeparator2,
            this.toolStripButtonZoomIn,
            this.toolStripButtonZoomOut,
            this.toolStripButtonFitToView,
            this.toolStripButtonRotateAntiClockwise,
            this.toolStripButtonRotateClockwise,
            this.toolStripSeparator4,
            this.toolStripButtonExtractPage,
            this.toolStripButtonPrint,
            this.toolStripSeparator5,
            this.toolStripButtonSettings});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(784, 25);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "Rotate Clockwise";
            // 
            // toolStripSplitButtonOpen
            // 
            this.toolStripSplitButtonOpen.Image = global::TorraLix.Klack.Properties.Resources.folder;
            this.toolStripSplitButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonOpen.Name = "toolStripSplitButtonOpen";
            this.toolStripSplitButtonOpen.Size = new System.Drawing.Size(68, 22);
            this.toolStripSplitButtonOpen.Text = "Open";
            this.toolStripSplitButtonOpen.ButtonClick += new System.EventHandler(this.toolStripSplitButtonOpen_ButtonClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonBackwards
            // 
            this.toolStripButtonBackwards.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonBackwards.Enabled = false;
            this.toolStripButtonBackwards.Image = global::TorraLix.Klack.Properties.Resources.arrow_left;
            this.toolStripButtonBackwards.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonBackwards.Name = "toolStripButtonBackwards";
            this.toolStripButtonBackwards.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonBackwards.Text = "Backwards";
            this.toolStripButtonBackwards.Click += new System.EventHandler(this.toolStripButtonBackwards_Click);
            // 
            // toolStripButtonForwards
            // 
            this.toolStripButtonForwards.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonForwards.Enabled = false;
            this.toolStripButtonForwards.Image = global::TorraLix.Klack.Properties.Resources.arrow_right;
            this.toolStripButtonForwards.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonForwards.Name = "toolStripButtonForwards";
            this.toolStripButtonForwards.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonForwards.Text = "Forward";
            this.toolStripButtonForwards.Click += new System.EventHandler(this.toolStripButtonForwards_Click);
            // 
            // toolStripButtonGoToStart
            // 
            this.toolStripButtonGoToStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGoToStart.Enabled = false;
            this.toolStripButtonGoToStart.Image = global::TorraLix.Klack.Properties.Resources.arrow_redo;
            this.toolStripButtonGoToStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGoToStart.Name = "toolStripButtonGoToStart";
            this.toolStripButtonGoToStart.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonGoToStart.Text = "Go to Start";
            this.toolStripButtonGoToStart.Click += new System.EventHandler(this.toolStripButtonGoToStart_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(36, 22);
            this.toolStripLabel1.Text = "Page:";
            // 
            // toolStripPageInput
            // 
            this.toolStripPageInput.Enabled = false;
            this.toolStripPageInput.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripPageInput.Name = "toolStripPageInput";
            this.toolStripPageInput.Size = new System.Drawing.Size(58, 25);
            this.toolStripPageInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripPageInput_KeyDown);
            // 
            // toolStripPageCount
            // 
            this.toolStripPageCount.Name = "toolStripPageCount";
            this.toolStripPageCount.Size = new System.Drawing.Size(20, 22);
            this.toolStripPageCount.Text = "/ -";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonZoomIn
            // 
            this.toolStripButtonZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonZoomIn.Enabled = false;
            this.toolStripButtonZoomIn.Image = global::TorraLix.Klack.Properties.Resources.zoom_in;
            this.toolStripButtonZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonZoomIn.Name = "toolStripButtonZoomIn";
            this.toolStripButtonZoomIn.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonZoomIn.Text = "Zoom In";
            this.toolStripButtonZoomIn.Click += new System.EventHandler(this.toolStripButtonZoomIn_Click);
            // 
            // toolStripButtonZoomOut
            // 
            this.toolStripButtonZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonZoomOut.Enabled = false;
            this.toolStripButtonZoomOut.Image = global::TorraLix.Klack.Properties.Resources.zoom_out;
            this.toolStripButtonZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonZoomOut.Name = "toolStripButtonZoomOut";
            this.toolStripButtonZoomOut.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonZoomOut.Text = "Zoom Out";
            this.toolStripButtonZoomOut.Click += new System.EventHandler(this.toolStripButtonZoomOut_Click);
            // 
            // toolStripButtonFitToView
            // 
            this.toolStripButtonFitToView.Checked = true;
            this.toolStripButtonFitToView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButtonFitToView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFitToView.Enabled = false;
            this.toolStripButtonFitToView.Image = global::TorraLix.Klack.Properties.Resources.arrow_inout;
            this.toolStripButtonFitToView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFitToView.Name = "toolStripButtonFitToView";
            this.toolStripButtonFitToView.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFitToView.Text = "Fit to Screen";
            this.toolStripButtonFitToView.Click += new System.EventHandler(this.toolStripButtonFitToView_Click);
            // 
            // toolStripButtonRotateAntiClockwise
            // 
            this.toolStripButtonRotateAntiClockwise.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRotateAntiClockwise.Enabled = false;
            this.toolStripButtonRotateAntiClockwise.Image = global::TorraLix.Klack.Properties.Resources.arrow_rotate_anticlockwise;
            this.toolStripButtonRotateAntiClockwise.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRotateAntiClockwise.Name = "toolStripButtonRotateAntiClockwise";
            this.toolStripButtonRotateAntiClockwise.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRotateAntiClockwise.Text = "Rotate Anti-Clockwise";
            this.toolStripButtonRotateAntiClockwise.Click += new System.EventHandler(this.toolStripButtonRotateAntiClockwise_Click);
            // 
            // toolStripButtonRotateClockwise
            // 
            this.toolStripButtonRotateClockwise.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRotateClockwise.Enabled = false;
            this.toolStripButtonRotateClockwise.Image = global::TorraLix.Klack.Properties.Resources.arrow_rotate_clockwise;
            this.toolStripButtonRotateClockwise.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRotateClockwise.Name = "toolStripButtonRotateClockwise";
            this.toolStripButtonRotateClockwise.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRotateClockwise.Text = "Rotate Clockwise";
            this.toolStripButtonRotateClockwise.Click += new System.EventHandler(this.toolStripButtonRotateClockwise_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonExtractPage
            // 
            this.toolStripButtonExtractPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonExtractPage.Enabled = false;
            this.toolStripButtonExtractPage.Image = global::TorraLix.Klack.Properties.Resources.picture_save;
            this.toolStripButtonExtractPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExtractPage.Name = "toolStripButtonExtractPage";
            this.toolStripButtonExtractPage.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonExtractPage.Text = "Extract Page Image";
            this.toolStripButtonExtractPage.Click += new System.EventHandler(this.toolStripButtonExtractPage_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPrint.Enabled = false;
            this.toolStripButtonPrint.Image = global::TorraLix.Klack.Properties.Resources.printer;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPrint.Text = "Print";
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonSettings
            // 
            this.toolStripButtonSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAbout});
            this.toolStripButtonSettings.Image = global::TorraLix.Klack.Properties.Resources.cog;
            this.toolStripButtonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSettings.Name = "toolStripButtonSettings";
            this.toolStripButtonSettings.Size = new System.Drawing.Size(81, 22);
            this.toolStripButtonSettings.Text = "Settings";
            this.toolStripButtonSettings.ButtonClick += new System.EventHandler(this.toolStripButtonSettings_ButtonClick);
            // 
            // toolStripMenuItemAbout
            // 
            this.toolStripMenuItemAbout.Image = global::TorraLix.Klack.Properties.Resources.information;
            this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            this.toolStripMenuItemAbout.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemAbout.Text = "About";
            this.toolStripMenuItemAbout.Click += new System.EventHandler(this.toolStripMenuItemAbout_Click);
            // 
            // comicControl
            // 
            this.comicControl.CurrentPage = null;
            this.comicControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comicControl.Location = new System.Drawing.Point(0, 25);
            this.comicControl.Name = "comicControl";
            this.comicControl.Size = new System.Drawing.Size(784, 536);
            this.comicControl.TabIndex = 1;
            this.comicControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comicControl_MouseDown);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.comicControl);
            this.Controls.Add(this.toolStrip);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::TorraLix.Klack.Properties.Resources.ComicalIcon;
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.Text = "Klack";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private ComicControl comicControl;
        private System.Windows.Forms.ToolStripButton toolStripButtonGoToStart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripPageInput;
        private System.Windows.Forms.ToolStripLabel toolStripPageCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonZoomIn;
        private System.Windows.Forms.ToolStripButton toolStripButtonZoomOut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonExtractPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSplitButton toolStripButtonSettings;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonOpen;
        private System.Windows.Forms.ToolStripButton toolStripButtonFitToView;
        private System.Windows.Forms.ToolStripButton toolStripButtonRotateClockwise;
        private System.Windows.Forms.ToolStripButton toolStripButtonRotateAntiClockwise;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripButton toolStripButtonForwards;
        private System.Windows.Forms.ToolStripButton toolStripButtonBackwards;
    }
}
