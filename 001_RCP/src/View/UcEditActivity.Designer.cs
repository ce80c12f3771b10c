namespace RCP.View
{
    partial class UcEditActivity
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
            System.Windows.Forms.Label lbUnitType;
            System.Windows.Forms.Label lbActivityType;
            System.Windows.Forms.Label lbActivityID;
            System.Windows.Forms.Label lbActivityName;
            System.Windows.Forms.Label lbUnitAmount;
            System.Windows.Forms.Label lbUnitPrice;
            System.Windows.Forms.Label lbSecondaryUnitPrice;
            System.Windows.Forms.Label lbSecondaryUnitAmount;
            System.Windows.Forms.Label lbSecondaryUnitType;
            this.cmbUnitType = new System.Windows.Forms.ComboBox();
            this.cmbActivityType = new System.Windows.Forms.ComboBox();
            this.tbActivityID = new System.Windows.Forms.TextBox();
            this.tbActivityName = new System.Windows.Forms.TextBox();
            this.tbUnitPrice = new System.Windows.Forms.TextBox();
            this.tbSecondaryUnitPrice = new System.Windows.Forms.TextBox();
            this.cmbSecondaryUnitType = new System.Windows.Forms.ComboBox();
            this.gbRate = new System.Windows.Forms.GroupBox();
            this.nudUnitAmount = new System.Windows.Forms.NumericUpDown();
            this.gbSecondaryRate = new System.Windows.Forms.GroupBox();
            this.nudSecondaryUnitAmount = new System.Windows.Forms.NumericUpDown();
            lbUnitType = new System.Windows.Forms.Label();
            lbActivityType = new System.Windows.Forms.Label();
            lbActivityID = new System.Windows.Forms.Label();
            lbActivityName = new System.Windows.Forms.Label();
            lbUnitAmount = new System.Windows.Forms.Label();
            lbUnitPrice = new System.Windows.Forms.Label();
            lbSecondaryUnitPrice = new System.Windows.Forms.Label();
            lbSecondaryUnitAmount = new System.Windows.Forms.Label();
            lbSecondaryUnitType = new System.Windows.Forms.Label();
            this.gbRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnitAmount)).BeginInit();
            this.gbSecondaryRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecondaryUnitAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // lbUnitType
            // 
            lbUnitType.AutoSize = true;
            lbUnitType.Location = new System.Drawing.Point(33, 33);
            lbUnitType.Name = "lbUnitType";
            lbUnitType.Size = new System.Drawing.Size(59, 13);
            lbUnitType.TabIndex = 23;
            lbUnitType.Text = "Jednostka:";
            // 
            // lbActivityType
            // 
            lbActivityType.AutoSize = true;
            lbActivityType.Location = new System.Drawing.Point(20, 108);
            lbActivityType.Name = "lbActivityType";
            lbActivityType.Size = new System.Drawing.Size(43, 13);
            lbActivityType.TabIndex = 20;
            lbActivityType.Text = "Rodzaj:";
            // 
            // lbActivityID
            // 
            lbActivityID.AutoSize = true;
            lbActivityID.Location = new System.Drawing.Point(20, 38);
            lbActivityID.Name = "lbActivityID";
            lbActivityID.Size = new System.Drawing.Size(78, 13);
            lbActivityID.TabIndex = 21;
            lbActivityID.Text = "Nr Aktywności:";
            // 
            // lbActivityName
            // 
            lbActivityName.AutoSize = true;
            lbActivityName.Location = new System.Drawing.Point(20, 73);
            lbActivityName.Name = "lbActivityName";
            lbActivityName.Size = new System.Drawing.Size(43, 13);
            lbActivityName.TabIndex = 22;
            lbActivityName.Text = "Nazwa:";
            // 
            // lbUnitAmount
            // 
            lbUnitAmount.AutoSize = true;
            lbUnitAmount.Location = new System.Drawing.Point(33, 68);
            lbUnitAmount.Name = "lbUnitAmount";
            lbUnitAmount.Size = new System.Drawing.Size(90, 13);
            lbUnitAmount.TabIndex = 25;
            lbUnitAmount.Text = "Liczba jednostek:";
            // 
            // lbUnitPrice
            // 
            lbUnitPrice.AutoSize = true;
            lbUnitPrice.Location = new System.Drawing.Point(33, 103);
            lbUnitPrice.Name = "lbUnitPrice";
            lbUnitPrice.Size = new System.Drawing.Size(64, 13);
            lbUnitPrice.TabIndex = 27;
            lbUnitPrice.Text = "Stawka [zł]:";
            // 
            // lbSecondaryUnitPrice
            // 
            lbSecondaryUnitPrice.AutoSize = true;
            lbSecondaryUnitPrice.Location = new System.Drawing.Point(33, 103);
            lbSecondaryUnitPrice.Name = "lbSecondaryUnitPrice";
            lbSecondaryUnitPrice.Size = new System.Drawing.Size(64, 13);
            lbSecondaryUnitPrice.TabIndex = 33;
            lbSecondaryUnitPrice.Text = "Stawka [zł]:";
            // 
            // lbSecondaryUnitAmount
            // 
            lbSecondaryUnitAmount.AutoSize = true;
            lbSecondaryUnitAmount.Location = new System.Drawing.Point(33, 68);
            lbSecondaryUnitAmount.Name = "lbSecondaryUnitAmount";
            lbSecondaryUnitAmount.Size = new System.Drawing.Size(90, 13);
            lbSecondaryUnitAmount.TabIndex = 32;
            lbSecondaryUnitAmount.Text = "Liczba jednostek:";
            // 
            // lbSecondaryUnitType
            // 
            lbSecondaryUnitType.AutoSize = true;
            lbSecondaryUnitType.Location = new System.Drawing.Point(33, 33);
            lbSecondaryUnitType.Name = "lbSecondaryUnitType";
            lbSecondaryUnitType.Size = new System.Drawing.Size(59, 13);
            lbSecondaryUnitType.TabIndex = 31;
            lbSecondaryUnitType.Text = "Jednostka:";
            // 
            // cmbUnitType
            // 
            this.cmbUnitType.DisplayMember = "UnitTypeName";
            this.cmbUnitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUnitType.FormattingEnabled = true;
            this.cmbUnitType.Location = new System.Drawing.Point(203, 30);
            this.cmbUnitType.Name = "cmbUnitType";
            this.cmbUnitType.Size = new System.Drawing.Size(91, 21);
            this.cmbUnitType.TabIndex = 0;
            this.cmbUnitType.ValueMember = "UnitTypeID";
            // 
            // cmbActivityType
            // 
            this.cmbActivityType.DisplayMember = "ActivityTypeName";
            this.cmbActivityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActivityType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbActivityType.FormattingEnabled = true;
            this.cmbActivityType.Location = new System.Drawing.Point(190, 105);
            this.cmbActivityType.Name = "cmbActivityType";
            this.cmbActivityType.Size = new System.Drawing.Size(196, 21);
            this.cmbActivityType.TabIndex = 2;
            this.cmbActivityType.ValueMember = "ActivityTypeID";
            this.cmbActivityType.SelectedIndexChanged += new System.EventHandler(this.cmbActivityType_SelectedIndexChanged);
            // 
            // tbActivityID
            // 
            this.tbActivityID.Location = new System.Drawing.Point(190, 35);
            this.tbActivityID.Name = "tbActivityID";
            this.tbActivityID.ReadOnly = true;
            this.tbActivityID.Size = new System.Drawing.Size(81, 20);
            this.tbActivityID.TabIndex = 0;
            // 
            // tbActivityName
            // 
            this.tbActivityName.Location = new System.Drawing.Point(190, 70);
            this.tbActivityName.Name = "tbActivityName";
            this.tbActivityName.Size = new System.Drawing.Size(196, 20);
            this.tbActivityName.TabIndex = 1;
            // 
            // tbUnitPrice
            // 
            this.tbUnitPrice.Location = new System.Drawing.Point(203, 103);
            this.tbUnitPrice.Name = "tbUnitPrice";
            this.tbUnitPrice.Size = new System.Drawing.Size(91, 20);
            this.tbUnitPrice.TabIndex = 2;
            this.tbUnitPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPrice_KeyPress);
            // 
            // tbSecondaryUnitPrice
            // 
            this.tbSecondaryUnitPrice.Location = new System.Drawing.Point(203, 103);
            this.tbSecondaryUnitPrice.Name = "tbSecondaryUnitPrice";
            this.tbSecondaryUnitPrice.Size = new System.Drawing.Size(91, 20);
            this.tbSecondaryUnitPrice.TabIndex = 2;
            this.tbSecondaryUnitPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPrice_KeyPress);
            // 
            // cmbSecondaryUnitType
            // 
            this.cmbSecondaryUnitType.DisplayMember = "UnitTypeName";
            this.cmbSecondaryUnitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSecondaryUnitType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSecondaryUnitType.FormattingEnabled = true;
            this.cmbSecondaryUnitType.Location = new System.Drawing.Point(203, 30);
            this.cmbSecondaryUnitType.Name = "cmbSecondaryUnitType";
            this.cmbSecondaryUnitType.Size = new System.Drawing.Size(91, 21);
            this.cmbSecondaryUnitType.TabIndex = 0;
            this.cmbSecondaryUnitType.ValueMember = "UnitTypeID";
            // 
            // gbRate
            // 
            this.gbRate.Controls.Add(this.nudUnitAmount);
            this.gbRate.Controls.Add(this.cmbUnitType);
            this.gbRate.Controls.Add(lbUnitType);
            this.gbRate.Controls.Add(lbUnitAmount);
            this.gbRate.Controls.Add(this.tbUnitPrice);
            this.gbRate.Controls.Add(lbUnitPrice);
            this.gbRate.Location = new System.Drawing.Point(14, 172);
            this.gbRate.Name = "gbRate";
            this.gbRate.Size = new System.Drawing.Size(340, 151);
            this.gbRate.TabIndex = 3;
            this.gbRate.TabStop = false;
            this.gbRate.Text = "Stawka podstawowa";
            // 
            // nudUnitAmount
            // 
            this.nudUnitAmount.Location = new System.Drawing.Point(203, 67);
            this.nudUnitAmount.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.nudUnitAmount.Name = "nudUnitAmount";
            this.nudUnitAmount.Size = new System.Drawing.Size(91, 20);
            this.nudUnitAmount.TabIndex = 1;
            this.nudUnitAmount.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // gbSecondaryRate
            // 
            this.gbSecondaryRate.Controls.Add(this.nudSecondaryUnitAmount);
            this.gbSecondaryRate.Controls.Add(lbSecondaryUnitType);
            this.gbSecondaryRate.Controls.Add(this.cmbSecondaryUnitType);
            this.gbSecondaryRate.Controls.Add(lbSecondaryUnitPrice);
            this.gbSecondaryRate.Controls.Add(this.tbSecondaryUnitPrice);
            this.gbSecondaryRate.Controls.Add(lbSecondaryUnitAmount);
            this.gbSecondaryRate.Location = new System.Drawing.Point(405, 172);
            this.gbSecondaryRate.Name = "gbSecondaryRate";
            this.gbSecondaryRate.Size = new System.Drawing.Size(340, 151);
            this.gbSecondaryRate.TabIndex = 4;
            this.gbSecondaryRate.TabStop = false;
            this.gbSecondaryRate.Text = "Stawka dodatkowa";
            // 
            // nudSecondaryUnitAmount
            // 
            this.nudSecondaryUnitAmount.Location = new System.Drawing.Point(203, 67);
            this.nudSecondaryUnitAmount.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.nudSecondaryUnitAmount.Name = "nudSecondaryUnitAmount";
            this.nudSecondaryUnitAmount.Size = new System.Drawing.Size(91, 20);
            this.nudSecondaryUnitAmount.TabIndex = 1;
            this.nudSecondaryUnitAmount.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // UcEditActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSecondaryRate);
            this.Controls.Add(this.gbRate);
            this.Controls.Add(this.cmbActivityType);
            this.Controls.Add(lbActivityType);
            this.Controls.Add(lbActivityID);
            this.Controls.Add(this.tbActivityID);
            this.Controls.Add(lbActivityName);
            this.Controls.Add(this.tbActivityName);
            this.Name = "UcEditActivity";
            this.Size = new System.Drawing.Size(864, 498);
            this.gbRate.ResumeLayout(false);
            this.gbRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnitAmount)).EndInit();
            this.gbSecondaryRate.ResumeLayout(false);
            this.gbSecondaryRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecondaryUnitAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cmbUnitType;
        private System.Windows.Forms.ComboBox cmbActivityType;
        private System.Windows.Forms.TextBox tbActivityID;
        private System.Windows.Forms.TextBox tbActivityName;
        private System.Windows.Forms.TextBox tbUnitPrice;
        private System.Windows.Forms.TextBox tbSecondaryUnitPrice;
        private System.Windows.Forms.ComboBox cmbSecondaryUnitType;
        private System.Windows.Forms.GroupBox gbRate;
        private System.Windows.Forms.GroupBox gbSecondaryRate;
        private System.Windows.Forms.NumericUpDown nudUnitAmount;
        private System.Windows.Forms.NumericUpDown nudSecondaryUnitAmount;
    }
}
