namespace Double_Feature {

  partial class formAddGenre {

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.btnAddGenre = new System.Windows.Forms.Button();
      this.txtGenre = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // btnAddGenre
      // 
      this.btnAddGenre.AutoSize = true;
      this.btnAddGenre.Font = new System.Drawing.Font("Segoe UI", 11F);
      this.btnAddGenre.Location = new System.Drawing.Point(106, 43);
      this.btnAddGenre.Name = "btnAddGenre";
      this.btnAddGenre.Padding = new System.Windows.Forms.Padding(4);
      this.btnAddGenre.Size = new System.Drawing.Size(133, 38);
      this.btnAddGenre.TabIndex = 11;
      this.btnAddGenre.Text = "Agregar Género";
      this.btnAddGenre.UseVisualStyleBackColor = true;
      this.btnAddGenre.Click += new System.EventHandler(this.btnAddGenre_Click);
      // 
      // txtGenre
      // 
      this.txtGenre.Location = new System.Drawing.Point(73, 17);
      this.txtGenre.Name = "txtGenre";
      this.txtGenre.Size = new System.Drawing.Size(251, 20);
      this.txtGenre.TabIndex = 10;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(20, 20);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(47, 13);
      this.label1.TabIndex = 9;
      this.label1.Text = "Nombre:";
      // 
      // formAddGenre
      // 
      this.AcceptButton = this.btnAddGenre;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(344, 94);
      this.Controls.Add(this.btnAddGenre);
      this.Controls.Add(this.txtGenre);
      this.Controls.Add(this.label1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "formAddGenre";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Agregar Genero";
      this.Load += new System.EventHandler(this.frmAgregarGenero_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Button btnAddGenre;
    private System.Windows.Forms.TextBox txtGenre;
    private System.Windows.Forms.Label label1;

  }

}
