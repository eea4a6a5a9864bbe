namespace iGrabber
{
    partial class frmDialog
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
            this.pctArt = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pctArt)).BeginInit();
            this.SuspendLayout();
            // 
            // pctArt
            // 
            this.pctArt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctArt.Location = new System.Drawing.Point(0, 0);
            this.pctArt.Name = "pctArt";
            this.pctArt.Size = new System.Drawing.Size(400, 400);
            this.pctArt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctArt.TabIndex = 0;
            this.pctArt.TabStop = false;
            // 
            // frmDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.pctArt);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Album Art";
            ((System.ComponentModel.ISupportInitialize)(this.pctArt)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pctArt;
    }
}
