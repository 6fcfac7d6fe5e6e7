namespace TuileEditor
{
    partial class FormPrint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbHiRes = new System.Windows.Forms.CheckBox();
            this.cbNumber = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbPrintMarge = new System.Windows.Forms.CheckBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblBackground = new System.Windows.Forms.Label();
            this.cbBackground = new System.Windows.Forms.ComboBox();
            this.btTrackImage = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.tbAuthor = new System.Windows.Forms.TextBox();
            this.btSheet = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbHiRes
            // 
            this.cbHiRes.AutoSize = true;
            this.cbHiRes.Location = new System.Drawing.Point(12, 12);
            this.cbHiRes.Name = "cbHiRes";
            this.cbHiRes.Size = new System.Drawing.Size(102, 17);
            this.cbHiRes.TabIndex = 0;
            this.cbHiRes.Text = "High resolution";
            this.cbHiRes.UseVisualStyleBackColor = true;
            // 
            // cbNumber
            // 
            this.cbNumber.AutoSize = true;
            this.cbNumber.Location = new System.Drawing.Point(150, 12);
            this.cbNumber.Name = "cbNumber";
            this.cbNumber.Size = new System.Drawing.Size(88, 17);
            this.cbNumber.TabIndex = 1;
            this.cbNumber.Text = "Tile numbers";
            this.cbNumber.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbPrintMarge);
            this.groupBox1.Controls.Add(this.lblSize);
            this.groupBox1.Controls.Add(this.lblBackground);
            this.groupBox1.Controls.Add(this.cbBackground);
            this.groupBox1.Controls.Add(this.btTrackImage);
            this.groupBox1.Location = new System.Drawing.Point(12, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(396, 85);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Track image";
            // 
            // cbPrintMarge
            // 
            this.cbPrintMarge.AutoSize = true;
            this.cbPrintMarge.Location = new System.Drawing.Point(10, 22);
            this.cbPrintMarge.Name = "cbPrintMarge";
            this.cbPrintMarge.Size = new System.Drawing.Size(83, 17);
            this.cbPrintMarge.TabIndex = 0;
            this.cbPrintMarge.Text = "Print margin";
            this.cbPrintMarge.UseVisualStyleBackColor = true;
            this.cbPrintMarge.CheckedChanged += new System.EventHandler(this.cbPrintMarge_CheckedChanged);
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(110, 23);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(280, 13);
            this.lblSize.TabIndex = 1;
            // 
            // lblBackground
            // 
            this.lblBackground.AutoSize = true;
            this.lblBackground.Location = new System.Drawing.Point(10, 52);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Size = new System.Drawing.Size(65, 13);
            this.lblBackground.TabIndex = 2;
            this.lblBackground.Text = "Background";
            // 
            // cbBackground
            // 
            this.cbBackground.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBackground.Location = new System.Drawing.Point(90, 49);
            this.cbBackground.Name = "cbBackground";
            this.cbBackground.Size = new System.Drawing.Size(121, 21);
            this.cbBackground.TabIndex = 3;
            // 
            // btTrackImage
            // 
            this.btTrackImage.Location = new System.Drawing.Point(260, 47);
            this.btTrackImage.Name = "btTrackImage";
            this.btTrackImage.Size = new System.Drawing.Size(125, 25);
            this.btTrackImage.TabIndex = 4;
            this.btTrackImage.Text = "Save track image...";
            this.btTrackImage.UseVisualStyleBackColor = true;
            this.btTrackImage.Click += new System.EventHandler(this.btTrackImage_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblTitle);
            this.groupBox2.Controls.Add(this.tbTitle);
            this.groupBox2.Controls.Add(this.lblAuthor);
            this.groupBox2.Controls.Add(this.tbAuthor);
            this.groupBox2.Controls.Add(this.btSheet);
            this.groupBox2.Location = new System.Drawing.Point(12, 135);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(396, 85);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Track sheet";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(10, 22);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(27, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(60, 19);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(190, 20);
            this.tbTitle.TabIndex = 1;
            // 
            // lblAuthor
            // 
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.Location = new System.Drawing.Point(10, 52);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(38, 13);
            this.lblAuthor.TabIndex = 2;
            this.lblAuthor.Text = "Author";
            // 
            // tbAuthor
            // 
            this.tbAuthor.Location = new System.Drawing.Point(60, 49);
            this.tbAuthor.Name = "tbAuthor";
            this.tbAuthor.Size = new System.Drawing.Size(190, 20);
            this.tbAuthor.TabIndex = 3;
            // 
            // btSheet
            // 
            this.btSheet.Location = new System.Drawing.Point(260, 47);
            this.btSheet.Name = "btSheet";
            this.btSheet.Size = new System.Drawing.Size(125, 25);
            this.btSheet.TabIndex = 4;
            this.btSheet.Text = "Save track sheet...";
            this.btSheet.UseVisualStyleBackColor = true;
            this.btSheet.Click += new System.EventHandler(this.btSheet_Click);
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(333, 230);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 25);
            this.btClose.TabIndex = 4;
            this.btClose.Text = "Close";
            this.btClose.UseVisualStyleBackColor = true;
            // 
            // FormPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(420, 267);
            this.Controls.Add(this.cbHiRes);
            this.Controls.Add(this.cbNumber);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrint";
            this.ShowInTaskbar = false;
            this.Text = "Export";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox cbHiRes;
        private System.Windows.Forms.CheckBox cbNumber;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbPrintMarge;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.ComboBox cbBackground;
        private System.Windows.Forms.Button btTrackImage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Label lblAuthor;
        private System.Windows.Forms.TextBox tbAuthor;
        private System.Windows.Forms.Button btSheet;
        private System.Windows.Forms.Button btClose;
    }
}
