namespace RCP.View
{
    partial class UcEditPersonCode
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
            this.cmbPerson = new System.Windows.Forms.ComboBox();
            this.tbPersonCodeID = new System.Windows.Forms.TextBox();
            this.tbCodeValue = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label lbPerson = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lbPersonCodeID = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lbCodeValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbPerson
            // 
            lbPerson.AutoSize = true;
            lbPerson.Location = new System.Drawing.Point(20, 108);
            lbPerson.Name = "lbPerson";
            lbPerson.Size = new System.Drawing.Size(41, 13);
            lbPerson.TabIndex = 13;
            lbPerson.Text = "Osoba:";
            // 
            // lbPersonCodeID
            // 
            lbPersonCodeID.AutoSize = true;
            lbPersonCodeID.Location = new System.Drawing.Point(20, 38);
            lbPersonCodeID.Name = "lbPersonCodeID";
            lbPersonCodeID.Size = new System.Drawing.Size(21, 13);
            lbPersonCodeID.TabIndex = 14;
            lbPersonCodeID.Text = "Nr:";
            // 
            // lbCodeValue
            // 
            lbCodeValue.AutoSize = true;
            lbCodeValue.Location = new System.Drawing.Point(20, 73);
            lbCodeValue.Name = "lbCodeValue";
            lbCodeValue.Size = new System.Drawing.Size(47, 13);
            lbCodeValue.TabIndex = 15;
            lbCodeValue.Text = "Nr karty:";
            // 
            // cmbPerson
            // 
            this.cmbPerson.DisplayMember = "PersonName";
            this.cmbPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPerson.FormattingEnabled = true;
            this.cmbPerson.Location = new System.Drawing.Point(190, 105);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(196, 21);
            this.cmbPerson.TabIndex = 1;
            this.cmbPerson.ValueMember = "PersonID";
            // 
            // tbPersonCodeID
            // 
            this.tbPersonCodeID.Location = new System.Drawing.Point(190, 35);
            this.tbPersonCodeID.Name = "tbPersonCodeID";
            this.tbPersonCodeID.ReadOnly = true;
            this.tbPersonCodeID.Size = new System.Drawing.Size(81, 20);
            this.tbPersonCodeID.TabIndex = 0;
            this.tbPersonCodeID.TabStop = false;
            // 
            // tbCodeValue
            // 
            this.tbCodeValue.Location = new System.Drawing.Point(190, 70);
            this.tbCodeValue.Name = "tbCodeValue";
            this.tbCodeValue.Size = new System.Drawing.Size(196, 20);
            this.tbCodeValue.TabIndex = 0;
            // 
            // UcEditPersonCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbPerson);
            this.Controls.Add(lbPerson);
            this.Controls.Add(lbPersonCodeID);
            this.Controls.Add(this.tbPersonCodeID);
            this.Controls.Add(lbCodeValue);
            this.Controls.Add(this.tbCodeValue);
            this.Name = "UcEditPersonCode";
            this.Size = new System.Drawing.Size(683, 426);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cmbPerson;
        private System.Windows.Forms.TextBox tbPersonCodeID;
        private System.Windows.Forms.TextBox tbCodeValue;
    }
}
