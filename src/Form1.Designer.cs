namespace PC
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tOffset = new System.Windows.Forms.TextBox();
            this.tPointer = new System.Windows.Forms.TextBox();
            this.bGo1 = new System.Windows.Forms.Button();
            this.chk3Byte = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rGb = new System.Windows.Forms.RadioButton();
            this.rGN = new System.Windows.Forms.RadioButton();
            this.rSL = new System.Windows.Forms.RadioButton();
            this.rSH = new System.Windows.Forms.RadioButton();
            this.rN = new System.Windows.Forms.RadioButton();
            this.bCopy = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Offset:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Pointer:";
            // 
            // tOffset
            // 
            this.tOffset.Location = new System.Drawing.Point(61, 12);
            this.tOffset.Name = "tOffset";
            this.tOffset.Size = new System.Drawing.Size(211, 20);
            this.tOffset.TabIndex = 2;
            this.tOffset.Text = "$0";
            this.tOffset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_keyDown);
            // 
            // tPointer
            // 
            this.tPointer.Location = new System.Drawing.Point(61, 38);
            this.tPointer.Name = "tPointer";
            this.tPointer.Size = new System.Drawing.Size(211, 20);
            this.tPointer.TabIndex = 3;
            this.tPointer.Text = "$0";
            this.tPointer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_keyDown);
            // 
            // bGo1
            // 
            this.bGo1.Location = new System.Drawing.Point(170, 62);
            this.bGo1.Name = "bGo1";
            this.bGo1.Size = new System.Drawing.Size(48, 23);
            this.bGo1.TabIndex = 4;
            this.bGo1.Text = "Go!";
            this.bGo1.UseVisualStyleBackColor = true;
            this.bGo1.Click += new System.EventHandler(this.bGo1_Click);
            // 
            // chk3Byte
            // 
            this.chk3Byte.AutoSize = true;
            this.chk3Byte.Checked = true;
            this.chk3Byte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk3Byte.Location = new System.Drawing.Point(15, 68);
            this.chk3Byte.Name = "chk3Byte";
            this.chk3Byte.Size = new System.Drawing.Size(62, 17);
            this.chk3Byte.TabIndex = 5;
            this.chk3Byte.Text = "3 Byte?";
            this.chk3Byte.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rN);
            this.groupBox1.Controls.Add(this.rSH);
            this.groupBox1.Controls.Add(this.rSL);
            this.groupBox1.Controls.Add(this.rGN);
            this.groupBox1.Controls.Add(this.rGb);
            this.groupBox1.Location = new System.Drawing.Point(12, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 87);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Game System";
            // 
            // rGb
            // 
            this.rGb.AutoSize = true;
            this.rGb.Checked = true;
            this.rGb.Location = new System.Drawing.Point(6, 19);
            this.rGb.Name = "rGb";
            this.rGb.Size = new System.Drawing.Size(52, 17);
            this.rGb.TabIndex = 0;
            this.rGb.TabStop = true;
            this.rGb.Text = "GB/C";
            this.rGb.UseVisualStyleBackColor = true;
            this.rGb.CheckedChanged += new System.EventHandler(this.modeChanged);
            // 
            // rGN
            // 
            this.rGN.AutoSize = true;
            this.rGN.Location = new System.Drawing.Point(6, 42);
            this.rGN.Name = "rGN";
            this.rGN.Size = new System.Drawing.Size(75, 17);
            this.rGN.TabIndex = 1;
            this.rGN.Text = "GBA/NDS";
            this.rGN.UseVisualStyleBackColor = true;
            this.rGN.CheckedChanged += new System.EventHandler(this.modeChanged);
            // 
            // rSL
            // 
            this.rSL.AutoSize = true;
            this.rSL.Location = new System.Drawing.Point(106, 42);
            this.rSL.Name = "rSL";
            this.rSL.Size = new System.Drawing.Size(94, 17);
            this.rSL.TabIndex = 2;
            this.rSL.Text = "SNES LoROM";
            this.rSL.UseVisualStyleBackColor = true;
            this.rSL.CheckedChanged += new System.EventHandler(this.modeChanged);
            // 
            // rSH
            // 
            this.rSH.AutoSize = true;
            this.rSH.Location = new System.Drawing.Point(106, 19);
            this.rSH.Name = "rSH";
            this.rSH.Size = new System.Drawing.Size(92, 17);
            this.rSH.TabIndex = 3;
            this.rSH.Text = "SNES HiROM";
            this.rSH.UseVisualStyleBackColor = true;
            this.rSH.CheckedChanged += new System.EventHandler(this.modeChanged);
            // 
            // rN
            // 
            this.rN.AutoSize = true;
            this.rN.Location = new System.Drawing.Point(6, 64);
            this.rN.Name = "rN";
            this.rN.Size = new System.Drawing.Size(47, 17);
            this.rN.TabIndex = 4;
            this.rN.TabStop = true;
            this.rN.Text = "NES";
            this.rN.UseVisualStyleBackColor = true;
            // 
            // bCopy
            // 
            this.bCopy.Location = new System.Drawing.Point(224, 62);
            this.bCopy.Name = "bCopy";
            this.bCopy.Size = new System.Drawing.Size(48, 23);
            this.bCopy.TabIndex = 7;
            this.bCopy.Text = "Copy";
            this.bCopy.UseVisualStyleBackColor = true;
            this.bCopy.Click += new System.EventHandler(this.bCopy_Click);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 193);
            this.Controls.Add(this.bCopy);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chk3Byte);
            this.Controls.Add(this.bGo1);
            this.Controls.Add(this.tPointer);
            this.Controls.Add(this.tOffset);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pointer Calculator";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tOffset;
        private System.Windows.Forms.TextBox tPointer;
        private System.Windows.Forms.Button bGo1;
        private System.Windows.Forms.CheckBox chk3Byte;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rSH;
        private System.Windows.Forms.RadioButton rSL;
        private System.Windows.Forms.RadioButton rGN;
        private System.Windows.Forms.RadioButton rGb;
        private System.Windows.Forms.RadioButton rN;
        private System.Windows.Forms.Button bCopy;
    }
}
