namespace RCP.View
{
  partial class UcEditWorkTimeScheme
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
      System.Windows.Forms.Label lbCalendarID;
      System.Windows.Forms.Label lbWorkTimeTypeBasicLimit;
      System.Windows.Forms.Label lbWorkTimeTypeBasic;
      System.Windows.Forms.Label lbCalcMethodID;
      System.Windows.Forms.Label lbWorkTimeTypeBasic2;
      System.Windows.Forms.Label lbWorkCalcDateType;
      System.Windows.Forms.Label lbShiftOffset;
      System.Windows.Forms.Label lbWorkTimeTypeBasicReal;
      System.Windows.Forms.Label lbWorkTimeTypeBasicReal2;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcEditWorkTimeScheme));
      this.tbWorkTimeSchemeInfo = new System.Windows.Forms.TextBox();
      this.tbBreakTimeLimit = new System.Windows.Forms.TextBox();
      this.tbWorkTimeTypeBasicLimit = new System.Windows.Forms.TextBox();
      this.cmbWorkTimeTypeOvertime = new System.Windows.Forms.ComboBox();
      this.dtpWorkTimeTypeBasicStart = new System.Windows.Forms.DateTimePicker();
      this.dtpWorkTimeTypeBasicEnd = new System.Windows.Forms.DateTimePicker();
      this.cmbCalcMethod = new System.Windows.Forms.ComboBox();
      this.lbWorkTimeSchemeName = new System.Windows.Forms.Label();
      this.tbWorkTimeSchemeName = new System.Windows.Forms.TextBox();
      this.cmbCalendar = new System.Windows.Forms.ComboBox();
      this.olvSchemeSource = new BrightIdeasSoftware.ObjectListView();
      this.olcSchemeSourceName = new BrightIdeasSoftware.OLVColumn();
      this.cmbSchemeSource = new System.Windows.Forms.ComboBox();
      this.btSchemeSourceAdd = new System.Windows.Forms.Button();
      this.btSchemeSourceDelete = new System.Windows.Forms.Button();
      this.olvSchemeDayType = new BrightIdeasSoftware.ObjectListView();
      this.olcSchemeDayTypeName = new BrightIdeasSoftware.OLVColumn();
      this.olcUseWorkTimeBasicLimit = new BrightIdeasSoftware.OLVColumn();
      this.olcSchemeActivityName = new BrightIdeasSoftware.OLVColumn();
      this.btSchemeDayTypeDelete = new System.Windows.Forms.Button();
      this.btSchemeDayTypeAdd = new System.Windows.Forms.Button();
      this.cmbSchemeActivity = new System.Windows.Forms.ComboBox();
      this.cmbSchemeDayType = new System.Windows.Forms.ComboBox();
      this.lbSchemeSource = new System.Windows.Forms.Label();
      this.lbSchemeActivity = new System.Windows.Forms.Label();
      this.cbUseWorkTimeBasicLimit = new System.Windows.Forms.CheckBox();
      this.lbIgnoreEventTypes = new System.Windows.Forms.Label();
      this.cbIgnoreEventTypes = new System.Windows.Forms.CheckBox();
      this.tcWorkTimeScheme = new System.Windows.Forms.TabControl();
      this.tpSettings = new System.Windows.Forms.TabPage();
      this.dtpWorkTimeTypeBasicRealEnd = new System.Windows.Forms.DateTimePicker();
      this.dtpWorkTimeTypeBasicRealStart = new System.Windows.Forms.DateTimePicker();
      this.dtpShiftOffset = new System.Windows.Forms.DateTimePicker();
      this.cmbWorkCalcDateType = new System.Windows.Forms.ComboBox();
      this.lbWorkTimeTypeOvertimeID = new System.Windows.Forms.Label();
      this.lbWorkTimeSchemeInfo = new System.Windows.Forms.Label();
      this.lbBreakTimeLimit = new System.Windows.Forms.Label();
      this.cbSubtractBreaksOnlyOverLimit = new System.Windows.Forms.CheckBox();
      this.cbSubtractBreaks = new System.Windows.Forms.CheckBox();
      this.lbSubtractBreaks = new System.Windows.Forms.Label();
      this.tpRelations = new System.Windows.Forms.TabPage();
      lbCalendarID = new System.Windows.Forms.Label();
      lbWorkTimeTypeBasicLimit = new System.Windows.Forms.Label();
      lbWorkTimeTypeBasic = new System.Windows.Forms.Label();
      lbCalcMethodID = new System.Windows.Forms.Label();
      lbWorkTimeTypeBasic2 = new System.Windows.Forms.Label();
      lbWorkCalcDateType = new System.Windows.Forms.Label();
      lbShiftOffset = new System.Windows.Forms.Label();
      lbWorkTimeTypeBasicReal = new System.Windows.Forms.Label();
      lbWorkTimeTypeBasicReal2 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.olvSchemeSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.olvSchemeDayType)).BeginInit();
      this.tcWorkTimeScheme.SuspendLayout();
      this.tpSettings.SuspendLayout();
      this.tpRelations.SuspendLayout();
      this.SuspendLayout();
      // 
      // lbCalendarID
      // 
      lbCalendarID.AutoSize = true;
      lbCalendarID.Location = new System.Drawing.Point(20, 53);
      lbCalendarID.Name = "lbCalendarID";
      lbCalendarID.Size = new System.Drawing.Size(57, 13);
      lbCalendarID.TabIndex = 41;
      lbCalendarID.Text = "Kalendarz:";
      // 
      // lbWorkTimeTypeBasicLimit
      // 
      lbWorkTimeTypeBasicLimit.AutoSize = true;
      lbWorkTimeTypeBasicLimit.Location = new System.Drawing.Point(422, 23);
      lbWorkTimeTypeBasicLimit.Name = "lbWorkTimeTypeBasicLimit";
      lbWorkTimeTypeBasicLimit.Size = new System.Drawing.Size(130, 13);
      lbWorkTimeTypeBasicLimit.TabIndex = 33;
      lbWorkTimeTypeBasicLimit.Text = "Limit czasu pracy [minuty]:";
      // 
      // lbWorkTimeTypeBasic
      // 
      lbWorkTimeTypeBasic.AutoSize = true;
      lbWorkTimeTypeBasic.Location = new System.Drawing.Point(422, 53);
      lbWorkTimeTypeBasic.Name = "lbWorkTimeTypeBasic";
      lbWorkTimeTypeBasic.Size = new System.Drawing.Size(77, 13);
      lbWorkTimeTypeBasic.TabIndex = 29;
      lbWorkTimeTypeBasic.Text = "Godziny pracy:";
      // 
      // lbCalcMethodID
      // 
      lbCalcMethodID.AutoSize = true;
      lbCalcMethodID.Location = new System.Drawing.Point(20, 140);
      lbCalcMethodID.Name = "lbCalcMethodID";
      lbCalcMethodID.Size = new System.Drawing.Size(144, 13);
      lbCalcMethodID.TabIndex = 27;
      lbCalcMethodID.Text = "Metoda liczenia czasu pracy:";
      // 
      // lbWorkTimeTypeBasic2
      // 
      lbWorkTimeTypeBasic2.AutoSize = true;
      lbWorkTimeTypeBasic2.Location = new System.Drawing.Point(670, 54);
      lbWorkTimeTypeBasic2.Name = "lbWorkTimeTypeBasic2";
      lbWorkTimeTypeBasic2.Size = new System.Drawing.Size(10, 13);
      lbWorkTimeTypeBasic2.TabIndex = 35;
      lbWorkTimeTypeBasic2.Text = "-";
      // 
      // lbWorkCalcDateType
      // 
      lbWorkCalcDateType.AutoSize = true;
      lbWorkCalcDateType.Location = new System.Drawing.Point(20, 83);
      lbWorkCalcDateType.Name = "lbWorkCalcDateType";
      lbWorkCalcDateType.Size = new System.Drawing.Size(131, 13);
      lbWorkCalcDateType.TabIndex = 65;
      lbWorkCalcDateType.Text = "Data liczenia czasu pracy:";
      // 
      // lbShiftOffset
      // 
      lbShiftOffset.AutoSize = true;
      lbShiftOffset.Location = new System.Drawing.Point(422, 83);
      lbShiftOffset.Name = "lbShiftOffset";
      lbShiftOffset.Size = new System.Drawing.Size(166, 13);
      lbShiftOffset.TabIndex = 66;
      lbShiftOffset.Text = "Przesunięcie pracy zmianowej [h]:";
      // 
      // lbWorkTimeTypeBasicReal
      // 
      lbWorkTimeTypeBasicReal.AutoSize = true;
      lbWorkTimeTypeBasicReal.Enabled = false;
      lbWorkTimeTypeBasicReal.Location = new System.Drawing.Point(422, 113);
      lbWorkTimeTypeBasicReal.Name = "lbWorkTimeTypeBasicReal";
      lbWorkTimeTypeBasicReal.Size = new System.Drawing.Size(137, 13);
      lbWorkTimeTypeBasicReal.TabIndex = 69;
      lbWorkTimeTypeBasicReal.Text = "Rzeczywiste godziny pracy:";
      // 
      // lbWorkTimeTypeBasicReal2
      // 
      lbWorkTimeTypeBasicReal2.AutoSize = true;
      lbWorkTimeTypeBasicReal2.Enabled = false;
      lbWorkTimeTypeBasicReal2.Location = new System.Drawing.Point(670, 114);
      lbWorkTimeTypeBasicReal2.Name = "lbWorkTimeTypeBasicReal2";
      lbWorkTimeTypeBasicReal2.Size = new System.Drawing.Size(10, 13);
      lbWorkTimeTypeBasicReal2.TabIndex = 70;
      lbWorkTimeTypeBasicReal2.Text = "-";
      // 
      // tbWorkTimeSchemeInfo
      // 
      this.tbWorkTimeSchemeInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbWorkTimeSchemeInfo.Location = new System.Drawing.Point(23, 298);
      this.tbWorkTimeSchemeInfo.Multiline = true;
      this.tbWorkTimeSchemeInfo.Name = "tbWorkTimeSchemeInfo";
      this.tbWorkTimeSchemeInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.tbWorkTimeSchemeInfo.Size = new System.Drawing.Size(726, 99);
      this.tbWorkTimeSchemeInfo.TabIndex = 13;
      // 
      // tbBreakTimeLimit
      // 
      this.tbBreakTimeLimit.Location = new System.Drawing.Point(690, 197);
      this.tbBreakTimeLimit.Name = "tbBreakTimeLimit";
      this.tbBreakTimeLimit.Size = new System.Drawing.Size(59, 20);
      this.tbBreakTimeLimit.TabIndex = 11;
      this.tbBreakTimeLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWorkTimeTypeBasicLimit_KeyPress);
      // 
      // tbWorkTimeTypeBasicLimit
      // 
      this.tbWorkTimeTypeBasicLimit.Location = new System.Drawing.Point(600, 20);
      this.tbWorkTimeTypeBasicLimit.Name = "tbWorkTimeTypeBasicLimit";
      this.tbWorkTimeTypeBasicLimit.Size = new System.Drawing.Size(73, 20);
      this.tbWorkTimeTypeBasicLimit.TabIndex = 1;
      this.tbWorkTimeTypeBasicLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWorkTimeTypeBasicLimit_KeyPress);
      // 
      // cmbWorkTimeTypeOvertime
      // 
      this.cmbWorkTimeTypeOvertime.DisplayMember = "WorkTimeTypeOvertimeName";
      this.cmbWorkTimeTypeOvertime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbWorkTimeTypeOvertime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbWorkTimeTypeOvertime.FormattingEnabled = true;
      this.cmbWorkTimeTypeOvertime.Location = new System.Drawing.Point(189, 227);
      this.cmbWorkTimeTypeOvertime.Name = "cmbWorkTimeTypeOvertime";
      this.cmbWorkTimeTypeOvertime.Size = new System.Drawing.Size(215, 21);
      this.cmbWorkTimeTypeOvertime.TabIndex = 12;
      this.cmbWorkTimeTypeOvertime.ValueMember = "WorkTimeTypeOvertimeID";
      // 
      // dtpWorkTimeTypeBasicStart
      // 
      this.dtpWorkTimeTypeBasicStart.CustomFormat = "HH:mm";
      this.dtpWorkTimeTypeBasicStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpWorkTimeTypeBasicStart.Location = new System.Drawing.Point(600, 50);
      this.dtpWorkTimeTypeBasicStart.Name = "dtpWorkTimeTypeBasicStart";
      this.dtpWorkTimeTypeBasicStart.ShowUpDown = true;
      this.dtpWorkTimeTypeBasicStart.Size = new System.Drawing.Size(58, 20);
      this.dtpWorkTimeTypeBasicStart.TabIndex = 3;
      this.dtpWorkTimeTypeBasicStart.ValueChanged += new System.EventHandler(this.dtpWorkTimeTypeBasicStart_ValueChanged);
      // 
      // dtpWorkTimeTypeBasicEnd
      // 
      this.dtpWorkTimeTypeBasicEnd.CustomFormat = "HH:mm";
      this.dtpWorkTimeTypeBasicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpWorkTimeTypeBasicEnd.Location = new System.Drawing.Point(690, 50);
      this.dtpWorkTimeTypeBasicEnd.Name = "dtpWorkTimeTypeBasicEnd";
      this.dtpWorkTimeTypeBasicEnd.ShowUpDown = true;
      this.dtpWorkTimeTypeBasicEnd.Size = new System.Drawing.Size(59, 20);
      this.dtpWorkTimeTypeBasicEnd.TabIndex = 4;
      this.dtpWorkTimeTypeBasicEnd.ValueChanged += new System.EventHandler(this.dtpWorkTimeTypeBasicEnd_ValueChanged);
      // 
      // cmbCalcMethod
      // 
      this.cmbCalcMethod.DisplayMember = "CalcMethodName";
      this.cmbCalcMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCalcMethod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbCalcMethod.FormattingEnabled = true;
      this.cmbCalcMethod.Location = new System.Drawing.Point(189, 137);
      this.cmbCalcMethod.Name = "cmbCalcMethod";
      this.cmbCalcMethod.Size = new System.Drawing.Size(215, 21);
      this.cmbCalcMethod.TabIndex = 7;
      this.cmbCalcMethod.ValueMember = "CalcMethodID";
      this.cmbCalcMethod.SelectedIndexChanged += new System.EventHandler(this.cmbCalcMethod_SelectedIndexChanged);
      // 
      // lbWorkTimeSchemeName
      // 
      this.lbWorkTimeSchemeName.AutoSize = true;
      this.lbWorkTimeSchemeName.Location = new System.Drawing.Point(20, 23);
      this.lbWorkTimeSchemeName.Name = "lbWorkTimeSchemeName";
      this.lbWorkTimeSchemeName.Size = new System.Drawing.Size(43, 13);
      this.lbWorkTimeSchemeName.TabIndex = 39;
      this.lbWorkTimeSchemeName.Text = "Nazwa:";
      // 
      // tbWorkTimeSchemeName
      // 
      this.tbWorkTimeSchemeName.Location = new System.Drawing.Point(189, 20);
      this.tbWorkTimeSchemeName.Name = "tbWorkTimeSchemeName";
      this.tbWorkTimeSchemeName.Size = new System.Drawing.Size(215, 20);
      this.tbWorkTimeSchemeName.TabIndex = 0;
      // 
      // cmbCalendar
      // 
      this.cmbCalendar.DisplayMember = "CalendarName";
      this.cmbCalendar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCalendar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbCalendar.FormattingEnabled = true;
      this.cmbCalendar.Location = new System.Drawing.Point(189, 50);
      this.cmbCalendar.Name = "cmbCalendar";
      this.cmbCalendar.Size = new System.Drawing.Size(215, 21);
      this.cmbCalendar.TabIndex = 2;
      this.cmbCalendar.ValueMember = "CalendarID";
      // 
      // olvSchemeSource
      // 
      this.olvSchemeSource.AllColumns.Add(this.olcSchemeSourceName);
      this.olvSchemeSource.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.olvSchemeSource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcSchemeSourceName});
      this.olvSchemeSource.FullRowSelect = true;
      this.olvSchemeSource.HideSelection = false;
      this.olvSchemeSource.Location = new System.Drawing.Point(16, 83);
      this.olvSchemeSource.MultiSelect = false;
      this.olvSchemeSource.Name = "olvSchemeSource";
      this.olvSchemeSource.OwnerDraw = true;
      this.olvSchemeSource.ShowGroups = false;
      this.olvSchemeSource.Size = new System.Drawing.Size(300, 178);
      this.olvSchemeSource.SortGroupItemsByPrimaryColumn = false;
      this.olvSchemeSource.TabIndex = 14;
      this.olvSchemeSource.TintSortColumn = true;
      this.olvSchemeSource.UseCompatibleStateImageBehavior = false;
      this.olvSchemeSource.UseFilterIndicator = true;
      this.olvSchemeSource.UseFiltering = true;
      this.olvSchemeSource.View = System.Windows.Forms.View.Details;
      // 
      // olcSchemeSourceName
      // 
      this.olcSchemeSourceName.AspectName = "Source.SourceName";
      this.olcSchemeSourceName.Groupable = false;
      this.olcSchemeSourceName.Text = "Źródło";
      this.olcSchemeSourceName.Width = 200;
      // 
      // cmbSchemeSource
      // 
      this.cmbSchemeSource.DisplayMember = "SourceName";
      this.cmbSchemeSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSchemeSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbSchemeSource.FormattingEnabled = true;
      this.cmbSchemeSource.Location = new System.Drawing.Point(16, 55);
      this.cmbSchemeSource.Name = "cmbSchemeSource";
      this.cmbSchemeSource.Size = new System.Drawing.Size(141, 21);
      this.cmbSchemeSource.TabIndex = 11;
      this.cmbSchemeSource.ValueMember = "SourceID";
      // 
      // btSchemeSourceAdd
      // 
      this.btSchemeSourceAdd.Image = ((System.Drawing.Image)(resources.GetObject("btSchemeSourceAdd.Image")));
      this.btSchemeSourceAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btSchemeSourceAdd.Location = new System.Drawing.Point(162, 54);
      this.btSchemeSourceAdd.Name = "btSchemeSourceAdd";
      this.btSchemeSourceAdd.Size = new System.Drawing.Size(75, 23);
      this.btSchemeSourceAdd.TabIndex = 12;
      this.btSchemeSourceAdd.Text = "Dodaj";
      this.btSchemeSourceAdd.UseVisualStyleBackColor = true;
      this.btSchemeSourceAdd.Click += new System.EventHandler(this.btSchemeSourceAdd_Click);
      // 
      // btSchemeSourceDelete
      // 
      this.btSchemeSourceDelete.Image = ((System.Drawing.Image)(resources.GetObject("btSchemeSourceDelete.Image")));
      this.btSchemeSourceDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btSchemeSourceDelete.Location = new System.Drawing.Point(241, 54);
      this.btSchemeSourceDelete.Name = "btSchemeSourceDelete";
      this.btSchemeSourceDelete.Size = new System.Drawing.Size(75, 23);
      this.btSchemeSourceDelete.TabIndex = 13;
      this.btSchemeSourceDelete.Text = "Usuń";
      this.btSchemeSourceDelete.UseVisualStyleBackColor = true;
      this.btSchemeSourceDelete.Click += new System.EventHandler(this.btSchemeSourceDelete_Click);
      // 
      // olvSchemeDayType
      // 
      this.olvSchemeDayType.AllColumns.Add(this.olcSchemeDayTypeName);
      this.olvSchemeDayType.AllColumns.Add(this.olcUseWorkTimeBasicLimit);
      this.olvSchemeDayType.AllColumns.Add(this.olcSchemeActivityName);
      this.olvSchemeDayType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.olvSchemeDayType.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcSchemeDayTypeName,
            this.olcUseWorkTimeBasicLimit,
            this.olcSchemeActivityName});
      this.olvSchemeDayType.FullRowSelect = true;
      this.olvSchemeDayType.HideSelection = false;
      this.olvSchemeDayType.Location = new System.Drawing.Point(342, 83);
      this.olvSchemeDayType.MultiSelect = false;
      this.olvSchemeDayType.Name = "olvSchemeDayType";
      this.olvSchemeDayType.OwnerDraw = true;
      this.olvSchemeDayType.ShowGroups = false;
      this.olvSchemeDayType.Size = new System.Drawing.Size(412, 178);
      this.olvSchemeDayType.SortGroupItemsByPrimaryColumn = false;
      this.olvSchemeDayType.TabIndex = 20;
      this.olvSchemeDayType.TintSortColumn = true;
      this.olvSchemeDayType.UseCompatibleStateImageBehavior = false;
      this.olvSchemeDayType.UseFilterIndicator = true;
      this.olvSchemeDayType.UseFiltering = true;
      this.olvSchemeDayType.View = System.Windows.Forms.View.Details;
      // 
      // olcSchemeDayTypeName
      // 
      this.olcSchemeDayTypeName.AspectName = "DayType.DayTypeName";
      this.olcSchemeDayTypeName.Text = "Typ dnia";
      this.olcSchemeDayTypeName.Width = 110;
      // 
      // olcUseWorkTimeBasicLimit
      // 
      this.olcUseWorkTimeBasicLimit.AspectName = "UseWorkTimeBasicLimit";
      this.olcUseWorkTimeBasicLimit.CheckBoxes = true;
      this.olcUseWorkTimeBasicLimit.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcUseWorkTimeBasicLimit.IsEditable = false;
      this.olcUseWorkTimeBasicLimit.Text = "Licz limit";
      this.olcUseWorkTimeBasicLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcUseWorkTimeBasicLimit.Width = 70;
      // 
      // olcSchemeActivityName
      // 
      this.olcSchemeActivityName.AspectName = "Activity.ActivityFullName";
      this.olcSchemeActivityName.Groupable = false;
      this.olcSchemeActivityName.Text = "Aktywność";
      this.olcSchemeActivityName.Width = 210;
      // 
      // btSchemeDayTypeDelete
      // 
      this.btSchemeDayTypeDelete.Image = ((System.Drawing.Image)(resources.GetObject("btSchemeDayTypeDelete.Image")));
      this.btSchemeDayTypeDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btSchemeDayTypeDelete.Location = new System.Drawing.Point(679, 54);
      this.btSchemeDayTypeDelete.Name = "btSchemeDayTypeDelete";
      this.btSchemeDayTypeDelete.Size = new System.Drawing.Size(75, 23);
      this.btSchemeDayTypeDelete.TabIndex = 19;
      this.btSchemeDayTypeDelete.Text = "Usuń";
      this.btSchemeDayTypeDelete.UseVisualStyleBackColor = true;
      this.btSchemeDayTypeDelete.Click += new System.EventHandler(this.btSchemeDayTypeDelete_Click);
      // 
      // btSchemeDayTypeAdd
      // 
      this.btSchemeDayTypeAdd.Image = ((System.Drawing.Image)(resources.GetObject("btSchemeDayTypeAdd.Image")));
      this.btSchemeDayTypeAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btSchemeDayTypeAdd.Location = new System.Drawing.Point(601, 54);
      this.btSchemeDayTypeAdd.Name = "btSchemeDayTypeAdd";
      this.btSchemeDayTypeAdd.Size = new System.Drawing.Size(75, 23);
      this.btSchemeDayTypeAdd.TabIndex = 18;
      this.btSchemeDayTypeAdd.Text = "Dodaj";
      this.btSchemeDayTypeAdd.UseVisualStyleBackColor = true;
      this.btSchemeDayTypeAdd.Click += new System.EventHandler(this.btSchemeDayTypeAdd_Click);
      // 
      // cmbSchemeActivity
      // 
      this.cmbSchemeActivity.DisplayMember = "ActivityFullName";
      this.cmbSchemeActivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSchemeActivity.DropDownWidth = 250;
      this.cmbSchemeActivity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbSchemeActivity.FormattingEnabled = true;
      this.cmbSchemeActivity.Location = new System.Drawing.Point(342, 29);
      this.cmbSchemeActivity.Name = "cmbSchemeActivity";
      this.cmbSchemeActivity.Size = new System.Drawing.Size(222, 21);
      this.cmbSchemeActivity.TabIndex = 15;
      this.cmbSchemeActivity.ValueMember = "ActivityID";
      // 
      // cmbSchemeDayType
      // 
      this.cmbSchemeDayType.DisplayMember = "DayTypeName";
      this.cmbSchemeDayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSchemeDayType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbSchemeDayType.FormattingEnabled = true;
      this.cmbSchemeDayType.Location = new System.Drawing.Point(342, 56);
      this.cmbSchemeDayType.Name = "cmbSchemeDayType";
      this.cmbSchemeDayType.Size = new System.Drawing.Size(130, 21);
      this.cmbSchemeDayType.TabIndex = 17;
      this.cmbSchemeDayType.ValueMember = "DayTypeID";
      // 
      // lbSchemeSource
      // 
      this.lbSchemeSource.AutoSize = true;
      this.lbSchemeSource.Location = new System.Drawing.Point(13, 13);
      this.lbSchemeSource.Name = "lbSchemeSource";
      this.lbSchemeSource.Size = new System.Drawing.Size(42, 13);
      this.lbSchemeSource.TabIndex = 51;
      this.lbSchemeSource.Text = "Źródła:";
      // 
      // lbSchemeActivity
      // 
      this.lbSchemeActivity.AutoSize = true;
      this.lbSchemeActivity.Location = new System.Drawing.Point(339, 13);
      this.lbSchemeActivity.Name = "lbSchemeActivity";
      this.lbSchemeActivity.Size = new System.Drawing.Size(105, 13);
      this.lbSchemeActivity.TabIndex = 52;
      this.lbSchemeActivity.Text = "Aktywności / stawki:";
      // 
      // cbUseWorkTimeBasicLimit
      // 
      this.cbUseWorkTimeBasicLimit.AutoSize = true;
      this.cbUseWorkTimeBasicLimit.Location = new System.Drawing.Point(499, 58);
      this.cbUseWorkTimeBasicLimit.Name = "cbUseWorkTimeBasicLimit";
      this.cbUseWorkTimeBasicLimit.Size = new System.Drawing.Size(65, 17);
      this.cbUseWorkTimeBasicLimit.TabIndex = 16;
      this.cbUseWorkTimeBasicLimit.Text = "Licz limit";
      this.cbUseWorkTimeBasicLimit.UseVisualStyleBackColor = true;
      // 
      // lbIgnoreEventTypes
      // 
      this.lbIgnoreEventTypes.AutoSize = true;
      this.lbIgnoreEventTypes.Location = new System.Drawing.Point(446, 140);
      this.lbIgnoreEventTypes.Name = "lbIgnoreEventTypes";
      this.lbIgnoreEventTypes.Size = new System.Drawing.Size(116, 13);
      this.lbIgnoreEventTypes.TabIndex = 53;
      this.lbIgnoreEventTypes.Text = "Ignoruj rodzaje zdarzeń";
      // 
      // cbIgnoreEventTypes
      // 
      this.cbIgnoreEventTypes.AutoSize = true;
      this.cbIgnoreEventTypes.Location = new System.Drawing.Point(425, 140);
      this.cbIgnoreEventTypes.Name = "cbIgnoreEventTypes";
      this.cbIgnoreEventTypes.Size = new System.Drawing.Size(15, 14);
      this.cbIgnoreEventTypes.TabIndex = 8;
      this.cbIgnoreEventTypes.UseVisualStyleBackColor = true;
      // 
      // tcWorkTimeScheme
      // 
      this.tcWorkTimeScheme.Controls.Add(this.tpSettings);
      this.tcWorkTimeScheme.Controls.Add(this.tpRelations);
      this.tcWorkTimeScheme.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tcWorkTimeScheme.Location = new System.Drawing.Point(0, 0);
      this.tcWorkTimeScheme.Name = "tcWorkTimeScheme";
      this.tcWorkTimeScheme.SelectedIndex = 0;
      this.tcWorkTimeScheme.Size = new System.Drawing.Size(779, 443);
      this.tcWorkTimeScheme.TabIndex = 54;
      // 
      // tpSettings
      // 
      this.tpSettings.BackColor = System.Drawing.Color.Transparent;
      this.tpSettings.Controls.Add(this.dtpWorkTimeTypeBasicRealEnd);
      this.tpSettings.Controls.Add(this.dtpWorkTimeTypeBasicRealStart);
      this.tpSettings.Controls.Add(lbWorkTimeTypeBasicReal);
      this.tpSettings.Controls.Add(lbWorkTimeTypeBasicReal2);
      this.tpSettings.Controls.Add(this.dtpShiftOffset);
      this.tpSettings.Controls.Add(lbShiftOffset);
      this.tpSettings.Controls.Add(this.cmbWorkCalcDateType);
      this.tpSettings.Controls.Add(lbWorkCalcDateType);
      this.tpSettings.Controls.Add(this.lbWorkTimeTypeOvertimeID);
      this.tpSettings.Controls.Add(this.lbWorkTimeSchemeInfo);
      this.tpSettings.Controls.Add(this.lbBreakTimeLimit);
      this.tpSettings.Controls.Add(this.cbSubtractBreaksOnlyOverLimit);
      this.tpSettings.Controls.Add(this.cbSubtractBreaks);
      this.tpSettings.Controls.Add(this.lbSubtractBreaks);
      this.tpSettings.Controls.Add(this.tbWorkTimeSchemeName);
      this.tpSettings.Controls.Add(this.cbIgnoreEventTypes);
      this.tpSettings.Controls.Add(this.tbWorkTimeSchemeInfo);
      this.tpSettings.Controls.Add(this.cmbWorkTimeTypeOvertime);
      this.tpSettings.Controls.Add(this.lbWorkTimeSchemeName);
      this.tpSettings.Controls.Add(this.tbBreakTimeLimit);
      this.tpSettings.Controls.Add(this.lbIgnoreEventTypes);
      this.tpSettings.Controls.Add(this.cmbCalendar);
      this.tpSettings.Controls.Add(lbCalendarID);
      this.tpSettings.Controls.Add(this.cmbCalcMethod);
      this.tpSettings.Controls.Add(this.tbWorkTimeTypeBasicLimit);
      this.tpSettings.Controls.Add(this.dtpWorkTimeTypeBasicEnd);
      this.tpSettings.Controls.Add(lbWorkTimeTypeBasicLimit);
      this.tpSettings.Controls.Add(this.dtpWorkTimeTypeBasicStart);
      this.tpSettings.Controls.Add(lbWorkTimeTypeBasic);
      this.tpSettings.Controls.Add(lbCalcMethodID);
      this.tpSettings.Controls.Add(lbWorkTimeTypeBasic2);
      this.tpSettings.Location = new System.Drawing.Point(4, 22);
      this.tpSettings.Name = "tpSettings";
      this.tpSettings.Padding = new System.Windows.Forms.Padding(3);
      this.tpSettings.Size = new System.Drawing.Size(771, 417);
      this.tpSettings.TabIndex = 0;
      this.tpSettings.Text = "Ustawienia";
      // 
      // dtpWorkTimeTypeBasicRealEnd
      // 
      this.dtpWorkTimeTypeBasicRealEnd.CustomFormat = "HH:mm";
      this.dtpWorkTimeTypeBasicRealEnd.Enabled = false;
      this.dtpWorkTimeTypeBasicRealEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpWorkTimeTypeBasicRealEnd.Location = new System.Drawing.Point(690, 110);
      this.dtpWorkTimeTypeBasicRealEnd.Name = "dtpWorkTimeTypeBasicRealEnd";
      this.dtpWorkTimeTypeBasicRealEnd.ShowUpDown = true;
      this.dtpWorkTimeTypeBasicRealEnd.Size = new System.Drawing.Size(59, 20);
      this.dtpWorkTimeTypeBasicRealEnd.TabIndex = 68;
      // 
      // dtpWorkTimeTypeBasicRealStart
      // 
      this.dtpWorkTimeTypeBasicRealStart.CustomFormat = "HH:mm";
      this.dtpWorkTimeTypeBasicRealStart.Enabled = false;
      this.dtpWorkTimeTypeBasicRealStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpWorkTimeTypeBasicRealStart.Location = new System.Drawing.Point(600, 110);
      this.dtpWorkTimeTypeBasicRealStart.Name = "dtpWorkTimeTypeBasicRealStart";
      this.dtpWorkTimeTypeBasicRealStart.ShowUpDown = true;
      this.dtpWorkTimeTypeBasicRealStart.Size = new System.Drawing.Size(58, 20);
      this.dtpWorkTimeTypeBasicRealStart.TabIndex = 67;
      // 
      // dtpShiftOffset
      // 
      this.dtpShiftOffset.CustomFormat = "HH:mm";
      this.dtpShiftOffset.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpShiftOffset.Location = new System.Drawing.Point(600, 80);
      this.dtpShiftOffset.Name = "dtpShiftOffset";
      this.dtpShiftOffset.ShowUpDown = true;
      this.dtpShiftOffset.Size = new System.Drawing.Size(58, 20);
      this.dtpShiftOffset.TabIndex = 6;
      this.dtpShiftOffset.ValueChanged += new System.EventHandler(this.dtpShiftOffset_ValueChanged);
      // 
      // cmbWorkCalcDateType
      // 
      this.cmbWorkCalcDateType.DisplayMember = "WorkCalcDateTypeName";
      this.cmbWorkCalcDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbWorkCalcDateType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbWorkCalcDateType.FormattingEnabled = true;
      this.cmbWorkCalcDateType.Location = new System.Drawing.Point(189, 80);
      this.cmbWorkCalcDateType.Name = "cmbWorkCalcDateType";
      this.cmbWorkCalcDateType.Size = new System.Drawing.Size(215, 21);
      this.cmbWorkCalcDateType.TabIndex = 5;
      this.cmbWorkCalcDateType.ValueMember = "WorkCalcDateTypeID";
      // 
      // lbWorkTimeTypeOvertimeID
      // 
      this.lbWorkTimeTypeOvertimeID.AutoSize = true;
      this.lbWorkTimeTypeOvertimeID.Location = new System.Drawing.Point(20, 230);
      this.lbWorkTimeTypeOvertimeID.Name = "lbWorkTimeTypeOvertimeID";
      this.lbWorkTimeTypeOvertimeID.Size = new System.Drawing.Size(136, 13);
      this.lbWorkTimeTypeOvertimeID.TabIndex = 63;
      this.lbWorkTimeTypeOvertimeID.Text = "Sposób liczenia nadgodzin:";
      // 
      // lbWorkTimeSchemeInfo
      // 
      this.lbWorkTimeSchemeInfo.AutoSize = true;
      this.lbWorkTimeSchemeInfo.Location = new System.Drawing.Point(20, 274);
      this.lbWorkTimeSchemeInfo.Name = "lbWorkTimeSchemeInfo";
      this.lbWorkTimeSchemeInfo.Size = new System.Drawing.Size(44, 13);
      this.lbWorkTimeSchemeInfo.TabIndex = 62;
      this.lbWorkTimeSchemeInfo.Text = "Notatki:";
      // 
      // lbBreakTimeLimit
      // 
      this.lbBreakTimeLimit.AutoSize = true;
      this.lbBreakTimeLimit.Location = new System.Drawing.Point(516, 200);
      this.lbBreakTimeLimit.Name = "lbBreakTimeLimit";
      this.lbBreakTimeLimit.Size = new System.Drawing.Size(142, 13);
      this.lbBreakTimeLimit.TabIndex = 61;
      this.lbBreakTimeLimit.Text = "Tylko powyżej limitu [minuty]:";
      // 
      // cbSubtractBreaksOnlyOverLimit
      // 
      this.cbSubtractBreaksOnlyOverLimit.AutoSize = true;
      this.cbSubtractBreaksOnlyOverLimit.Location = new System.Drawing.Point(495, 200);
      this.cbSubtractBreaksOnlyOverLimit.Name = "cbSubtractBreaksOnlyOverLimit";
      this.cbSubtractBreaksOnlyOverLimit.Size = new System.Drawing.Size(15, 14);
      this.cbSubtractBreaksOnlyOverLimit.TabIndex = 10;
      this.cbSubtractBreaksOnlyOverLimit.UseVisualStyleBackColor = true;
      this.cbSubtractBreaksOnlyOverLimit.CheckedChanged += new System.EventHandler(this.cbSubtractBreaksOnlyOverLimit_CheckedChanged);
      // 
      // cbSubtractBreaks
      // 
      this.cbSubtractBreaks.AutoSize = true;
      this.cbSubtractBreaks.Location = new System.Drawing.Point(425, 170);
      this.cbSubtractBreaks.Name = "cbSubtractBreaks";
      this.cbSubtractBreaks.Size = new System.Drawing.Size(15, 14);
      this.cbSubtractBreaks.TabIndex = 9;
      this.cbSubtractBreaks.UseVisualStyleBackColor = true;
      this.cbSubtractBreaks.CheckedChanged += new System.EventHandler(this.cbSubtractBreaks_CheckedChanged);
      // 
      // lbSubtractBreaks
      // 
      this.lbSubtractBreaks.AutoSize = true;
      this.lbSubtractBreaks.Location = new System.Drawing.Point(446, 170);
      this.lbSubtractBreaks.Name = "lbSubtractBreaks";
      this.lbSubtractBreaks.Size = new System.Drawing.Size(83, 13);
      this.lbSubtractBreaks.TabIndex = 55;
      this.lbSubtractBreaks.Text = "Odejmij przerwy:";
      // 
      // tpRelations
      // 
      this.tpRelations.BackColor = System.Drawing.Color.Transparent;
      this.tpRelations.Controls.Add(this.cmbSchemeSource);
      this.tpRelations.Controls.Add(this.olvSchemeSource);
      this.tpRelations.Controls.Add(this.btSchemeSourceAdd);
      this.tpRelations.Controls.Add(this.cbUseWorkTimeBasicLimit);
      this.tpRelations.Controls.Add(this.btSchemeSourceDelete);
      this.tpRelations.Controls.Add(this.lbSchemeActivity);
      this.tpRelations.Controls.Add(this.cmbSchemeDayType);
      this.tpRelations.Controls.Add(this.lbSchemeSource);
      this.tpRelations.Controls.Add(this.btSchemeDayTypeDelete);
      this.tpRelations.Controls.Add(this.olvSchemeDayType);
      this.tpRelations.Controls.Add(this.btSchemeDayTypeAdd);
      this.tpRelations.Controls.Add(this.cmbSchemeActivity);
      this.tpRelations.Location = new System.Drawing.Point(4, 22);
      this.tpRelations.Name = "tpRelations";
      this.tpRelations.Padding = new System.Windows.Forms.Padding(3);
      this.tpRelations.Size = new System.Drawing.Size(771, 417);
      this.tpRelations.TabIndex = 1;
      this.tpRelations.Text = "Powiązania";
      // 
      // UcEditWorkTimeScheme
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tcWorkTimeScheme);
      this.Name = "UcEditWorkTimeScheme";
      this.Size = new System.Drawing.Size(779, 443);
      ((System.ComponentModel.ISupportInitialize)(this.olvSchemeSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.olvSchemeDayType)).EndInit();
      this.tcWorkTimeScheme.ResumeLayout(false);
      this.tpSettings.ResumeLayout(false);
      this.tpSettings.PerformLayout();
      this.tpRelations.ResumeLayout(false);
      this.tpRelations.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.TextBox tbWorkTimeSchemeInfo;
    private System.Windows.Forms.TextBox tbBreakTimeLimit;
    private System.Windows.Forms.TextBox tbWorkTimeTypeBasicLimit;
    private System.Windows.Forms.ComboBox cmbWorkTimeTypeOvertime;
    private System.Windows.Forms.DateTimePicker dtpWorkTimeTypeBasicStart;
    private System.Windows.Forms.DateTimePicker dtpWorkTimeTypeBasicEnd;
    private System.Windows.Forms.ComboBox cmbCalcMethod;
    private System.Windows.Forms.Label lbWorkTimeSchemeName;
    private System.Windows.Forms.TextBox tbWorkTimeSchemeName;
    private System.Windows.Forms.ComboBox cmbCalendar;
    private BrightIdeasSoftware.ObjectListView olvSchemeSource;
    private BrightIdeasSoftware.OLVColumn olcSchemeSourceName;
    private System.Windows.Forms.ComboBox cmbSchemeSource;
    private System.Windows.Forms.Button btSchemeSourceAdd;
    private System.Windows.Forms.Button btSchemeSourceDelete;
    private BrightIdeasSoftware.ObjectListView olvSchemeDayType;
    private BrightIdeasSoftware.OLVColumn olcSchemeDayTypeName;
    private BrightIdeasSoftware.OLVColumn olcSchemeActivityName;
    private System.Windows.Forms.Button btSchemeDayTypeDelete;
    private System.Windows.Forms.Button btSchemeDayTypeAdd;
    private System.Windows.Forms.ComboBox cmbSchemeActivity;
    private System.Windows.Forms.ComboBox cmbSchemeDayType;
    private System.Windows.Forms.Label lbSchemeSource;
    private System.Windows.Forms.Label lbSchemeActivity;
    private BrightIdeasSoftware.OLVColumn olcUseWorkTimeBasicLimit;
    private System.Windows.Forms.CheckBox cbUseWorkTimeBasicLimit;
    private System.Windows.Forms.Label lbIgnoreEventTypes;
    private System.Windows.Forms.CheckBox cbIgnoreEventTypes;
    private System.Windows.Forms.TabControl tcWorkTimeScheme;
    private System.Windows.Forms.TabPage tpSettings;
    private System.Windows.Forms.TabPage tpRelations;
    private System.Windows.Forms.CheckBox cbSubtractBreaksOnlyOverLimit;
    private System.Windows.Forms.CheckBox cbSubtractBreaks;
    private System.Windows.Forms.Label lbSubtractBreaks;
    private System.Windows.Forms.Label lbBreakTimeLimit;
    private System.Windows.Forms.Label lbWorkTimeSchemeInfo;
    private System.Windows.Forms.Label lbWorkTimeTypeOvertimeID;
    private System.Windows.Forms.ComboBox cmbWorkCalcDateType;
    private System.Windows.Forms.DateTimePicker dtpShiftOffset;
    private System.Windows.Forms.DateTimePicker dtpWorkTimeTypeBasicRealEnd;
    private System.Windows.Forms.DateTimePicker dtpWorkTimeTypeBasicRealStart;
  }
}
