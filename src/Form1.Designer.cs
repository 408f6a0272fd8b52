namespace zalnerix
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.errorLabel1 = new System.Windows.Forms.Label();
            this.errorLabel = new System.Windows.Forms.Label();
            this.nextButton = new System.Windows.Forms.Button();
            this.statusExtraLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.submitButton = new System.Windows.Forms.Button();
            this.cidTextBox = new System.Windows.Forms.TextBox();
            this.cidLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.errorLabel6 = new System.Windows.Forms.Label();
            this.cuidTextBox1 = new System.Windows.Forms.TextBox();
            this.cuidLabel1 = new System.Windows.Forms.Label();
            this.backButton = new System.Windows.Forms.Button();
            this.errorLabel5 = new System.Windows.Forms.Label();
            this.errorLabel4 = new System.Windows.Forms.Label();
            this.errorLabel2 = new System.Windows.Forms.Label();
            this.submitButton2 = new System.Windows.Forms.Button();
            this.codeTextBox = new System.Windows.Forms.TextBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.cnuidTextBox = new System.Windows.Forms.TextBox();
            this.cnuidLabel = new System.Windows.Forms.Label();
            this.errorLabel3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.statusExtraLabel2 = new System.Windows.Forms.Label();
            this.statusLabel2 = new System.Windows.Forms.Label();
            this.nuidTextBox = new System.Windows.Forms.TextBox();
            this.nuidLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.errorLabel1);
            this.panel1.Controls.Add(this.errorLabel);
            this.panel1.Controls.Add(this.nextButton);
            this.panel1.Controls.Add(this.statusExtraLabel);
            this.panel1.Controls.Add(this.statusLabel);
            this.panel1.Controls.Add(this.submitButton);
            this.panel1.Controls.Add(this.cidTextBox);
            this.panel1.Controls.Add(this.cidLabel);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(285, 395);
            this.panel1.TabIndex = 0;
            // 
            // errorLabel1
            // 
            this.errorLabel1.AutoSize = true;
            this.errorLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorLabel1.ForeColor = System.Drawing.Color.Red;
            this.errorLabel1.Location = new System.Drawing.Point(124, 36);
            this.errorLabel1.Name = "errorLabel1";
            this.errorLabel1.Size = new System.Drawing.Size(0, 15);
            this.errorLabel1.TabIndex = 7;
            // 
            // errorLabel
            // 
            this.errorLabel.AutoSize = true;
            this.errorLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorLabel.ForeColor = System.Drawing.Color.Red;
            this.errorLabel.Location = new System.Drawing.Point(18, 59);
            this.errorLabel.Name = "errorLabel";
            this.errorLabel.Size = new System.Drawing.Size(0, 15);
            this.errorLabel.TabIndex = 6;
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(197, 357);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(75, 23);
            this.nextButton.TabIndex = 5;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // statusExtraLabel
            // 
            this.statusExtraLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusExtraLabel.Location = new System.Drawing.Point(18, 130);
            this.statusExtraLabel.Name = "statusExtraLabel";
            this.statusExtraLabel.Size = new System.Drawing.Size(254, 162);
            this.statusExtraLabel.TabIndex = 4;
            this.statusExtraLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.Location = new System.Drawing.Point(18, 104);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(254, 26);
            this.statusLabel.TabIndex = 3;
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // submitButton
            // 
            this.submitButton.Location = new System.Drawing.Point(18, 74);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(254, 27);
            this.submitButton.TabIndex = 2;
            this.submitButton.Text = "Request Key";
            this.submitButton.UseVisualStyleBackColor = true;
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            // 
            // cidTextBox
            // 
            this.cidTextBox.Location = new System.Drawing.Point(18, 36);
            this.cidTextBox.Name = "cidTextBox";
            this.cidTextBox.Size = new System.Drawing.Size(100, 20);
            this.cidTextBox.TabIndex = 1;
            this.cidTextBox.TextChanged += new System.EventHandler(this.cidTextBox_TextChanged);
            // 
            // cidLabel
            // 
            this.cidLabel.AutoSize = true;
            this.cidLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cidLabel.Location = new System.Drawing.Point(15, 15);
            this.cidLabel.Name = "cidLabel";
            this.cidLabel.Size = new System.Drawing.Size(98, 17);
            this.cidLabel.TabIndex = 0;
            this.cidLabel.Text = "Current User ID";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.errorLabel6);
            this.panel2.Controls.Add(this.cuidTextBox1);
            this.panel2.Controls.Add(this.cuidLabel1);
            this.panel2.Controls.Add(this.backButton);
            this.panel2.Controls.Add(this.errorLabel5);
            this.panel2.Controls.Add(this.errorLabel4);
            this.panel2.Controls.Add(this.errorLabel2);
            this.panel2.Controls.Add(this.submitButton2);
            this.panel2.Controls.Add(this.codeTextBox);
            this.panel2.Controls.Add(this.codeLabel);
            this.panel2.Controls.Add(this.cnuidTextBox);
            this.panel2.Controls.Add(this.cnuidLabel);
            this.panel2.Controls.Add(this.errorLabel3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.statusExtraLabel2);
            this.panel2.Controls.Add(this.statusLabel2);
            this.panel2.Controls.Add(this.nuidTextBox);
            this.panel2.Controls.Add(this.nuidLabel);
            this.panel2.Location = new System.Drawing.Point(285, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(285, 395);
            this.panel2.TabIndex = 0;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // errorLabel6
            // 
            this.errorLabel6.AutoSize = true;
            this.errorLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorLabel6.ForeColor = System.Drawing.Color.Red;
            this.errorLabel6.Location = new System.Drawing.Point(121, 38);
            this.errorLabel6.Name = "errorLabel6";
            this.errorLabel6.Size = new System.Drawing.Size(0, 15);
            this.errorLabel6.TabIndex = 17;
            // 
            // cuidTextBox1
            // 
            this.cuidTextBox1.Location = new System.Drawing.Point(18, 36);
            this.cuidTextBox1.Name = "cuidTextBox1";
            this.cuidTextBox1.Size = new System.Drawing.Size(100, 20);
            this.cuidTextBox1.TabIndex = 16;
            this.cuidTextBox1.TextChanged += new System.EventHandler(this.cuidTextBox1_TextChanged);
            // 
            // cuidLabel1
            // 
            this.cuidLabel1.AutoSize = true;
            this.cuidLabel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cuidLabel1.Location = new System.Drawing.Point(15, 15);
            this.cuidLabel1.Name = "cuidLabel1";
            this.cuidLabel1.Size = new System.Drawing.Size(98, 17);
            this.cuidLabel1.TabIndex = 15;
            this.cuidLabel1.Text = "Current User ID";
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(21, 357);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 23);
            this.backButton.TabIndex = 8;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // errorLabel5
            // 
            this.errorLabel5.AutoSize = true;
            this.errorLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorLabel5.ForeColor = System.Drawing.Color.Red;
            this.errorLabel5.Location = new System.Drawing.Point(215, 170);
            this.errorLabel5.Name = "errorLabel5";
            this.errorLabel5.Size = new System.Drawing.Size(0, 15);
            this.errorLabel5.TabIndex = 14;
            // 
            // errorLabel4
            // 
            this.errorLabel4.AutoSize = true;
            this.errorLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorLabel4.ForeColor = System.Drawing.Color.Red;
            this.errorLabel4.Location = new System.Drawing.Point(121, 124);
            this.errorLabel4.Name = "errorLabel4";
            this.errorLabel4.Size = new System.Drawing.Size(0, 15);
            this.errorLabel4.TabIndex = 13;
            // 
            // errorLabel2
            // 
            this.errorLabel2.AutoSize = true;
            this.errorLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorLabel2.ForeColor = System.Drawing.Color.Red;
            this.errorLabel2.Location = new System.Drawing.Point(18, 193);
            this.errorLabel2.Name = "errorLabel2";
            this.errorLabel2.Size = new System.Drawing.Size(0, 15);
            this.errorLabel2.TabIndex = 12;
            // 
            // submitButton2
            // 
            this.submitButton2.Location = new System.Drawing.Point(15, 211);
            this.submitButton2.Name = "submitButton2";
            this.submitButton2.Size = new System.Drawing.Size(254, 27);
            this.submitButton2.TabIndex = 8;
            this.submitButton2.Text = "Change Account";
            this.submitButton2.UseVisualStyleBackColor = true;
            this.submitButton2.Click += new System.EventHandler(this.submitButton2_Click);
            // 
            // codeTextBox
            // 
            this.codeTextBox.Location = new System.Drawing.Point(18, 170);
            this.codeTextBox.MaxLength = 30;
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.Size = new System.Drawing.Size(191, 20);
            this.codeTextBox.TabIndex = 11;
            this.codeTextBox.TextChanged += new System.EventHandler(this.codeTextBox_TextChanged);
            // 
            // codeLabel
            // 
            this.codeLabel.AutoSize = true;
            this.codeLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codeLabel.Location = new System.Drawing.Point(15, 149);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new System.Drawing.Size(29, 17);
            this.codeLabel.TabIndex = 10;
            this.codeLabel.Text = "Key";
            // 
            // cnuidTextBox
            // 
            this.cnuidTextBox.Location = new System.Drawing.Point(18, 124);
            this.cnuidTextBox.Name = "cnuidTextBox";
            this.cnuidTextBox.Size = new System.Drawing.Size(100, 20);
            this.cnuidTextBox.TabIndex = 9;
            this.cnuidTextBox.TextChanged += new System.EventHandler(this.cnuidTextBox_TextChanged);
            // 
            // cnuidLabel
            // 
            this.cnuidLabel.AutoSize = true;
            this.cnuidLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cnuidLabel.Location = new System.Drawing.Point(15, 104);
            this.cnuidLabel.Name = "cnuidLabel";
            this.cnuidLabel.Size = new System.Drawing.Size(131, 17);
            this.cnuidLabel.TabIndex = 8;
            this.cnuidLabel.Text = "Confirm New User ID";
            // 
            // errorLabel3
            // 
            this.errorLabel3.AutoSize = true;
            this.errorLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorLabel3.ForeColor = System.Drawing.Color.Red;
            this.errorLabel3.Location = new System.Drawing.Point(121, 81);
            this.errorLabel3.Name = "errorLabel3";
            this.errorLabel3.Size = new System.Drawing.Size(0, 15);
            this.errorLabel3.TabIndex = 7;
            this.errorLabel3.Click += new System.EventHandler(this.errorLabel3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(18, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 15);
            this.label2.TabIndex = 6;
            // 
            // statusExtraLabel2
            // 
            this.statusExtraLabel2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusExtraLabel2.Location = new System.Drawing.Point(15, 283);
            this.statusExtraLabel2.Name = "statusExtraLabel2";
            this.statusExtraLabel2.Size = new System.Drawing.Size(254, 71);
            this.statusExtraLabel2.TabIndex = 4;
            this.statusExtraLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // statusLabel2
            // 
            this.statusLabel2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel2.Location = new System.Drawing.Point(19, 257);
            this.statusLabel2.Name = "statusLabel2";
            this.statusLabel2.Size = new System.Drawing.Size(254, 26);
            this.statusLabel2.TabIndex = 3;
            this.statusLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.statusLabel2.Click += new System.EventHandler(this.statusLabel2_Click);
            // 
            // nuidTextBox
            // 
            this.nuidTextBox.Location = new System.Drawing.Point(18, 79);
            this.nuidTextBox.Name = "nuidTextBox";
            this.nuidTextBox.Size = new System.Drawing.Size(100, 20);
            this.nuidTextBox.TabIndex = 1;
            this.nuidTextBox.TextChanged += new System.EventHandler(this.nuidTextBox_TextChanged);
            // 
            // nuidLabel
            // 
            this.nuidLabel.AutoSize = true;
            this.nuidLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuidLabel.Location = new System.Drawing.Point(15, 58);
            this.nuidLabel.Name = "nuidLabel";
            this.nuidLabel.Size = new System.Drawing.Size(81, 17);
            this.nuidLabel.TabIndex = 0;
            this.nuidLabel.Text = "New User ID";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(285, 392);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Whitelist Changer";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label cidLabel;
        private System.Windows.Forms.Button submitButton;
        private System.Windows.Forms.TextBox cidTextBox;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Label statusExtraLabel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label errorLabel1;
        private System.Windows.Forms.Label errorLabel;
        private System.Windows.Forms.Label errorLabel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label statusExtraLabel2;
        private System.Windows.Forms.Label statusLabel2;
        private System.Windows.Forms.TextBox nuidTextBox;
        private System.Windows.Forms.Label nuidLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox codeTextBox;
        private System.Windows.Forms.Label codeLabel;
        private System.Windows.Forms.TextBox cnuidTextBox;
        private System.Windows.Forms.Label cnuidLabel;
        private System.Windows.Forms.Button submitButton2;
        private System.Windows.Forms.Label errorLabel4;
        private System.Windows.Forms.Label errorLabel2;
        private System.Windows.Forms.Label errorLabel5;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Label errorLabel6;
        private System.Windows.Forms.TextBox cuidTextBox1;
        private System.Windows.Forms.Label cuidLabel1;
    }
}
