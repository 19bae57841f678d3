namespace IDCardScanner.UC
{
    partial class UCCCCD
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
            this.group1 = new System.Windows.Forms.GroupBox();
            this.lbl_count = new System.Windows.Forms.Label();
            this.lbl_time = new System.Windows.Forms.Label();
            this.lbl_cccd = new System.Windows.Forms.Label();
            this.lbl_cmnd = new System.Windows.Forms.Label();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_birthday = new System.Windows.Forms.Label();
            this.lbl_gender = new System.Windows.Forms.Label();
            this.lbl_address = new System.Windows.Forms.Label();
            this.lbl_date = new System.Windows.Forms.Label();
            this.lbl_phone = new System.Windows.Forms.Label();
            this.lbl_note = new System.Windows.Forms.Label();
            this.picFront = new System.Windows.Forms.PictureBox();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.SuspendLayout();
            // 
            // group1
            // 
            this.group1.Controls.Add(this.lbl_count);
            this.group1.Controls.Add(this.lbl_time);
            this.group1.Controls.Add(this.lbl_cccd);
            this.group1.Controls.Add(this.lbl_cmnd);
            this.group1.Controls.Add(this.lbl_name);
            this.group1.Controls.Add(this.lbl_birthday);
            this.group1.Controls.Add(this.lbl_gender);
            this.group1.Controls.Add(this.lbl_address);
            this.group1.Controls.Add(this.lbl_date);
            this.group1.Controls.Add(this.lbl_phone);
            this.group1.Controls.Add(this.lbl_note);
            this.group1.Controls.Add(this.picFront);
            this.group1.Controls.Add(this.picBack);
            this.group1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.group1.Location = new System.Drawing.Point(3, 0);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(424, 340);
            this.group1.TabIndex = 0;
            this.group1.TabStop = false;
            // 
            // lbl_count
            // 
            this.lbl_count.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_count.Location = new System.Drawing.Point(10, 20);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(150, 17);
            this.lbl_count.TabIndex = 1;
            // 
            // lbl_time
            // 
            this.lbl_time.Location = new System.Drawing.Point(200, 20);
            this.lbl_time.Name = "lbl_time";
            this.lbl_time.Size = new System.Drawing.Size(210, 17);
            this.lbl_time.TabIndex = 2;
            // 
            // lbl_cccd
            // 
            this.lbl_cccd.Location = new System.Drawing.Point(10, 40);
            this.lbl_cccd.Name = "lbl_cccd";
            this.lbl_cccd.Size = new System.Drawing.Size(400, 17);
            this.lbl_cccd.TabIndex = 3;
            // 
            // lbl_cmnd
            // 
            this.lbl_cmnd.Location = new System.Drawing.Point(10, 57);
            this.lbl_cmnd.Name = "lbl_cmnd";
            this.lbl_cmnd.Size = new System.Drawing.Size(400, 17);
            this.lbl_cmnd.TabIndex = 4;
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(10, 74);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(400, 17);
            this.lbl_name.TabIndex = 5;
            // 
            // lbl_birthday
            // 
            this.lbl_birthday.Location = new System.Drawing.Point(10, 91);
            this.lbl_birthday.Name = "lbl_birthday";
            this.lbl_birthday.Size = new System.Drawing.Size(400, 17);
            this.lbl_birthday.TabIndex = 6;
            // 
            // lbl_gender
            // 
            this.lbl_gender.Location = new System.Drawing.Point(10, 108);
            this.lbl_gender.Name = "lbl_gender";
            this.lbl_gender.Size = new System.Drawing.Size(400, 17);
            this.lbl_gender.TabIndex = 7;
            // 
            // lbl_address
            // 
            this.lbl_address.Location = new System.Drawing.Point(10, 125);
            this.lbl_address.Name = "lbl_address";
            this.lbl_address.Size = new System.Drawing.Size(400, 34);
            this.lbl_address.TabIndex = 8;
            // 
            // lbl_date
            // 
            this.lbl_date.Location = new System.Drawing.Point(10, 159);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(400, 17);
            this.lbl_date.TabIndex = 9;
            // 
            // lbl_phone
            // 
            this.lbl_phone.Location = new System.Drawing.Point(10, 176);
            this.lbl_phone.Name = "lbl_phone";
            this.lbl_phone.Size = new System.Drawing.Size(400, 17);
            this.lbl_phone.TabIndex = 10;
            // 
            // lbl_note
            // 
            this.lbl_note.Location = new System.Drawing.Point(10, 193);
            this.lbl_note.Name = "lbl_note";
            this.lbl_note.Size = new System.Drawing.Size(400, 17);
            this.lbl_note.TabIndex = 11;
            // 
            // picFront
            // 
            this.picFront.Location = new System.Drawing.Point(10, 215);
            this.picFront.Name = "picFront";
            this.picFront.Size = new System.Drawing.Size(200, 120);
            this.picFront.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFront.TabIndex = 12;
            this.picFront.TabStop = false;
            // 
            // picBack
            // 
            this.picBack.Location = new System.Drawing.Point(214, 215);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(200, 120);
            this.picBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBack.TabIndex = 13;
            this.picBack.TabStop = false;
            // 
            // UCCCCD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.group1);
            this.Name = "UCCCCD";
            this.Size = new System.Drawing.Size(430, 345);
            this.group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFront)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.GroupBox group1;
        public System.Windows.Forms.Label lbl_count;
        public System.Windows.Forms.Label lbl_time;
        public System.Windows.Forms.Label lbl_cccd;
        public System.Windows.Forms.Label lbl_cmnd;
        public System.Windows.Forms.Label lbl_name;
        public System.Windows.Forms.Label lbl_birthday;
        public System.Windows.Forms.Label lbl_gender;
        public System.Windows.Forms.Label lbl_address;
        public System.Windows.Forms.Label lbl_date;
        public System.Windows.Forms.Label lbl_phone;
        public System.Windows.Forms.Label lbl_note;
        public System.Windows.Forms.PictureBox picFront;
        public System.Windows.Forms.PictureBox picBack;
    }
}
