namespace Double_Feature {

  partial class formMoviePoster {

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMoviePoster));
      this.pctMoviePoster = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.pctMoviePoster)).BeginInit();
      this.SuspendLayout();
      // 
      // pctMoviePoster
      // 
      this.pctMoviePoster.BackColor = System.Drawing.Color.Black;
      this.pctMoviePoster.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pctMoviePoster.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pctMoviePoster.Location = new System.Drawing.Point(0, 0);
      this.pctMoviePoster.Name = "pctMoviePoster";
      this.pctMoviePoster.Size = new System.Drawing.Size(284, 264);
      this.pctMoviePoster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pctMoviePoster.TabIndex = 0;
      this.pctMoviePoster.TabStop = false;
      this.pctMoviePoster.Click += new System.EventHandler(this.pctMoviePoster_Click);
      // 
      // formMoviePoster
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(284, 264);
      this.Controls.Add(this.pctMoviePoster);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmMoviePoster";
      this.ShowIcon = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "frmMoviePoster";
      this.Load += new System.EventHandler(this.frmMoviePoster_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pctMoviePoster)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.PictureBox pctMoviePoster;

  }

}
