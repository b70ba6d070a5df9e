namespace Double_Feature {

  partial class formAddMovie {

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.btnAgregarTodos = new System.Windows.Forms.Button();
      this.tabMovies = new System.Windows.Forms.TabControl();
      this.SuspendLayout();
      // 
      // btnAgregarTodos
      // 
      this.btnAgregarTodos.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.btnAgregarTodos.Location = new System.Drawing.Point(0, 366);
      this.btnAgregarTodos.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
      this.btnAgregarTodos.Name = "btnAgregarTodos";
      this.btnAgregarTodos.Size = new System.Drawing.Size(613, 33);
      this.btnAgregarTodos.TabIndex = 1;
      this.btnAgregarTodos.Text = "Agregar Todos";
      this.btnAgregarTodos.UseVisualStyleBackColor = true;
      this.btnAgregarTodos.Click += new System.EventHandler(this.btnAgregarTodos_Click);
      // 
      // tabMovies
      // 
      this.tabMovies.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabMovies.Location = new System.Drawing.Point(0, 0);
      this.tabMovies.Name = "tabMovies";
      this.tabMovies.SelectedIndex = 0;
      this.tabMovies.Size = new System.Drawing.Size(613, 366);
      this.tabMovies.TabIndex = 2;
      // 
      // formAddMovie
      // 
      this.AcceptButton = this.btnAgregarTodos;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(613, 399);
      this.Controls.Add(this.tabMovies);
      this.Controls.Add(this.btnAgregarTodos);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(619, 425);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(619, 425);
      this.Name = "formAddMovie";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Agregar";
      this.Load += new System.EventHandler(this.frmAgregar_Load);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Button btnAgregarTodos;
    private System.Windows.Forms.TabControl tabMovies;

  }

}
