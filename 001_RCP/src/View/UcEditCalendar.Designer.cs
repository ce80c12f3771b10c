namespace RCP.View
{
    partial class UcEditCalendar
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
            System.Windows.Forms.Label lbCalendarID;
            System.Windows.Forms.Label lbCalendarName;
            System.Windows.Forms.Label lbCalendarInfo;
            System.Windows.Forms.Label lbWeekDay1;
            System.Windows.Forms.Label lbWeekDay2;
            System.Windows.Forms.Label lbWeekDay3;
            System.Windows.Forms.Label lbWeekDay4;
            System.Windows.Forms.Label lbWeekDay5;
            System.Windows.Forms.Label lbWeekDay6;
            System.Windows.Forms.Label lbWeekDay7;
            this.tbCalendarID = new System.Windows.Forms.TextBox();
            this.tbCalendarName = new System.Windows.Forms.TextBox();
            this.tbCalendarInfo = new System.Windows.Forms.TextBox();
            this.gbWeekDays = new System.Windows.Forms.GroupBox();
            this.cmbWeekDayType1 = new System.Windows.Forms.ComboBox();
            this.cmbWeekDayType2 = new System.Windows.Forms.ComboBox();
            this.cmbWeekDayType3 = new System.Windows.Forms.ComboBox();
            this.cmbWeekDayType4 = new System.Windows.Forms.ComboBox();
            this.cmbWeekDayType5 = new System.Windows.Forms.ComboBox();
            this.cmbWeekDayType6 = new System.Windows.Forms.ComboBox();
            this.cmbWeekDayType7 = new System.Windows.Forms.ComboBox();
            lbCalendarID = new System.Windows.Forms.Label();
            lbCalendarName = new System.Windows.Forms.Label();
            lbCalendarInfo = new System.Windows.Forms.Label();
            lbWeekDay1 = new System.Windows.Forms.Label();
            lbWeekDay2 = new System.Windows.Forms.Label();
            lbWeekDay3 = new System.Windows.Forms.Label();
            lbWeekDay4 = new System.Windows.Forms.Label();
            lbWeekDay5 = new System.Windows.Forms.Label();
            lbWeekDay6 = new System.Windows.Forms.Label();
            lbWeekDay7 = new System.Windows.Forms.Label();
            this.gbWeekDays.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbCalendarID
            // 
            lbCalendarID.AutoSize = true;
            lbCalendarID.Location = new System.Drawing.Point(20, 38);
            lbCalendarID.Name = "lbCalendarID";
            lbCalendarID.Size = new System.Drawing.Size(81, 13);
            lbCalendarID.TabIndex = 20;
            lbCalendarID.Text = "Nr kalendarza:";
            // 
            // lbCalendarName
            // 
            lbCalendarName.AutoSize = true;
            lbCalendarName.Location = new System.Drawing.Point(20, 73);
            lbCalendarName.Name = "lbCalendarName";
            lbCalendarName.Size = new System.Drawing.Size(43, 13);
            lbCalendarName.TabIndex = 21;
            lbCalendarName.Text = "Nazwa:";
            // 
            // lbCalendarInfo
            // 
            lbCalendarInfo.AutoSize = true;
            lbCalendarInfo.Location = new System.Drawing.Point(20, 108);
            lbCalendarInfo.Name = "lbCalendarInfo";
            lbCalendarInfo.Size = new System.Drawing.Size(63, 13);
            lbCalendarInfo.TabIndex = 22;
            lbCalendarInfo.Text = "Informacje:";
            // 
            // lbWeekDay1
            // 
            lbWeekDay1.AutoSize = true;
            lbWeekDay1.Location = new System.Drawing.Point(20, 33);
            lbWeekDay1.Name = "lbWeekDay1";
            lbWeekDay1.Size = new System.Drawing.Size(76, 13);
            lbWeekDay1.TabIndex = 11;
            lbWeekDay1.Text = "Poniedziałek:";
            // 
            // lbWeekDay2
            // 
            lbWeekDay2.AutoSize = true;
            lbWeekDay2.Location = new System.Drawing.Point(20, 63);
            lbWeekDay2.Name = "lbWeekDay2";
            lbWeekDay2.Size = new System.Drawing.Size(45, 13);
            lbWeekDay2.TabIndex = 12;
            lbWeekDay2.Text = "Wtorek:";
            // 
            // lbWeekDay3
            // 
            lbWeekDay3.AutoSize = true;
            lbWeekDay3.Location = new System.Drawing.Point(20, 93);
            lbWeekDay3.Name = "lbWeekDay3";
            lbWeekDay3.Size = new System.Drawing.Size(40, 13);
            lbWeekDay3.TabIndex = 13;
            lbWeekDay3.Text = "Środa:";
            // 
            // lbWeekDay4
            // 
            lbWeekDay4.AutoSize = true;
            lbWeekDay4.Location = new System.Drawing.Point(20, 123);
            lbWeekDay4.Name = "lbWeekDay4";
            lbWeekDay4.Size = new System.Drawing.Size(53, 13);
            lbWeekDay4.TabIndex = 14;
            lbWeekDay4.Text = "Czwartek:";
            // 
            // lbWeekDay5
            // 
            lbWeekDay5.AutoSize = true;
            lbWeekDay5.Location = new System.Drawing.Point(20, 153);
            lbWeekDay5.Name = "lbWeekDay5";
            lbWeekDay5.Size = new System.Drawing.Size(42, 13);
            lbWeekDay5.TabIndex = 15;
            lbWeekDay5.Text = "Piątek:";
            // 
            // lbWeekDay6
            // 
            lbWeekDay6.AutoSize = true;
            lbWeekDay6.Location = new System.Drawing.Point(20, 183);
            lbWeekDay6.Name = "lbWeekDay6";
            lbWeekDay6.Size = new System.Drawing.Size(44, 13);
            lbWeekDay6.TabIndex = 16;
            lbWeekDay6.Text = "Sobota:";
            // 
            // lbWeekDay7
            // 
            lbWeekDay7.AutoSize = true;
            lbWeekDay7.Location = new System.Drawing.Point(20, 213);
            lbWeekDay7.Name = "lbWeekDay7";
            lbWeekDay7.Size = new System.Drawing.Size(55, 13);
            lbWeekDay7.TabIndex = 17;
            lbWeekDay7.Text = "Niedziela:";
            // 
            // tbCalendarID
            // 
            this.tbCalendarID.Location = new System.Drawing.Point(160, 35);
            this.tbCalendarID.Name = "tbCalendarID";
            this.tbCalendarID.ReadOnly = true;
            this.tbCalendarID.Size = new System.Drawing.Size(81, 20);
            this.tbCalendarID.TabIndex = 23;
            this.tbCalendarID.TabStop = false;
            // 
            // tbCalendarName
            // 
            this.tbCalendarName.Location = new System.Drawing.Point(160, 70);
            this.tbCalendarName.Name = "tbCalendarName";
            this.tbCalendarName.Size = new System.Drawing.Size(250, 20);
            this.tbCalendarName.TabIndex = 0;
            // 
            // tbCalendarInfo
            // 
            this.tbCalendarInfo.Location = new System.Drawing.Point(160, 105);
            this.tbCalendarInfo.Multiline = true;
            this.tbCalendarInfo.Name = "tbCalendarInfo";
            this.tbCalendarInfo.Size = new System.Drawing.Size(250, 50);
            this.tbCalendarInfo.TabIndex = 1;
            // 
            // cmbWeekDayType1
            // 
            this.cmbWeekDayType1.DisplayMember = "DayTypeName";
            this.cmbWeekDayType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeekDayType1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWeekDayType1.FormattingEnabled = true;
            this.cmbWeekDayType1.Location = new System.Drawing.Point(146, 30);
            this.cmbWeekDayType1.Name = "cmbWeekDayType1";
            this.cmbWeekDayType1.Size = new System.Drawing.Size(150, 21);
            this.cmbWeekDayType1.TabIndex = 0;
            this.cmbWeekDayType1.ValueMember = "WeekDayTypeID";
            // 
            // cmbWeekDayType2
            // 
            this.cmbWeekDayType2.DisplayMember = "DayTypeName";
            this.cmbWeekDayType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeekDayType2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWeekDayType2.FormattingEnabled = true;
            this.cmbWeekDayType2.Location = new System.Drawing.Point(146, 60);
            this.cmbWeekDayType2.Name = "cmbWeekDayType2";
            this.cmbWeekDayType2.Size = new System.Drawing.Size(150, 21);
            this.cmbWeekDayType2.TabIndex = 1;
            this.cmbWeekDayType2.ValueMember = "WeekDayTypeID";
            // 
            // cmbWeekDayType3
            // 
            this.cmbWeekDayType3.DisplayMember = "DayTypeName";
            this.cmbWeekDayType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeekDayType3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWeekDayType3.FormattingEnabled = true;
            this.cmbWeekDayType3.Location = new System.Drawing.Point(146, 90);
            this.cmbWeekDayType3.Name = "cmbWeekDayType3";
            this.cmbWeekDayType3.Size = new System.Drawing.Size(150, 21);
            this.cmbWeekDayType3.TabIndex = 2;
            this.cmbWeekDayType3.ValueMember = "WeekDayTypeID";
            // 
            // cmbWeekDayType4
            // 
            this.cmbWeekDayType4.DisplayMember = "DayTypeName";
            this.cmbWeekDayType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeekDayType4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWeekDayType4.FormattingEnabled = true;
            this.cmbWeekDayType4.Location = new System.Drawing.Point(146, 120);
            this.cmbWeekDayType4.Name = "cmbWeekDayType4";
            this.cmbWeekDayType4.Size = new System.Drawing.Size(150, 21);
            this.cmbWeekDayType4.TabIndex = 3;
            this.cmbWeekDayType4.ValueMember = "WeekDayTypeID";
            // 
            // cmbWeekDayType5
            // 
            this.cmbWeekDayType5.DisplayMember = "DayTypeName";
            this.cmbWeekDayType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeekDayType5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWeekDayType5.FormattingEnabled = true;
            this.cmbWeekDayType5.Location = new System.Drawing.Point(146, 150);
            this.cmbWeekDayType5.Name = "cmbWeekDayType5";
            this.cmbWeekDayType5.Size = new System.Drawing.Size(150, 21);
            this.cmbWeekDayType5.TabIndex = 4;
            this.cmbWeekDayType5.ValueMember = "WeekDayTypeID";
            // 
            // cmbWeekDayType6
            // 
            this.cmbWeekDayType6.DisplayMember = "DayTypeName";
            this.cmbWeekDayType6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeekDayType6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWeekDayType6.FormattingEnabled = true;
            this.cmbWeekDayType6.Location = new System.Drawing.Point(146, 180);
            this.cmbWeekDayType6.Name = "cmbWeekDayType6";
            this.cmbWeekDayType6.Size = new System.Drawing.Size(150, 21);
            this.cmbWeekDayType6.TabIndex = 5;
            this.cmbWeekDayType6.ValueMember = "WeekDayTypeID";
            // 
            // cmbWeekDayType7
            // 
            this.cmbWeekDayType7.DisplayMember = "DayTypeName";
            this.cmbWeekDayType7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeekDayType7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWeekDayType7.FormattingEnabled = true;
            this.cmbWeekDayType7.Location = new System.Drawing.Point(146, 210);
            this.cmbWeekDayType7.Name = "cmbWeekDayType7";
            this.cmbWeekDayType7.Size = new System.Drawing.Size(150, 21);
            this.cmbWeekDayType7.TabIndex = 6;
            this.cmbWeekDayType7.ValueMember = "WeekDayTypeID";
            // 
            // gbWeekDays
            // 
            this.gbWeekDays.Controls.Add(lbWeekDay1);
            this.gbWeekDays.Controls.Add(this.cmbWeekDayType1);
            this.gbWeekDays.Controls.Add(lbWeekDay2);
            this.gbWeekDays.Controls.Add(this.cmbWeekDayType2);
            this.gbWeekDays.Controls.Add(lbWeekDay3);
            this.gbWeekDays.Controls.Add(this.cmbWeekDayType3);
            this.gbWeekDays.Controls.Add(lbWeekDay4);
            this.gbWeekDays.Controls.Add(this.cmbWeekDayType4);
            this.gbWeekDays.Controls.Add(lbWeekDay5);
            this.gbWeekDays.Controls.Add(this.cmbWeekDayType5);
            this.gbWeekDays.Controls.Add(lbWeekDay6);
            this.gbWeekDays.Controls.Add(this.cmbWeekDayType6);
            this.gbWeekDays.Controls.Add(lbWeekDay7);
            this.gbWeekDays.Controls.Add(this.cmbWeekDayType7);
            this.gbWeekDays.Location = new System.Drawing.Point(14, 175);
            this.gbWeekDays.Name = "gbWeekDays";
            this.gbWeekDays.Size = new System.Drawing.Size(396, 245);
            this.gbWeekDays.TabIndex = 2;
            this.gbWeekDays.TabStop = false;
            this.gbWeekDays.Text = "Rodzaje dni tygodnia";
            // 
            // UcEditCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(lbCalendarID);
            this.Controls.Add(this.tbCalendarID);
            this.Controls.Add(lbCalendarName);
            this.Controls.Add(this.tbCalendarName);
            this.Controls.Add(lbCalendarInfo);
            this.Controls.Add(this.tbCalendarInfo);
            this.Controls.Add(this.gbWeekDays);
            this.Name = "UcEditCalendar";
            this.Size = new System.Drawing.Size(440, 445);
            this.gbWeekDays.ResumeLayout(false);
            this.gbWeekDays.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.TextBox tbCalendarID;
        private System.Windows.Forms.TextBox tbCalendarName;
        private System.Windows.Forms.TextBox tbCalendarInfo;
        private System.Windows.Forms.GroupBox gbWeekDays;
        private System.Windows.Forms.ComboBox cmbWeekDayType1;
        private System.Windows.Forms.ComboBox cmbWeekDayType2;
        private System.Windows.Forms.ComboBox cmbWeekDayType3;
        private System.Windows.Forms.ComboBox cmbWeekDayType4;
        private System.Windows.Forms.ComboBox cmbWeekDayType5;
        private System.Windows.Forms.ComboBox cmbWeekDayType6;
        private System.Windows.Forms.ComboBox cmbWeekDayType7;
    }
}
