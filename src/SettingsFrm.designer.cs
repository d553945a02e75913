namespace NortaZo
{
    partial class SettingsFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsFrm));
            this.buttonOk = new System.Windows.Forms.Button();
            this.Prepare_combo = new System.Windows.Forms.ComboBox();
            this.CC_not_set_label = new System.Windows.Forms.Label();
            this.overwrite_combo = new System.Windows.Forms.ComboBox();
            this.Non_empty_card_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(206, 83);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // Prepare_combo
            // 
            this.Prepare_combo.FormattingEnabled = true;
            this.Prepare_combo.Items.AddRange(new object[] {
            "Never prepare the card",
            "Always prepare the card",
            "Ask what to do, each time"});
            this.Prepare_combo.Location = new System.Drawing.Point(282, 18);
            this.Prepare_combo.Name = "Prepare_combo";
            this.Prepare_combo.Size = new System.Drawing.Size(158, 21);
            this.Prepare_combo.TabIndex = 7;
            // 
            // CC_not_set_label
            // 
            this.CC_not_set_label.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CC_not_set_label.Location = new System.Drawing.Point(24, 16);
            this.CC_not_set_label.Name = "CC_not_set_label";
            this.CC_not_set_label.Size = new System.Drawing.Size(257, 23);
            this.CC_not_set_label.TabIndex = 8;
            this.CC_not_set_label.Text = "Behaviour when encoding a card with blank CCs:";
            this.CC_not_set_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // overwrite_combo
            // 
            this.overwrite_combo.FormattingEnabled = true;
            this.overwrite_combo.Items.AddRange(new object[] {
            "Never overwrite",
            "Always overwrite",
            "Ask what to do, each time"});
            this.overwrite_combo.Location = new System.Drawing.Point(282, 45);
            this.overwrite_combo.Name = "overwrite_combo";
            this.overwrite_combo.Size = new System.Drawing.Size(158, 21);
            this.overwrite_combo.TabIndex = 9;
            // 
            // Non_empty_card_label
            // 
            this.Non_empty_card_label.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Non_empty_card_label.Location = new System.Drawing.Point(49, 43);
            this.Non_empty_card_label.Name = "Non_empty_card_label";
            this.Non_empty_card_label.Size = new System.Drawing.Size(232, 23);
            this.Non_empty_card_label.TabIndex = 10;
            this.Non_empty_card_label.Text = "Behaviour when encoding a non-empty card:";
            this.Non_empty_card_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SettingsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(482, 118);
            this.Controls.Add(this.Non_empty_card_label);
            this.Controls.Add(this.overwrite_combo);
            this.Controls.Add(this.CC_not_set_label);
            this.Controls.Add(this.Prepare_combo);
            this.Controls.Add(this.buttonOk);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox overwrite_combo;
        private System.Windows.Forms.Label Non_empty_card_label;
        private System.Windows.Forms.Label CC_not_set_label;
        private System.Windows.Forms.ComboBox Prepare_combo;
        private System.Windows.Forms.Button buttonOk;
    }
}
