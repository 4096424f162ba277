namespace BrariVan.Views.WinForm
{
    partial class FrmHotelInfo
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
            this.chkDisplayImage = new System.Windows.Forms.CheckBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.lblCountImage = new System.Windows.Forms.Label();
            this.btnprevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.txtImageDescription = new System.Windows.Forms.TextBox();
            this.btnEditDescription = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.PicPlace = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PicPlace)).BeginInit();
            this.SuspendLayout();
            // 
            // chkDisplayImage
            // 
            this.chkDisplayImage.AutoSize = true;
            this.chkDisplayImage.Location = new System.Drawing.Point(490, 267);
            this.chkDisplayImage.Name = "chkDisplayImage";
            this.chkDisplayImage.Size = new System.Drawing.Size(122, 24);
            this.chkDisplayImage.TabIndex = 121;
            this.chkDisplayImage.Text = "DisplayImage";
            this.chkDisplayImage.UseVisualStyleBackColor = true;
            this.chkDisplayImage.Visible = false;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(463, 93);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(37, 31);
            this.button8.TabIndex = 120;
            this.button8.Text = "X";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(552, 99);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(131, 20);
            this.label20.TabIndex = 119;
            this.label20.Text = "Image Description";
            // 
            // lblCountImage
            // 
            this.lblCountImage.AutoSize = true;
            this.lblCountImage.Location = new System.Drawing.Point(577, 396);
            this.lblCountImage.Name = "lblCountImage";
            this.lblCountImage.Size = new System.Drawing.Size(68, 20);
            this.lblCountImage.TabIndex = 116;
            this.lblCountImage.Text = "noimage";
            // 
            // btnprevious
            // 
            this.btnprevious.Location = new System.Drawing.Point(475, 388);
            this.btnprevious.Name = "btnprevious";
            this.btnprevious.Size = new System.Drawing.Size(96, 36);
            this.btnprevious.TabIndex = 115;
            this.btnprevious.Text = "<<";
            this.btnprevious.UseVisualStyleBackColor = true;
            this.btnprevious.Click += new System.EventHandler(this.btnprevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(662, 388);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(96, 36);
            this.btnNext.TabIndex = 114;
            this.btnNext.Text = ">>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtImageDescription
            // 
            this.txtImageDescription.Location = new System.Drawing.Point(475, 133);
            this.txtImageDescription.Multiline = true;
            this.txtImageDescription.Name = "txtImageDescription";
            this.txtImageDescription.Size = new System.Drawing.Size(282, 111);
            this.txtImageDescription.TabIndex = 117;
            // 
            // btnEditDescription
            // 
            this.btnEditDescription.Location = new System.Drawing.Point(623, 312);
            this.btnEditDescription.Name = "btnEditDescription";
            this.btnEditDescription.Size = new System.Drawing.Size(134, 45);
            this.btnEditDescription.TabIndex = 113;
            this.btnEditDescription.Text = "EditDesctiption";
            this.btnEditDescription.UseVisualStyleBackColor = true;
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(475, 312);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(128, 45);
            this.btnUpload.TabIndex = 118;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // PicPlace
            // 
            this.PicPlace.BackColor = System.Drawing.Color.Silver;
            this.PicPlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPlace.InitialImage = null;
            this.PicPlace.Location = new System.Drawing.Point(88, 99);
            this.PicPlace.Name = "PicPlace";
            this.PicPlace.Size = new System.Drawing.Size(381, 327);
            this.PicPlace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicPlace.TabIndex = 112;
            this.PicPlace.TabStop = false;
            // 
            // FrmHotelInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 600);
            this.Controls.Add(this.chkDisplayImage);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.lblCountImage);
            this.Controls.Add(this.btnprevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.txtImageDescription);
            this.Controls.Add(this.btnEditDescription);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.PicPlace);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmHotelInfo";
            this.Load += new System.EventHandler(this.FrmHotelInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PicPlace)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkDisplayImage;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblCountImage;
        private System.Windows.Forms.Button btnprevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.TextBox txtImageDescription;
        private System.Windows.Forms.Button btnEditDescription;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.PictureBox PicPlace;
    }
}
