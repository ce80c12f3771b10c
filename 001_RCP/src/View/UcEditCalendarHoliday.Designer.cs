namespace RCP.View
{
    partial class UcEditCalendarHoliday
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.tbCalendarName = new System.Windows.Forms.TextBox();
            this.cmbCalendarHolidayType = new System.Windows.Forms.ComboBox();
            this.dtpHolidayDate = new System.Windows.Forms.DateTimePicker();
            this.tbHolidayName = new System.Windows.Forms.TextBox();
            this.cbIsActive = new System.Windows.Forms.CheckBox();
            var lbCalendarName = new System.Windows.Forms.Label();
            var lbCalendarHolidayType = new System.Windows.Forms.Label();
            var lbHolidayDate = new System.Windows.Forms.Label();
            var lbHolidayName = new System.Windows.Forms.Label();
            var lbIsActive = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // lbCalendarName
            // 
            lbCalendarName.AutoSize = true;
            lbCalendarName.Location = new System.Drawing.Point(20, 38);
            lbCalendarName.Name = "lbCalendarName";
            lbCalendarName.Size = new System.Drawing.Size(55, 13);
            lbCalendarName.TabIndex = 23;
            lbCalendarName.Text = "Kalendarz:";
            //
            // lbCalendarHolidayType
            // 
            lbCalendarHolidayType.AutoSize = true;
            lbCalendarHolidayType.Location = new System.Drawing.Point(20, 73);
            lbCalendarHolidayType.Name = "lbCalendarHolidayType";
            lbCalendarHolidayType.Size = new System.Drawing.Size(109, 13);
            lbCalendarHolidayType.TabIndex = 16;
            lbCalendarHolidayType.Text = "Rodzaj dnia wolnego:";
            //
            // lbHolidayDate
            // 
            lbHolidayDate.AutoSize = true;
            lbHolidayDate.Location = new System.Drawing.Point(20, 108);
            lbHolidayDate.Name = "lbHolidayDate";
            lbHolidayDate.Size = new System.Drawing.Size(33, 13);
            lbHolidayDate.TabIndex = 17;
            lbHolidayDate.Text = "Data:";
            //
            // lbHolidayName
            // 
            lbHolidayName.AutoSize = true;
            lbHolidayName.Location = new System.Drawing.Point(20, 143);
            lbHolidayName.Name = "lbHolidayName";
            lbHolidayName.Size = new System.Drawing.Size(43, 13);
            lbHolidayName.TabIndex = 18;
            lbHolidayName.Text = "Nazwa:";
            //
            // lbIsActive
            // 
            lbIsActive.AutoSize = true;
            lbIsActive.Location = new System.Drawing.Point(20, 178);
            lbIsActive.Name = "lbIsActive";
            lbIsActive.Size = new System.Drawing.Size(49, 13);
            lbIsActive.TabIndex = 19;
            lbIsActive.Text = "Aktywne:";
            // 
            // tbCalendarName
            // 
            this.tbCalendarName.Location = new System.Drawing.Point(160, 35);
            this.tbCalendarName.Name = "tbCalendarName";
            this.tbCalendarName.ReadOnly = true;
            this.tbCalendarName.Size = new System.Drawing.Size(200, 20);
            this.tbCalendarName.TabIndex = 22;
            this.tbCalendarName.TabStop = false;
            // 
            // cmbCalendarHolidayType
            // 
            this.cmbCalendarHolidayType.DisplayMember = "DayTypeName";
            this.cmbCalendarHolidayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalendarHolidayType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCalendarHolidayType.FormattingEnabled = true;
            this.cmbCalendarHolidayType.Location = new System.Drawing.Point(160, 70);
            this.cmbCalendarHolidayType.Name = "cmbCalendarHolidayType";
            this.cmbCalendarHolidayType.Size = new System.Drawing.Size(127, 21);
            this.cmbCalendarHolidayType.TabIndex = 0;
            this.cmbCalendarHolidayType.ValueMember = "CalendarHolidayTypeID";
            // 
            // dtpHolidayDate
            // 
            this.dtpHolidayDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHolidayDate.Location = new System.Drawing.Point(160, 105);
            this.dtpHolidayDate.Name = "dtpHolidayDate";
            this.dtpHolidayDate.Size = new System.Drawing.Size(127, 20);
            this.dtpHolidayDate.TabIndex = 1;
            // 
            // tbHolidayName
            // 
            this.tbHolidayName.Location = new System.Drawing.Point(160, 140);
            this.tbHolidayName.Name = "tbHolidayName";
            this.tbHolidayName.Size = new System.Drawing.Size(200, 20);
            this.tbHolidayName.TabIndex = 2;
            // 
            // cbIsActive
            // 
            this.cbIsActive.AutoSize = true;
            this.cbIsActive.Checked = true;
            this.cbIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIsActive.Location = new System.Drawing.Point(160, 178);
            this.cbIsActive.Name = "cbIsActive";
            this.cbIsActive.Size = new System.Drawing.Size(15, 14);
            this.cbIsActive.TabIndex = 3;
            this.cbIsActive.UseVisualStyleBackColor = true;
            // 
            // UcEditCalendarHoliday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(lbCalendarName);
            this.Controls.Add(this.tbCalendarName);
            this.Controls.Add(this.cmbCalendarHolidayType);
            this.Controls.Add(lbCalendarHolidayType);
            this.Controls.Add(lbHolidayDate);
            this.Controls.Add(this.dtpHolidayDate);
            this.Controls.Add(lbHolidayName);
            this.Controls.Add(this.tbHolidayName);
            this.Controls.Add(lbIsActive);
            this.Controls.Add(this.cbIsActive);
            this.Name = "UcEditCalendarHoliday";
            this.Size = new System.Drawing.Size(400, 230);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.Windows.Forms.TextBox tbCalendarName;
        private System.Windows.Forms.ComboBox cmbCalendarHolidayType;
        private System.Windows.Forms.DateTimePicker dtpHolidayDate;
        private System.Windows.Forms.TextBox tbHolidayName;
        private System.Windows.Forms.CheckBox cbIsActive;
    }
}
