namespace BRITEVEX.Member
{
    partial class Photo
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
            this.btn_ModPhoto = new System.Windows.Forms.Button();
            this.btn_photo = new System.Windows.Forms.Button();
            this.pb1 = new System.Windows.Forms.PictureBox();
            this.txb_no = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txb_name = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pb1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ModPhoto
            // 
            this.btn_ModPhoto.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btn_ModPhoto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_ModPhoto.Location = new System.Drawing.Point(609, 24);
            this.btn_ModPhoto.Name = "btn_ModPhoto";
            this.btn_ModPhoto.Size = new System.Drawing.Size(87, 27);
            this.btn_ModPhoto.TabIndex = 186;
            this.btn_ModPhoto.Text = "更新照片";
            this.btn_ModPhoto.UseVisualStyleBackColor = false;
            this.btn_ModPhoto.Click += new System.EventHandler(this.btn_ModPhoto_Click);
            // 
            // btn_photo
            // 
            this.btn_photo.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btn_photo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_photo.Location = new System.Drawing.Point(460, 24);
            this.btn_photo.Name = "btn_photo";
            this.btn_photo.Size = new System.Drawing.Size(87, 27);
            this.btn_photo.TabIndex = 185;
            this.btn_photo.Text = "选择照片";
            this.btn_photo.UseVisualStyleBackColor = false;
            this.btn_photo.Click += new System.EventHandler(this.btn_photo_Click);
            // 
            // pb1
            // 
            this.pb1.Location = new System.Drawing.Point(12, 69);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(688, 378);
            this.pb1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb1.TabIndex = 184;
            this.pb1.TabStop = false;
            // 
            // txb_no
            // 
            this.txb_no.Location = new System.Drawing.Point(83, 25);
            this.txb_no.Name = "txb_no";
            this.txb_no.ReadOnly = true;
            this.txb_no.Size = new System.Drawing.Size(113, 23);
            this.txb_no.TabIndex = 187;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 188;
            this.label1.Text = "会员号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(218, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 190;
            this.label2.Text = "姓名";
            // 
            // txb_name
            // 
            this.txb_name.Location = new System.Drawing.Point(262, 26);
            this.txb_name.Name = "txb_name";
            this.txb_name.ReadOnly = true;
            this.txb_name.Size = new System.Drawing.Size(100, 23);
            this.txb_name.TabIndex = 189;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.ReadOnlyChecked = true;
            // 
            // Photo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ClientSize = new System.Drawing.Size(712, 459);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txb_name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txb_no);
            this.Controls.Add(this.btn_ModPhoto);
            this.Controls.Add(this.btn_photo);
            this.Controls.Add(this.pb1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Photo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员照片";
            this.Load += new System.EventHandler(this.Photo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_ModPhoto;
        private System.Windows.Forms.Button btn_photo;
        private System.Windows.Forms.PictureBox pb1;
        private System.Windows.Forms.TextBox txb_no;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txb_name;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
