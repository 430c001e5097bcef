namespace creaxin_merger
{
    partial class CreaXinMerger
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
            this.bAddROM = new System.Windows.Forms.Button();
            this.bDelROM = new System.Windows.Forms.Button();
            this.lCreaXinRom1 = new System.Windows.Forms.Label();
            this.lCreaXinRom2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lCreaXin_List = new System.Windows.Forms.Label();
            this.lCreaXinRom7 = new System.Windows.Forms.Label();
            this.lCreaXinRom8 = new System.Windows.Forms.Label();
            this.lCreaXinRom5 = new System.Windows.Forms.Label();
            this.lCreaXinRom6 = new System.Windows.Forms.Label();
            this.lCreaXinRom3 = new System.Windows.Forms.Label();
            this.lCreaXinRom4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lFLASHSize = new System.Windows.Forms.Label();
            this.rb1024kb = new System.Windows.Forms.RadioButton();
            this.rb512kb = new System.Windows.Forms.RadioButton();
            this.rb256kb = new System.Windows.Forms.RadioButton();
            this.rb128kb = new System.Windows.Forms.RadioButton();
            this.bMerge = new System.Windows.Forms.Button();
            this.bAbout = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.bHelp = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bAddROM
            // 
            this.bAddROM.Location = new System.Drawing.Point(29, 296);
            this.bAddROM.Name = "bAddROM";
            this.bAddROM.Size = new System.Drawing.Size(88, 23);
            this.bAddROM.TabIndex = 1;
            this.bAddROM.Text = "Add ROM";
            this.bAddROM.UseVisualStyleBackColor = true;
            this.bAddROM.Click += new System.EventHandler(this.bAddROM_Click);
            // 
            // bDelROM
            // 
            this.bDelROM.Enabled = false;
            this.bDelROM.Location = new System.Drawing.Point(143, 296);
            this.bDelROM.Name = "bDelROM";
            this.bDelROM.Size = new System.Drawing.Size(85, 23);
            this.bDelROM.TabIndex = 2;
            this.bDelROM.Text = "Remove ROM";
            this.bDelROM.UseVisualStyleBackColor = true;
            this.bDelROM.Click += new System.EventHandler(this.bDelROM_Click);
            // 
            // lCreaXinRom1
            // 
            this.lCreaXinRom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lCreaXinRom1.Location = new System.Drawing.Point(13, 44);
            this.lCreaXinRom1.Name = "lCreaXinRom1";
            this.lCreaXinRom1.Size = new System.Drawing.Size(377, 23);
            this.lCreaXinRom1.TabIndex = 0;
            this.lCreaXinRom1.Text = "1.";
            // 
            // lCreaXinRom2
            // 
            this.lCreaXinRom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lCreaXinRom2.Location = new System.Drawing.Point(13, 70);
            this.lCreaXinRom2.Name = "lCreaXinRom2";
            this.lCreaXinRom2.Size = new System.Drawing.Size(377, 23);
            this.lCreaXinRom2.TabIndex = 0;
            this.lCreaXinRom2.Text = "2. ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lCreaXin_List);
            this.panel1.Controls.Add(this.lCreaXinRom7);
            this.panel1.Controls.Add(this.lCreaXinRom8);
            this.panel1.Controls.Add(this.lCreaXinRom5);
            this.panel1.Controls.Add(this.lCreaXinRom6);
            this.panel1.Controls.Add(this.lCreaXinRom3);
            this.panel1.Controls.Add(this.lCreaXinRom4);
            this.panel1.Controls.Add(this.lCreaXinRom1);
            this.panel1.Controls.Add(this.lCreaXinRom2);
            this.panel1.Location = new System.Drawing.Point(29, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(405, 255);
            this.panel1.TabIndex = 4;
            // 
            // lCreaXin_List
            // 
            this.lCreaXin_List.AutoSize = true;
            this.lCreaXin_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lCreaXin_List.Location = new System.Drawing.Point(38, 10);
            this.lCreaXin_List.Name = "lCreaXin_List";
            this.lCreaXin_List.Size = new System.Drawing.Size(326, 20);
            this.lCreaXin_List.TabIndex = 0;
            this.lCreaXin_List.Text = "List of ATARI Switchable XEGS Cart Images";
            this.lCreaXin_List.Click += new System.EventHandler(this.lCreaXin_List_Click);
            // 
            // lCreaXinRom7
            // 
            this.lCreaXinRom7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lCreaXinRom7.Location = new System.Drawing.Point(13, 199);
            this.lCreaXinRom7.Name = "lCreaXinRom7";
            this.lCreaXinRom7.Size = new System.Drawing.Size(377, 16);
            this.lCreaXinRom7.TabIndex = 0;
            this.lCreaXinRom7.Text = "7. ";
            // 
            // lCreaXinRom8
            // 
            this.lCreaXinRom8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lCreaXinRom8.Location = new System.Drawing.Point(13, 225);
            this.lCreaXinRom8.Name = "lCreaXinRom8";
            this.lCreaXinRom8.Size = new System.Drawing.Size(377, 16);
            this.lCreaXinRom8.TabIndex = 0;
            this.lCreaXinRom8.Text = "8. ";
            // 
            // lCreaXinRom5
            // 
            this.lCreaXinRom5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lCreaXinRom5.Location = new System.Drawing.Point(13, 148);
            this.lCreaXinRom5.Name = "lCreaXinRom5";
            this.lCreaXinRom5.Size = new System.Drawing.Size(377, 16);
            this.lCreaXinRom5.TabIndex = 0;
            this.lCreaXinRom5.Text = "5. ";
            // 
            // lCreaXinRom6
            // 
            this.lCreaXinRom6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lCreaXinRom6.Location = new System.Drawing.Point(13, 174);
            this.lCreaXinRom6.Name = "lCreaXinRom6";
            this.lCreaXinRom6.Size = new System.Drawing.Size(377, 16);
            this.lCreaXinRom6.TabIndex = 0;
            this.lCreaXinRom6.Text = "6. ";
            // 
            // lCreaXinRom3
            // 
            this.lCreaXinRom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lCreaXinRom3.Location = new System.Drawing.Point(13, 96);
            this.lCreaXinRom3.Name = "lCreaXinRom3";
            this.lCreaXinRom3.Size = new System.Drawing.Size(377, 16);
            this.lCreaXinRom3.TabIndex = 0;
            this.lCreaXinRom3.Text = "3. ";
            // 
            // lCreaXinRom4
            // 
            this.lCreaXinRom4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lCreaXinRom4.Location = new System.Drawing.Point(13, 122);
            this.lCreaXinRom4.Name = "lCreaXinRom4";
            this.lCreaXinRom4.Size = new System.Drawing.Size(377, 16);
            this.lCreaXinRom4.TabIndex = 0;
            this.lCreaXinRom4.Text = "4. ";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lFLASHSize);
            this.panel2.Controls.Add(this.rb1024kb);
            this.panel2.Controls.Add(this.rb512kb);
            this.panel2.Controls.Add(this.rb256kb);
            this.panel2.Controls.Add(this.rb128kb);
            this.panel2.Location = new System.Drawing.Point(521, 114);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(192, 153);
            this.panel2.TabIndex = 5;
            // 
            // lFLASHSize
            // 
            this.lFLASHSize.AutoSize = true;
            this.lFLASHSize.Location = new System.Drawing.Point(18, 10);
            this.lFLASHSize.Name = "lFLASHSize";
            this.lFLASHSize.Size = new System.Drawing.Size(68, 13);
            this.lFLASHSize.TabIndex = 5;
            this.lFLASHSize.Text = "FLASH SIZE";
            // 
            // rb1024kb
            // 
            this.rb1024kb.AutoSize = true;
            this.rb1024kb.Location = new System.Drawing.Point(18, 120);
            this.rb1024kb.Name = "rb1024kb";
            this.rb1024kb.Size = new System.Drawing.Size(112, 17);
            this.rb1024kb.TabIndex = 4;
            this.rb1024kb.Text = "1024kB (8192kbit)";
            this.rb1024kb.UseVisualStyleBackColor = true;
            this.rb1024kb.CheckedChanged += new System.EventHandler(this.rb1024kb_CheckedChanged);
            // 
            // rb512kb
            // 
            this.rb512kb.AutoSize = true;
            this.rb512kb.Location = new System.Drawing.Point(18, 96);
            this.rb512kb.Name = "rb512kb";
            this.rb512kb.Size = new System.Drawing.Size(106, 17);
            this.rb512kb.TabIndex = 3;
            this.rb512kb.Text = "512kB (4096kbit)";
            this.rb512kb.UseVisualStyleBackColor = true;
            this.rb512kb.CheckedChanged += new System.EventHandler(this.rb512kb_CheckedChanged);
            // 
            // rb256kb
            // 
            this.rb256kb.AutoSize = true;
            this.rb256kb.Checked = true;
            this.rb256kb.Location = new System.Drawing.Point(18, 75);
            this.rb256kb.Name = "rb256kb";
            this.rb256kb.Size = new System.Drawing.Size(106, 17);
            this.rb256kb.TabIndex = 2;
            this.rb256kb.TabStop = true;
            this.rb256kb.Text = "256kB (2048kbit)";
            this.rb256kb.UseVisualStyleBackColor = true;
            this.rb256kb.CheckedChanged += new System.EventHandler(this.rb256kb_CheckedChanged);
            // 
            // rb128kb
            // 
            this.rb128kb.AutoSize = true;
            this.rb128kb.Location = new System.Drawing.Point(18, 52);
            this.rb128kb.Name = "rb128kb";
            this.rb128kb.Size = new System.Drawing.Size(106, 17);
            this.rb128kb.TabIndex = 1;
            this.rb128kb.Text = "128kB (1024kbit)";
            this.rb128kb.UseVisualStyleBackColor = true;
            this.rb128kb.CheckedChanged += new System.EventHandler(this.rb128kb_CheckedChanged);
            // 
            // bMerge
            // 
            this.bMerge.Enabled = false;
            this.bMerge.Location = new System.Drawing.Point(638, 296);
            this.bMerge.Name = "bMerge";
            this.bMerge.Size = new System.Drawing.Size(75, 23);
            this.bMerge.TabIndex = 6;
            this.bMerge.Text = "Create";
            this.bMerge.UseVisualStyleBackColor = true;
            this.bMerge.Click += new System.EventHandler(this.bMerge_Click);
            // 
            // bAbout
            // 
            this.bAbout.Location = new System.Drawing.Point(638, 79);
            this.bAbout.Name = "bAbout";
            this.bAbout.Size = new System.Drawing.Size(75, 23);
            this.bAbout.TabIndex = 7;
            this.bAbout.Text = "About";
            this.bAbout.UseVisualStyleBackColor = true;
            this.bAbout.Click += new System.EventHandler(this.bAbout_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // bHelp
            // 
            this.bHelp.Location = new System.Drawing.Point(542, 79);
            this.bHelp.Name = "bHelp";
            this.bHelp.Size = new System.Drawing.Size(75, 23);
            this.bHelp.TabIndex = 8;
            this.bHelp.Text = "Help";
            this.bHelp.UseVisualStyleBackColor = true;
            this.bHelp.Click += new System.EventHandler(this.bHelp_Click);
            // 
            // CreaXinMerger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 335);
            this.Controls.Add(this.bHelp);
            this.Controls.Add(this.bAbout);
            this.Controls.Add(this.bMerge);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bDelROM);
            this.Controls.Add(this.bAddROM);
            this.Name = "CreaXinMerger";
            this.Text = "Switchable XEGS Files Merger";
            this.Load += new System.EventHandler(this.CreaXinMerger_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button bAddROM;
        private System.Windows.Forms.Button bDelROM;
        private System.Windows.Forms.Label lCreaXinRom1;
        private System.Windows.Forms.Label lCreaXinRom2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lCreaXin_List;
        private System.Windows.Forms.Label lCreaXinRom7;
        private System.Windows.Forms.Label lCreaXinRom8;
        private System.Windows.Forms.Label lCreaXinRom5;
        private System.Windows.Forms.Label lCreaXinRom6;
        private System.Windows.Forms.Label lCreaXinRom3;
        private System.Windows.Forms.Label lCreaXinRom4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lFLASHSize;
        private System.Windows.Forms.RadioButton rb1024kb;
        private System.Windows.Forms.RadioButton rb512kb;
        private System.Windows.Forms.RadioButton rb256kb;
        private System.Windows.Forms.RadioButton rb128kb;
        private System.Windows.Forms.Button bMerge;
        private System.Windows.Forms.Button bAbout;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button bHelp;
    }
}
