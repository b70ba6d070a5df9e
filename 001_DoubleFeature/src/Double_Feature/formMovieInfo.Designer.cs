namespace Double_Feature
{
	partial class formMovieInfo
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMovieInfo));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageInfo = new System.Windows.Forms.TabPage();
			this.labelComicTags = new System.Windows.Forms.Label();
			this.textBoxComicTags = new System.Windows.Forms.TextBox();
			this.textBoxComicYear = new System.Windows.Forms.TextBox();
			this.ratingControlComicRating = new Presentation.RatingControl();
			this.textBoxComicSinopsis = new System.Windows.Forms.TextBox();
			this.labelComicSinopsis = new System.Windows.Forms.Label();
			this.labelComicPubDate = new System.Windows.Forms.Label();
			this.labelComicRating = new System.Windows.Forms.Label();
			this.comboBoxComicPublisher = new System.Windows.Forms.ComboBox();
			this.labelComicPublisher = new System.Windows.Forms.Label();
			this.textBoxComicStoryArcNumber = new System.Windows.Forms.TextBox();
			this.labelComicStoryArcNumber = new System.Windows.Forms.Label();
			this.comboBoxComicStoryArc = new System.Windows.Forms.ComboBox();
			this.labelComicStoryArc = new System.Windows.Forms.Label();
			this.textBoxSeriesNumber = new System.Windows.Forms.TextBox();
			this.labelComicSeriesNumber = new System.Windows.Forms.Label();
			this.comboBoxComicSeries = new System.Windows.Forms.ComboBox();
			this.labelComicSeries = new System.Windows.Forms.Label();
			this.textBoxComicTitle = new System.Windows.Forms.TextBox();
			this.labelComicTitle = new System.Windows.Forms.Label();
			this.tabPageCover = new System.Windows.Forms.TabPage();
			this.pictureBoxComicCover = new System.Windows.Forms.PictureBox();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.btnAnterior = new System.Windows.Forms.Button();
			this.btnSiguiente = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPageInfo.SuspendLayout();
			this.tabPageCover.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxComicCover)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageInfo);
			this.tabControl1.Controls.Add(this.tabPageCover);
			this.tabControl1.ItemSize = new System.Drawing.Size(48, 20);
			this.tabControl1.Location = new System.Drawing.Point(9, 10);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(430, 361);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPageInfo
			// 
			this.tabPageInfo.Controls.Add(this.labelComicTags);
			this.tabPageInfo.Controls.Add(this.textBoxComicTags);
			this.tabPageInfo.Controls.Add(this.textBoxComicYear);
			this.tabPageInfo.Controls.Add(this.ratingControlComicRating);
			this.tabPageInfo.Controls.Add(this.textBoxComicSinopsis);
			this.tabPageInfo.Controls.Add(this.labelComicSinopsis);
			this.tabPageInfo.Controls.Add(this.labelComicPubDate);
			this.tabPageInfo.Controls.Add(this.labelComicRating);
			this.tabPageInfo.Controls.Add(this.comboBoxComicPublisher);
			this.tabPageInfo.Controls.Add(this.labelComicPublisher);
			this.tabPageInfo.Controls.Add(this.textBoxComicStoryArcNumber);
			this.tabPageInfo.Controls.Add(this.labelComicStoryArcNumber);
			this.tabPageInfo.Controls.Add(this.comboBoxComicStoryArc);
			this.tabPageInfo.Controls.Add(this.labelComicStoryArc);
			this.tabPageInfo.Controls.Add(this.textBoxSeriesNumber);
			this.tabPageInfo.Controls.Add(this.labelComicSeriesNumber);
			this.tabPageInfo.Controls.Add(this.comboBoxComicSeries);
			this.tabPageInfo.Controls.Add(this.labelComicSeries);
			this.tabPageInfo.Controls.Add(this.textBoxComicTitle);
			this.tabPageInfo.Controls.Add(this.labelComicTitle);
			this.tabPageInfo.Location = new System.Drawing.Point(4, 24);
			this.tabPageInfo.Name = "tabPageInfo";
			this.tabPageInfo.Size = new System.Drawing.Size(422, 333);
			this.tabPageInfo.TabIndex = 0;
			this.tabPageInfo.Text = "Info";
			this.tabPageInfo.UseVisualStyleBackColor = true;
			// 
			// labelComicTags
			// 
			this.labelComicTags.AutoSize = true;
			this.labelComicTags.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelComicTags.Location = new System.Drawing.Point(10, 127);
			this.labelComicTags.Name = "labelComicTags";
			this.labelComicTags.Size = new System.Drawing.Size(58, 13);
			this.labelComicTags.TabIndex = 14;
			this.labelComicTags.Text = "Etiquetas:";
			// 
			// textBoxComicTags
			// 
			this.textBoxComicTags.Location = new System.Drawing.Point(13, 143);
			this.textBoxComicTags.Name = "textBoxComicTags";
			this.textBoxComicTags.Size = new System.Drawing.Size(399, 20);
			this.textBoxComicTags.TabIndex = 9;
			// 
			// textBoxComicYear
			// 
			this.textBoxComicYear.Location = new System.Drawing.Point(296, 104);
			this.textBoxComicYear.Name = "textBoxComicYear";
			this.textBoxComicYear.Size = new System.Drawing.Size(96, 20);
			this.textBoxComicYear.TabIndex = 8;
			// 
			// ratingControlComicRating
			// 
			this.ratingControlComicRating.AutoSize = true;
			this.ratingControlComicRating.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ratingControlComicRating.Location = new System.Drawing.Point(295, 64);
			this.ratingControlComicRating.Margin = new System.Windows.Forms.Padding(0);
			this.ratingControlComicRating.Name = "ratingControlComicRating";
			this.ratingControlComicRating.Padding = new System.Windows.Forms.Padding(2, 0, 3, 1);
			this.ratingControlComicRating.RatingValue = 0;
			this.ratingControlComicRating.Size = new System.Drawing.Size(97, 20);
			this.ratingControlComicRating.TabIndex = 7;
			// 
			// textBoxComicSinopsis
			// 
			this.textBoxComicSinopsis.Location = new System.Drawing.Point(13, 182);
			this.textBoxComicSinopsis.Multiline = true;
			this.textBoxComicSinopsis.Name = "textBoxComicSinopsis";
			this.textBoxComicSinopsis.Size = new System.Drawing.Size(399, 143);
			this.textBoxComicSinopsis.TabIndex = 10;
			// 
			// labelComicSinopsis
			// 
			this.labelComicSinopsis.AutoSize = true;
			this.labelComicSinopsis.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelComicSinopsis.Location = new System.Drawing.Point(10, 166);
			this.labelComicSinopsis.Name = "labelComicSinopsis";
			this.labelComicSinopsis.Size = new System.Drawing.Size(42, 13);
			this.labelComicSinopsis.TabIndex = 13;
			this.labelComicSinopsis.Text = "Trama:";
			// 
			// labelComicPubDate
			// 
			this.labelComicPubDate.AutoSize = true;
			this.labelComicPubDate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelComicPubDate.Location = new System.Drawing.Point(293, 87);
			this.labelComicPubDate.Name = "labelComicPubDate";
			this.labelComicPubDate.Size = new System.Drawing.Size(32, 13);
			this.labelComicPubDate.TabIndex = 12;
			this.labelComicPubDate.Text = "Año:";
			// 
			// labelComicRating
			// 
			this.labelComicRating.AutoSize = true;
			this.labelComicRating.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelComicRating.Location = new System.Drawing.Point(293, 47);
			this.labelComicRating.Name = "labelComicRating";
			this.labelComicRating.Size = new System.Drawing.Size(70, 13);
			this.labelComicRating.TabIndex = 11;
			this.labelComicRating.Text = "Puntuación:";
			// 
			// comboBoxComicPublisher
			// 
			this.comboBoxComicPublisher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxComicPublisher.FormattingEnabled = true;
			this.comboBoxComicPublisher.Items.AddRange(new object[] {
            "Dark Horse",
            "DC",
            "Icon",
            "Image",
            "Marvel",
            "Vertigo"});
			this.comboBoxComicPublisher.Location = new System.Drawing.Point(296, 23);
			this.comboBoxComicPublisher.Name = "comboBoxComicPublisher";
			this.comboBoxComicPublisher.Size = new System.Drawing.Size(116, 21);
			this.comboBoxComicPublisher.TabIndex = 6;
			// 
			// labelComicPublisher
			// 
			this.labelComicPublisher.AutoSize = true;
			this.labelComicPublisher.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelComicPublisher.Location = new System.Drawing.Point(293, 8);
			this.labelComicPublisher.Name = "labelComicPublisher";
			this.labelComicPublisher.Size = new System.Drawing.Size(53, 13);
			this.labelComicPublisher.TabIndex = 9;
			this.labelComicPublisher.Text = "Editorial:";
			// 
			// textBoxComicStoryArcNumber
			// 
			this.textBoxComicStoryArcNumber.Location = new System.Drawing.Point(243, 104);
			this.textBoxComicStoryArcNumber.Name = "textBoxComicStoryArcNumber";
			this.textBoxComicStoryArcNumber.Size = new System.Drawing.Size(44, 20);
			this.textBoxComicStoryArcNumber.TabIndex = 5;
			// 
			// labelComicStoryArcNumber
			// 
			this.labelComicStoryArcNumber.AutoSize = true;
			this.labelComicStoryArcNumber.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelComicStoryArcNumber.Location = new System.Drawing.Point(240, 87);
			this.labelComicStoryArcNumber.Name = "labelComicStoryArcNumber";
			this.labelComicStoryArcNumber.Size = new System.Drawing.Size(53, 13);
			this.labelComicStoryArcNumber.TabIndex = 8;
			this.labelComicStoryArcNumber.Text = "Número:";
			// 
			// comboBoxComicStoryArc
			// 
			this.comboBoxComicStoryArc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxComicStoryArc.FormattingEnabled = true;
			this.comboBoxComicStoryArc.Location = new System.Drawing.Point(13, 103);
			this.comboBoxComicStoryArc.Name = "comboBoxComicStoryArc";
			this.comboBoxComicStoryArc.Size = new System.Drawing.Size(221, 21);
			this.comboBoxComicStoryArc.TabIndex = 4;
			// 
			// labelComicStoryArc
			// 
			this.labelComicStoryArc.AutoSize = true;
			this.labelComicStoryArc.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelComicStoryArc.Location = new System.Drawing.Point(10, 87);
			this.labelComicStoryArc.Name = "labelComicStoryArc";
			this.labelComicStoryArc.Size = new System.Drawing.Size(99, 13);
			this.labelComicStoryArc.TabIndex = 6;
			this.labelComicStoryArc.Text = "Arco Argumental:";
			// 
			// textBoxSeriesNumber
			// 
			this.textBoxSeriesNumber.Location = new System.Drawing.Point(243, 64);
			this.textBoxSeriesNumber.Name = "textBoxSeriesNumber";
			this.textBoxSeriesNumber.Size = new System.Drawing.Size(44, 20);
			this.textBoxSeriesNumber.TabIndex = 3;
			// 
			// labelComicSeriesNumber
			// 
			this.labelComicSeriesNumber.AutoSize = true;
			this.labelComicSeriesNumber.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelComicSeriesNumber.Location = new System.Drawing.Point(240, 47);
			this.labelComicSeriesNumber.Name = "labelComicSeriesNumber";
			this.labelComicSeriesNumber.Size = new System.Drawing.Size(53, 13);
			this.labelComicSeriesNumber.TabIndex = 4;
			this.labelComicSeriesNumber.Text = "Número:";
			// 
			// comboBoxComicSeries
			// 
			this.comboBoxComicSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxComicSeries.FormattingEnabled = true;
			this.comboBoxComicSeries.Location = new System.Drawing.Point(13, 63);
			this.comboBoxComicSeries.Name = "comboBoxComicSeries";
			this.comboBoxComicSeries.Size = new System.Drawing.Size(221, 21);
			this.comboBoxComicSeries.TabIndex = 2;
			// 
			// labelComicSeries
			// 
			this.labelComicSeries.AutoSize = true;
			this.labelComicSeries.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelComicSeries.Location = new System.Drawing.Point(10, 47);
			this.labelComicSeries.Name = "labelComicSeries";
			this.labelComicSeries.Size = new System.Drawing.Size(35, 13);
			this.labelComicSeries.TabIndex = 2;
			this.labelComicSeries.Text = "Serie:";
			// 
			// textBoxComicTitle
			// 
			this.textBoxComicTitle.Location = new System.Drawing.Point(13, 24);
			this.textBoxComicTitle.Name = "textBoxComicTitle";
			this.textBoxComicTitle.Size = new System.Drawing.Size(274, 20);
			this.textBoxComicTitle.TabIndex = 1;
			// 
			// labelComicTitle
			// 
			this.labelComicTitle.AutoSize = true;
			this.labelComicTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelComicTitle.Location = new System.Drawing.Point(10, 8);
			this.labelComicTitle.Name = "labelComicTitle";
			this.labelComicTitle.Size = new System.Drawing.Size(40, 13);
			this.labelComicTitle.TabIndex = 0;
			this.labelComicTitle.Text = "Título:";
			// 
			// tabPageCover
			// 
			this.tabPageCover.AutoScroll = true;
			this.tabPageCover.Controls.Add(this.pictureBoxComicCover);
			this.tabPageCover.Location = new System.Drawing.Point(4, 24);
			this.tabPageCover.Name = "tabPageCover";
			this.tabPageCover.Size = new System.Drawing.Size(422, 333);
			this.tabPageCover.TabIndex = 1;
			this.tabPageCover.Text = "Cover";
			this.tabPageCover.UseVisualStyleBackColor = true;
			// 
			// pictureBoxComicCover
			// 
			this.pictureBoxComicCover.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxComicCover.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxComicCover.Name = "pictureBoxComicCover";
			this.pictureBoxComicCover.Size = new System.Drawing.Size(422, 333);
			this.pictureBoxComicCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxComicCover.TabIndex = 0;
			this.pictureBoxComicCover.TabStop = false;
			// 
			// btnCancelar
			// 
			this.btnCancelar.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.btnCancelar.Location = new System.Drawing.Point(347, 377);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(91, 28);
			this.btnCancelar.TabIndex = 2;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// btnAnterior
			// 
			this.btnAnterior.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.btnAnterior.Location = new System.Drawing.Point(9, 377);
			this.btnAnterior.Name = "btnAnterior";
			this.btnAnterior.Size = new System.Drawing.Size(91, 28);
			this.btnAnterior.TabIndex = 3;
			this.btnAnterior.Text = "Anterior";
			this.btnAnterior.UseVisualStyleBackColor = true;
			this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
			// 
			// btnSiguiente
			// 
			this.btnSiguiente.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.btnSiguiente.Location = new System.Drawing.Point(106, 377);
			this.btnSiguiente.Name = "btnSiguiente";
			this.btnSiguiente.Size = new System.Drawing.Size(91, 28);
			this.btnSiguiente.TabIndex = 4;
			this.btnSiguiente.Text = "Siguiente";
			this.btnSiguiente.UseVisualStyleBackColor = true;
			this.btnSiguiente.Click += new System.EventHandler(this.btnSiguiente_Click);
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.btnOK.Location = new System.Drawing.Point(250, 377);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(91, 28);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// formMovieInfo
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(448, 417);
			this.Controls.Add(this.btnSiguiente);
			this.Controls.Add(this.btnAnterior);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(464, 453);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(464, 453);
			this.Name = "frmInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Detalles";
			this.Load += new System.EventHandler(this.frmInfo_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPageInfo.ResumeLayout(false);
			this.tabPageInfo.PerformLayout();
			this.tabPageCover.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxComicCover)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Button btnCancelar;
		private System.Windows.Forms.Button btnAnterior;
		private System.Windows.Forms.Button btnSiguiente;
		private System.Windows.Forms.TabPage tabPageInfo;
		private System.Windows.Forms.TabPage tabPageCover;
		private System.Windows.Forms.Label labelComicTitle;
		private System.Windows.Forms.ComboBox comboBoxComicSeries;
		private System.Windows.Forms.Label labelComicSeries;
		private System.Windows.Forms.TextBox textBoxComicTitle;
		private System.Windows.Forms.TextBox textBoxSeriesNumber;
		private System.Windows.Forms.Label labelComicSeriesNumber;
		private System.Windows.Forms.TextBox textBoxComicStoryArcNumber;
		private System.Windows.Forms.Label labelComicStoryArcNumber;
		private System.Windows.Forms.ComboBox comboBoxComicStoryArc;
		private System.Windows.Forms.Label labelComicStoryArc;
		private System.Windows.Forms.ComboBox comboBoxComicPublisher;
		private System.Windows.Forms.Label labelComicPublisher;
		private System.Windows.Forms.Label labelComicRating;
		private System.Windows.Forms.Label labelComicPubDate;
		private System.Windows.Forms.TextBox textBoxComicSinopsis;
		private System.Windows.Forms.Label labelComicSinopsis;
		private Presentation.RatingControl ratingControlComicRating;
		private System.Windows.Forms.PictureBox pictureBoxComicCover;
		private System.Windows.Forms.TextBox textBoxComicYear;
		private System.Windows.Forms.Label labelComicTags;
		private System.Windows.Forms.TextBox textBoxComicTags;
	}
}
