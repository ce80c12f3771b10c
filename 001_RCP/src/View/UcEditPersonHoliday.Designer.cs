using System.Windows.Forms;

namespace RCP.View
{
    partial class UcEditPersonHoliday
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
            this.dtpHolidayDateTo = new System.Windows.Forms.DateTimePicker();
            this.cmbPersonHolidayType = new System.Windows.Forms.ComboBox();
            this.dtpHolidayDateFrom = new System.Windows.Forms.DateTimePicker();
            this.tbPersonName = new System.Windows.Forms.TextBox();
            var lbHolidayDateTo = new System.Windows.Forms.Label();
            var lbDayTypeID = new System.Windows.Forms.Label();
            var lbHolidayDateFrom = new System.Windows.Forms.Label();
            var lbPersonName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // lbHolidayDateTo
            // 
            lbHolidayDateTo.AutoSize = true;
            lbHolidayDateTo.Location = new System.Drawing.Point(20, 178);
            lbHolidayDateTo.Name = "lbHolidayDateTo";
            lbHolidayDateTo.Size = new System.Drawing.Size(48, 13);
            lbHolidayDateTo.TabIndex = 21;
            lbHolidayDateTo.Text = "Data do:";
            //
            // lbDayTypeID
            // 
            lbDayTypeID.AutoSize = true;
            lbDayTypeID.Location = new System.Drawing.Point(20, 108);
            lbDayTypeID.Name = "lbDayTypeID";
            lbDayTypeID.Size = new System.Drawing.Size(109, 13);
            lbDayTypeID.TabIndex = 16;
            lbDayTypeID.Text = "Rodzaj dnia wolnego:";
            //
            // lbHolidayDateFrom
            // 
            lbHolidayDateFrom.AutoSize = true;
            lbHolidayDateFrom.Location = new System.Drawing.Point(20, 143);
            lbHolidayDateFrom.Name = "lbHolidayDateFrom";
            lbHolidayDateFrom.Size = new System.Drawing.Size(48, 13);
            lbHolidayDateFrom.TabIndex = 17;
            lbHolidayDateFrom.Text = "Data od:";
            //
            // lbPersonName
            // 
            lbPersonName.AutoSize = true;
            lbPersonName.Location = new System.Drawing.Point(20, 38);
            lbPersonName.Name = "lbPersonName";
            lbPersonName.Size = new System.Drawing.Size(41, 13);
            lbPersonName.TabIndex = 23;
            lbPersonName.Text = "Osoba:";
            // 
            // dtpHolidayDateTo
            // 
            this.dtpHolidayDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHolidayDateTo.Location = new System.Drawing.Point(160, 175);
            this.dtpHolidayDateTo.Name = "dtpHolidayDateTo";
            this.dtpHolidayDateTo.Size = new System.Drawing.Size(127, 20);
            this.dtpHolidayDateTo.TabIndex = 2;
            // 
            // cmbPersonHolidayType
            // 
            this.cmbPersonHolidayType.DisplayMember = "DayTypeName";
            this.cmbPersonHolidayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonHolidayType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonHolidayType.FormattingEnabled = true;
            this.cmbPersonHolidayType.Location = new System.Drawing.Point(160, 105);
            this.cmbPersonHolidayType.Name = "cmbPersonHolidayType";
            this.cmbPersonHolidayType.Size = new System.Drawing.Size(127, 21);
            this.cmbPersonHolidayType.TabIndex = 0;
            this.cmbPersonHolidayType.ValueMember = "PersonHolidayTypeID";
            // 
            // dtpHolidayDateFrom
            // 
            this.dtpHolidayDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHolidayDateFrom.Location = new System.Drawing.Point(160, 140);
            this.dtpHolidayDateFrom.Name = "dtpHolidayDateFrom";
            this.dtpHolidayDateFrom.Size = new System.Drawing.Size(127, 20);
            this.dtpHolidayDateFrom.TabIndex = 1;
            // 
            // tbPersonName
            // 
            this.tbPersonName.Location = new System.Drawing.Point(160, 35);
            this.tbPersonName.Name = "tbPersonName";
            this.tbPersonName.ReadOnly = true;
            this.tbPersonName.Size = new System.Drawing.Size(200, 20);
            this.tbPersonName.TabIndex = 22;
            this.tbPersonName.TabStop = false;
            // 
            // UcEditPersonHoliday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(lbPersonName);
            this.Controls.Add(this.tbPersonName);
            this.Controls.Add(lbHolidayDateTo);
            this.Controls.Add(this.dtpHolidayDateTo);
            this.Controls.Add(this.cmbPersonHolidayType);
            this.Controls.Add(lbDayTypeID);
            this.Controls.Add(lbHolidayDateFrom);
            this.Controls.Add(this.dtpHolidayDateFrom);
            this.Name = "UcEditPersonHoliday";
            this.Size = new System.Drawing.Size(733, 520);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.Windows.Forms.ComboBox cmbPersonHolidayType;
        private System.Windows.Forms.DateTimePicker dtpHolidayDateFrom;
        private System.Windows.Forms.DateTimePicker dtpHolidayDateTo;
        private System.Windows.Forms.TextBox tbPersonName;
    }
}
