namespace RCP.View
{
    partial class UcViewConfig
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label lbCalcMethod;
            System.Windows.Forms.Label lbWorkTimeTypeOvertime;
            System.Windows.Forms.Label lbDatabasePassword;
            System.Windows.Forms.Label lbDatabaseUserName;
            System.Windows.Forms.Label lbDatabasePath;
            System.Windows.Forms.Label lbDeviceAddressIP;
            System.Windows.Forms.Label lbDeviceCOMPort;
            System.Windows.Forms.Label lbDeviceID;
            System.Windows.Forms.Label lbWorkCalcDateType;
            System.Windows.Forms.Label lbWorkTimeTypeBasicReal;
            System.Windows.Forms.Label lbWorkTimeTypeBasicReal2;
            System.Windows.Forms.Label lbShiftOffset;
            System.Windows.Forms.Label lbWorkTimeTypeBasicLimit;
            System.Windows.Forms.Label lbWorkTimeTypeBasic;
            System.Windows.Forms.Label lbWorkTimeTypeBasic2;
            this.tcWorkTime = new System.Windows.Forms.TabControl();
            this.tpSource = new System.Windows.Forms.TabPage();
            this.scSource = new System.Windows.Forms.SplitContainer();
            this.olvSource = new BrightIdeasSoftware.ObjectListView();
            this.olcSourceID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcSourceName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcSourceType = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcSourceIsActive = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tbSourceInfo = new System.Windows.Forms.TextBox();
            this.pnSourceInfoDb = new System.Windows.Forms.Panel();
            this.tbDatabasePath = new System.Windows.Forms.TextBox();
            this.tbDatabaseUserName = new System.Windows.Forms.TextBox();
            this.tbDatabasePassword = new System.Windows.Forms.TextBox();
            this.pnSourceInfoDevice = new System.Windows.Forms.Panel();
            this.tbDeviceAddressIP = new System.Windows.Forms.TextBox();
            this.tbDeviceID = new System.Windows.Forms.TextBox();
            this.tbDeviceCOMPort = new System.Windows.Forms.TextBox();
            this.tsSource = new System.Windows.Forms.ToolStrip();
            this.btSourceAdd = new System.Windows.Forms.ToolStripButton();
            this.btSourceDelete = new System.Windows.Forms.ToolStripButton();
            this.btSourceSetActive = new System.Windows.Forms.ToolStripButton();
            this.btSourceImportHistory = new System.Windows.Forms.ToolStripButton();
            this.btSourcePreview = new System.Windows.Forms.ToolStripButton();
            this.btSourceEventType = new System.Windows.Forms.ToolStripButton();
            this.tpWorkTimeScheme = new System.Windows.Forms.TabPage();
            this.scWorkTimeScheme = new System.Windows.Forms.SplitContainer();
            this.olvWorkTimeScheme = new BrightIdeasSoftware.ObjectListView();
            this.olcWorkTimeSchemeID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcWorkTimeSchemeName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcWorkTimeSchemeDefault = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcWorkTimeSchemeCalendar = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcWorkTimeSchemeInfo = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.scWorkTimeSchemeDetail = new System.Windows.Forms.SplitContainer();
            this.dtpWorkTimeTypeBasicRealEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpWorkTimeTypeBasicRealStart = new System.Windows.Forms.DateTimePicker();
            this.dtpShiftOffset = new System.Windows.Forms.DateTimePicker();
            this.lbBreakTimeLimit = new System.Windows.Forms.Label();
            this.cbSubtractBreaksOnlyOverLimit = new System.Windows.Forms.CheckBox();
            this.cbSubtractBreaks = new System.Windows.Forms.CheckBox();
            this.lbSubtractBreaks = new System.Windows.Forms.Label();
            this.cbIgnoreEventTypes = new System.Windows.Forms.CheckBox();
            this.tbBreakTimeLimit = new System.Windows.Forms.TextBox();
            this.lbIgnoreEventTypes = new System.Windows.Forms.Label();
            this.tbWorkTimeTypeBasicLimit = new System.Windows.Forms.TextBox();
            this.dtpWorkTimeTypeBasicEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpWorkTimeTypeBasicStart = new System.Windows.Forms.DateTimePicker();
            this.tbCalcMethod = new System.Windows.Forms.TextBox();
            this.tbWorkCalcDateType = new System.Windows.Forms.TextBox();
            this.tbWorkTimeTypeOvertime = new System.Windows.Forms.TextBox();
            this.olvSchemeActivity = new BrightIdeasSoftware.ObjectListView();
            this.olcSchemeDayTypeID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcSchemeDayTypeName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcSchemeActivityName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcSchemeRate = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcSchemeSecondaryRate = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcUseWorkTimeBasicLimit = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.pnSchemeActivity = new System.Windows.Forms.Panel();
            this.lbSchemeActivity = new System.Windows.Forms.Label();
            this.olvSchemeSource = new BrightIdeasSoftware.ObjectListView();
            this.olcSchemeSourceID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcSchemeSourceName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.pnSchemeSource = new System.Windows.Forms.Panel();
            this.lbSchemeSource = new System.Windows.Forms.Label();
            this.tsWorkTimeScheme = new System.Windows.Forms.ToolStrip();
            this.btWorkTimeSchemeAdd = new System.Windows.Forms.ToolStripButton();
            this.btWorkTimeSchemeDelete = new System.Windows.Forms.ToolStripButton();
            this.btWorkTimeSchemeSetDefault = new System.Windows.Forms.ToolStripButton();
            this.tpCalendar = new System.Windows.Forms.TabPage();
            this.scCalendar = new System.Windows.Forms.SplitContainer();
            this.olvCalendar = new BrightIdeasSoftware.ObjectListView();
            this.olcCalendarID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcCalendarName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcCalendarIsDefault = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcCalendarInfo = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.scCalendarDetails = new System.Windows.Forms.SplitContainer();
            this.olvCalendarWeekDay = new BrightIdeasSoftware.ObjectListView();
            this.olcWeekDayName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcDayTypeName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.pnCalendarWeekDay = new System.Windows.Forms.Panel();
            this.lbCalendarWeekDay = new System.Windows.Forms.Label();
            this.tcCalendarHoliday = new System.Windows.Forms.TabControl();
            this.tpHolidayTableView = new System.Windows.Forms.TabPage();
            this.olvCalendarHoliday = new BrightIdeasSoftware.ObjectListView();
            this.olcCalendarHolidayDate = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcCalendarHolidayTypeName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcCalendarHolidayName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcCalendarHolidayIsActive = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tpHolidayCalendarView = new System.Windows.Forms.TabPage();
            this.mcCalendarHoliday = new System.Windows.Forms.MonthCalendar();
            this.tsCalendarHoliday = new System.Windows.Forms.ToolStrip();
            this.lbCalendarHolidayYear = new System.Windows.Forms.ToolStripLabel();
            this.cmbCalendarHolidayYear = new System.Windows.Forms.ToolStripComboBox();
            this.btCalendarHolidayAdd = new System.Windows.Forms.ToolStripButton();
            this.btCalendarHolidayDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btCalendarSetHolidays = new System.Windows.Forms.ToolStripButton();
            this.pnCalendarHoliday = new System.Windows.Forms.Panel();
            this.lbCalendarHoliday = new System.Windows.Forms.Label();
            this.tsCalendar = new System.Windows.Forms.ToolStrip();
            this.btCalendarAdd = new System.Windows.Forms.ToolStripButton();
            this.btCalendarDelete = new System.Windows.Forms.ToolStripButton();
            this.btCalendarSetDefault = new System.Windows.Forms.ToolStripButton();
            this.tpActivity = new System.Windows.Forms.TabPage();
            this.olvActivity = new BrightIdeasSoftware.ObjectListView();
            this.olcActivityID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcActivityName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcActivityTypeName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcUnitPrice = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcSecondaryUnitPrice = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tsActivity = new System.Windows.Forms.ToolStrip();
            this.btActivityAdd = new System.Windows.Forms.ToolStripButton();
            this.btActivityDelete = new System.Windows.Forms.ToolStripButton();
            lbCalcMethod = new System.Windows.Forms.Label();
            lbWorkTimeTypeOvertime = new System.Windows.Forms.Label();
            lbDatabasePassword = new System.Windows.Forms.Label();
            lbDatabaseUserName = new System.Windows.Forms.Label();
            lbDatabasePath = new System.Windows.Forms.Label();
            lbDeviceAddressIP = new System.Windows.Forms.Label();
            lbDeviceCOMPort = new System.Windows.Forms.Label();
            lbDeviceID = new System.Windows.Forms.Label();
            lbWorkCalcDateType = new System.Windows.Forms.Label();
            lbWorkTimeTypeBasicReal = new System.Windows.Forms.Label();
            lbWorkTimeTypeBasicReal2 = new System.Windows.Forms.Label();
            lbShiftOffset = new System.Windows.Forms.Label();
            lbWorkTimeTypeBasicLimit = new System.Windows.Forms.Label();
            lbWorkTimeTypeBasic = new System.Windows.Forms.Label();
            lbWorkTimeTypeBasic2 = new System.Windows.Forms.Label();
            this.tcWorkTime.SuspendLayout();
            this.tpSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scSource)).BeginInit();
            this.scSource.Panel1.SuspendLayout();
            this.scSource.Panel2.SuspendLayout();
            this.scSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSource)).BeginInit();
            this.pnSourceInfoDb.SuspendLayout();
            this.pnSourceInfoDevice.SuspendLayout();
            this.tsSource.SuspendLayout();
            this.tpWorkTimeScheme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scWorkTimeScheme)).BeginInit();
            this.scWorkTimeScheme.Panel1.SuspendLayout();
            this.scWorkTimeScheme.Panel2.SuspendLayout();
            this.scWorkTimeScheme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvWorkTimeScheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scWorkTimeSchemeDetail)).BeginInit();
            this.scWorkTimeSchemeDetail.Panel1.SuspendLayout();
            this.scWorkTimeSchemeDetail.Panel2.SuspendLayout();
            this.scWorkTimeSchemeDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSchemeActivity)).BeginInit();
            this.pnSchemeActivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSchemeSource)).BeginInit();
            this.pnSchemeSource.SuspendLayout();
            this.tsWorkTimeScheme.SuspendLayout();
            this.tpCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scCalendar)).BeginInit();
            this.scCalendar.Panel1.SuspendLayout();
            this.scCalendar.Panel2.SuspendLayout();
            this.scCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scCalendarDetails)).BeginInit();
            this.scCalendarDetails.Panel1.SuspendLayout();
            this.scCalendarDetails.Panel2.SuspendLayout();
            this.scCalendarDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvCalendarWeekDay)).BeginInit();
            this.pnCalendarWeekDay.SuspendLayout();
            this.tcCalendarHoliday.SuspendLayout();
            this.tpHolidayTableView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvCalendarHoliday)).BeginInit();
            this.tpHolidayCalendarView.SuspendLayout();
            this.tsCalendarHoliday.SuspendLayout();
            this.pnCalendarHoliday.SuspendLayout();
            this.tsCalendar.SuspendLayout();
            this.tpActivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvActivity)).BeginInit();
            this.tsActivity.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbCalcMethod
            // 
            lbCalcMethod.AutoSize = true;
            lbCalcMethod.Location = new System.Drawing.Point(10, 63);
            lbCalcMethod.Name = "lbCalcMethod";
            lbCalcMethod.Size = new System.Drawing.Size(144, 13);
            lbCalcMethod.TabIndex = 41;
            lbCalcMethod.Text = "Metoda liczenia czasu pracy:";
            // 
            // lbWorkTimeTypeOvertime
            // 
            lbWorkTimeTypeOvertime.AutoSize = true;
            lbWorkTimeTypeOvertime.Location = new System.Drawing.Point(10, 303);
            lbWorkTimeTypeOvertime.Name = "lbWorkTimeTypeOvertime";
            lbWorkTimeTypeOvertime.Size = new System.Drawing.Size(136, 13);
            lbWorkTimeTypeOvertime.TabIndex = 52;
            lbWorkTimeTypeOvertime.Text = "Sposób liczenia nadgodzin:";
            // 
            // lbDatabasePassword
            // 
            lbDatabasePassword.AutoSize = true;
            lbDatabasePassword.Location = new System.Drawing.Point(10, 93);
            lbDatabasePassword.Name = "lbDatabasePassword";
            lbDatabasePassword.Size = new System.Drawing.Size(102, 13);
            lbDatabasePassword.TabIndex = 83;
            lbDatabasePassword.Text = "Hasło bazy danych:";
            // 
            // lbDatabaseUserName
            // 
            lbDatabaseUserName.AutoSize = true;
            lbDatabaseUserName.Location = new System.Drawing.Point(10, 63);
            lbDatabaseUserName.Name = "lbDatabaseUserName";
            lbDatabaseUserName.Size = new System.Drawing.Size(128, 13);
            lbDatabaseUserName.TabIndex = 82;
            lbDatabaseUserName.Text = "Użytkownik bazy danych:";
            // 
            // lbDatabasePath
            // 
            lbDatabasePath.AutoSize = true;
            lbDatabasePath.Location = new System.Drawing.Point(10, 33);
            lbDatabasePath.Name = "lbDatabasePath";
            lbDatabasePath.Size = new System.Drawing.Size(111, 13);
            lbDatabasePath.TabIndex = 81;
            lbDatabasePath.Text = "Ścieżka bazy danych:";
            // 
            // lbDeviceAddressIP
            // 
            lbDeviceAddressIP.AutoSize = true;
            lbDeviceAddressIP.Location = new System.Drawing.Point(10, 63);
            lbDeviceAddressIP.Name = "lbDeviceAddressIP";
            lbDeviceAddressIP.Size = new System.Drawing.Size(50, 13);
            lbDeviceAddressIP.TabIndex = 78;
            lbDeviceAddressIP.Text = "Adres IP:";
            // 
            // lbDeviceCOMPort
            // 
            lbDeviceCOMPort.AutoSize = true;
            lbDeviceCOMPort.Location = new System.Drawing.Point(10, 93);
            lbDeviceCOMPort.Name = "lbDeviceCOMPort";
            lbDeviceCOMPort.Size = new System.Drawing.Size(75, 13);
            lbDeviceCOMPort.TabIndex = 79;
            lbDeviceCOMPort.Text = "Nr portu COM:";
            // 
            // lbDeviceID
            // 
            lbDeviceID.AutoSize = true;
            lbDeviceID.Location = new System.Drawing.Point(10, 33);
            lbDeviceID.Name = "lbDeviceID";
            lbDeviceID.Size = new System.Drawing.Size(75, 13);
            lbDeviceID.TabIndex = 80;
            lbDeviceID.Text = "Nr urządzenia:";
            // 
            // lbWorkCalcDateType
            // 
            lbWorkCalcDateType.AutoSize = true;
            lbWorkCalcDateType.Location = new System.Drawing.Point(10, 33);
            lbWorkCalcDateType.Name = "lbWorkCalcDateType";
            lbWorkCalcDateType.Size = new System.Drawing.Size(131, 13);
            lbWorkCalcDateType.TabIndex = 66;
            lbWorkCalcDateType.Text = "Data liczenia czasu pracy:";
            // 
            // lbWorkTimeTypeBasicReal
            // 
            lbWorkTimeTypeBasicReal.AutoSize = true;
            lbWorkTimeTypeBasicReal.Enabled = false;
            lbWorkTimeTypeBasicReal.Location = new System.Drawing.Point(10, 183);
            lbWorkTimeTypeBasicReal.Name = "lbWorkTimeTypeBasicReal";
            lbWorkTimeTypeBasicReal.Size = new System.Drawing.Size(137, 13);
            lbWorkTimeTypeBasicReal.TabIndex = 88;
            lbWorkTimeTypeBasicReal.Text = "Rzeczywiste godziny pracy:";
            // 
            // lbWorkTimeTypeBasicReal2
            // 
            lbWorkTimeTypeBasicReal2.AutoSize = true;
            lbWorkTimeTypeBasicReal2.Enabled = false;
            lbWorkTimeTypeBasicReal2.Location = new System.Drawing.Point(259, 187);
            lbWorkTimeTypeBasicReal2.Name = "lbWorkTimeTypeBasicReal2";
            lbWorkTimeTypeBasicReal2.Size = new System.Drawing.Size(10, 13);
            lbWorkTimeTypeBasicReal2.TabIndex = 89;
            lbWorkTimeTypeBasicReal2.Text = "-";
            // 
            // lbShiftOffset
            // 
            lbShiftOffset.AutoSize = true;
            lbShiftOffset.Location = new System.Drawing.Point(10, 153);
            lbShiftOffset.Name = "lbShiftOffset";
            lbShiftOffset.Size = new System.Drawing.Size(166, 13);
            lbShiftOffset.TabIndex = 85;
            lbShiftOffset.Text = "Przesunięcie pracy zmianowej [h]:";
            // 
            // lbWorkTimeTypeBasicLimit
            // 
            lbWorkTimeTypeBasicLimit.AutoSize = true;
            lbWorkTimeTypeBasicLimit.Location = new System.Drawing.Point(10, 93);
            lbWorkTimeTypeBasicLimit.Name = "lbWorkTimeTypeBasicLimit";
            lbWorkTimeTypeBasicLimit.Size = new System.Drawing.Size(130, 13);
            lbWorkTimeTypeBasicLimit.TabIndex = 80;
            lbWorkTimeTypeBasicLimit.Text = "Limit czasu pracy [minuty]:";
            // 
            // lbWorkTimeTypeBasic
            // 
            lbWorkTimeTypeBasic.AutoSize = true;
            lbWorkTimeTypeBasic.Location = new System.Drawing.Point(10, 123);
            lbWorkTimeTypeBasic.Name = "lbWorkTimeTypeBasic";
            lbWorkTimeTypeBasic.Size = new System.Drawing.Size(77, 13);
            lbWorkTimeTypeBasic.TabIndex = 79;
            lbWorkTimeTypeBasic.Text = "Godziny pracy:";
            // 
            // lbWorkTimeTypeBasic2
            // 
            lbWorkTimeTypeBasic2.AutoSize = true;
            lbWorkTimeTypeBasic2.Location = new System.Drawing.Point(259, 127);
            lbWorkTimeTypeBasic2.Name = "lbWorkTimeTypeBasic2";
            lbWorkTimeTypeBasic2.Size = new System.Drawing.Size(10, 13);
            lbWorkTimeTypeBasic2.TabIndex = 81;
            lbWorkTimeTypeBasic2.Text = "-";
            // 
            // tcWorkTime
            // 
            this.tcWorkTime.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcWorkTime.Controls.Add(this.tpSource);
            this.tcWorkTime.Controls.Add(this.tpWorkTimeScheme);
            this.tcWorkTime.Controls.Add(this.tpCalendar);
            this.tcWorkTime.Controls.Add(this.tpActivity);
            this.tcWorkTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcWorkTime.Location = new System.Drawing.Point(0, 0);
            this.tcWorkTime.Name = "tcWorkTime";
            this.tcWorkTime.SelectedIndex = 0;
            this.tcWorkTime.Size = new System.Drawing.Size(889, 576);
            this.tcWorkTime.TabIndex = 2;
            // 
            // tpSource
            // 
            this.tpSource.Controls.Add(this.scSource);
            this.tpSource.Controls.Add(this.tsSource);
            this.tpSource.Location = new System.Drawing.Point(4, 25);
            this.tpSource.Name = "tpSource";
            this.tpSource.Padding = new System.Windows.Forms.Padding(3);
            this.tpSource.Size = new System.Drawing.Size(881, 547);
            this.tpSource.TabIndex = 4;
            this.tpSource.Text = "Źródła importu";
            this.tpSource.UseVisualStyleBackColor = true;
            // 
            // scSource
            // 
            this.scSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSource.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scSource.Location = new System.Drawing.Point(3, 42);
            this.scSource.Name = "scSource";
            this.scSource.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scSource.Panel1
            // 
            this.scSource.Panel1.Controls.Add(this.olvSource);
            this.scSource.Panel1.Controls.Add(this.tbSourceInfo);
            // 
            // scSource.Panel2
            // 
            this.scSource.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.scSource.Panel2.Controls.Add(this.pnSourceInfoDb);
            this.scSource.Panel2.Controls.Add(this.pnSourceInfoDevice);
            this.scSource.Size = new System.Drawing.Size(875, 502);
            this.scSource.SplitterDistance = 160;
            this.scSource.TabIndex = 8;
            // 
            // olvSource
            // 
            this.olvSource.AllColumns.Add(this.olcSourceID);
            this.olvSource.AllColumns.Add(this.olcSourceName);
            this.olvSource.AllColumns.Add(this.olcSourceType);
            this.olvSource.AllColumns.Add(this.olcSourceIsActive);
            this.olvSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvSource.CellEditUseWholeCell = false;
            this.olvSource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcSourceID,
            this.olcSourceName,
            this.olcSourceType,
            this.olcSourceIsActive});
            this.olvSource.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvSource.FullRowSelect = true;
            this.olvSource.HideSelection = false;
            this.olvSource.Location = new System.Drawing.Point(0, 0);
            this.olvSource.MultiSelect = false;
            this.olvSource.Name = "olvSource";
            this.olvSource.ShowGroups = false;
            this.olvSource.Size = new System.Drawing.Size(875, 160);
            this.olvSource.SortGroupItemsByPrimaryColumn = false;
            this.olvSource.TabIndex = 9;
            this.olvSource.TintSortColumn = true;
            this.olvSource.UseCompatibleStateImageBehavior = false;
            this.olvSource.UseFilterIndicator = true;
            this.olvSource.UseFiltering = true;
            this.olvSource.View = System.Windows.Forms.View.Details;
            this.olvSource.SelectedIndexChanged += new System.EventHandler(this.olvSource_SelectedIndexChanged);
            this.olvSource.DoubleClick += new System.EventHandler(this.olvSource_DoubleClick);
            // 
            // olcSourceID
            // 
            this.olcSourceID.AspectName = "SourceID";
            this.olcSourceID.Groupable = false;
            this.olcSourceID.Text = "Nr";
            this.olcSourceID.Width = 50;
            // 
            // olcSourceName
            // 
            this.olcSourceName.AspectName = "SourceName";
            this.olcSourceName.Groupable = false;
            this.olcSourceName.Text = "Nazwa";
            this.olcSourceName.Width = 200;
            // 
            // olcSourceType
            // 
            this.olcSourceType.AspectName = "SourceType.SourceTypeName";
            this.olcSourceType.Text = "Typ";
            this.olcSourceType.Width = 200;
            // 
            // olcSourceIsActive
            // 
            this.olcSourceIsActive.AspectName = "";
            this.olcSourceIsActive.Groupable = false;
            this.olcSourceIsActive.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcSourceIsActive.IsEditable = false;
            this.olcSourceIsActive.Text = "Czy aktywne?";
            this.olcSourceIsActive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcSourceIsActive.Width = 80;
            // 
            // tbSourceInfo
            // 
            this.tbSourceInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tbSourceInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSourceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSourceInfo.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tbSourceInfo.Location = new System.Drawing.Point(0, 0);
            this.tbSourceInfo.Multiline = true;
            this.tbSourceInfo.Name = "tbSourceInfo";
            this.tbSourceInfo.Size = new System.Drawing.Size(875, 160);
            this.tbSourceInfo.TabIndex = 7;
            // 
            // pnSourceInfoDb
            // 
            this.pnSourceInfoDb.Controls.Add(this.tbDatabasePath);
            this.pnSourceInfoDb.Controls.Add(lbDatabasePath);
            this.pnSourceInfoDb.Controls.Add(lbDatabasePassword);
            this.pnSourceInfoDb.Controls.Add(this.tbDatabaseUserName);
            this.pnSourceInfoDb.Controls.Add(this.tbDatabasePassword);
            this.pnSourceInfoDb.Controls.Add(lbDatabaseUserName);
            this.pnSourceInfoDb.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSourceInfoDb.Location = new System.Drawing.Point(0, 127);
            this.pnSourceInfoDb.Name = "pnSourceInfoDb";
            this.pnSourceInfoDb.Size = new System.Drawing.Size(875, 127);
            this.pnSourceInfoDb.TabIndex = 85;
            // 
            // tbDatabasePath
            // 
            this.tbDatabasePath.Location = new System.Drawing.Point(180, 30);
            this.tbDatabasePath.Name = "tbDatabasePath";
            this.tbDatabasePath.ReadOnly = true;
            this.tbDatabasePath.Size = new System.Drawing.Size(445, 20);
            this.tbDatabasePath.TabIndex = 0;
            // 
            // tbDatabaseUserName
            // 
            this.tbDatabaseUserName.Location = new System.Drawing.Point(180, 60);
            this.tbDatabaseUserName.Name = "tbDatabaseUserName";
            this.tbDatabaseUserName.ReadOnly = true;
            this.tbDatabaseUserName.Size = new System.Drawing.Size(136, 20);
            this.tbDatabaseUserName.TabIndex = 1;
            // 
            // tbDatabasePassword
            // 
            this.tbDatabasePassword.Location = new System.Drawing.Point(180, 90);
            this.tbDatabasePassword.Name = "tbDatabasePassword";
            this.tbDatabasePassword.PasswordChar = '*';
            this.tbDatabasePassword.ReadOnly = true;
            this.tbDatabasePassword.Size = new System.Drawing.Size(136, 20);
            this.tbDatabasePassword.TabIndex = 2;
            // 
            // pnSourceInfoDevice
            // 
            this.pnSourceInfoDevice.Controls.Add(this.tbDeviceAddressIP);
            this.pnSourceInfoDevice.Controls.Add(lbDeviceID);
            this.pnSourceInfoDevice.Controls.Add(this.tbDeviceID);
            this.pnSourceInfoDevice.Controls.Add(this.tbDeviceCOMPort);
            this.pnSourceInfoDevice.Controls.Add(lbDeviceCOMPort);
            this.pnSourceInfoDevice.Controls.Add(lbDeviceAddressIP);
            this.pnSourceInfoDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSourceInfoDevice.Location = new System.Drawing.Point(0, 0);
            this.pnSourceInfoDevice.Name = "pnSourceInfoDevice";
            this.pnSourceInfoDevice.Size = new System.Drawing.Size(875, 127);
            this.pnSourceInfoDevice.TabIndex = 84;
            // 
            // tbDeviceAddressIP
            // 
            this.tbDeviceAddressIP.Location = new System.Drawing.Point(180, 60);
            this.tbDeviceAddressIP.Name = "tbDeviceAddressIP";
            this.tbDeviceAddressIP.ReadOnly = true;
            this.tbDeviceAddressIP.Size = new System.Drawing.Size(104, 20);
            this.tbDeviceAddressIP.TabIndex = 1;
            // 
            // tbDeviceID
            // 
            this.tbDeviceID.Location = new System.Drawing.Point(180, 30);
            this.tbDeviceID.Name = "tbDeviceID";
            this.tbDeviceID.ReadOnly = true;
            this.tbDeviceID.Size = new System.Drawing.Size(104, 20);
            this.tbDeviceID.TabIndex = 720;
            // 
            // tbDeviceCOMPort
            // 
            this.tbDeviceCOMPort.Location = new System.Drawing.Point(180, 90);
            this.tbDeviceCOMPort.Name = "tbDeviceCOMPort";
            this.tbDeviceCOMPort.ReadOnly = true;
            this.tbDeviceCOMPort.Size = new System.Drawing.Size(104, 20);
            this.tbDeviceCOMPort.TabIndex = 2;
            // 
            // tsSource
            // 
            this.tsSource.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsSource.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btSourceAdd,
            this.btSourceDelete,
            this.btSourceSetActive,
            this.btSourceImportHistory,
            this.btSourcePreview,
            this.btSourceEventType});
            this.tsSource.Location = new System.Drawing.Point(3, 3);
            this.tsSource.Name = "tsSource";
            this.tsSource.Size = new System.Drawing.Size(875, 39);
            this.tsSource.TabIndex = 7;
            this.tsSource.Text = "toolStrip1";
            // 
            // btSourceAdd
            // 
            this.btSourceAdd.Image = global::RCP.Properties.Resources.database_add1;
            this.btSourceAdd.Name = "btSourceAdd";
            this.btSourceAdd.RightToLeftAutoMirrorImage = true;
            this.btSourceAdd.Size = new System.Drawing.Size(74, 36);
            this.btSourceAdd.Text = "Dodaj";
            this.btSourceAdd.ToolTipText = "Dodaj źródło";
            this.btSourceAdd.Click += new System.EventHandler(this.btSourceAdd_Click);
            // 
            // btSourceDelete
            // 
            this.btSourceDelete.Image = global::RCP.Properties.Resources.database_delete1;
            this.btSourceDelete.Name = "btSourceDelete";
            this.btSourceDelete.RightToLeftAutoMirrorImage = true;
            this.btSourceDelete.Size = new System.Drawing.Size(70, 36);
            this.btSourceDelete.Text = "Usuń";
            this.btSourceDelete.ToolTipText = "Usuń źródło";
            this.btSourceDelete.Click += new System.EventHandler(this.btSourceDelete_Click);
            // 
            // btSourceSetActive
            // 
            this.btSourceSetActive.Image = global::RCP.Properties.Resources.check_box1;
            this.btSourceSetActive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSourceSetActive.Name = "btSourceSetActive";
            this.btSourceSetActive.Size = new System.Drawing.Size(157, 36);
            this.btSourceSetActive.Text = "Aktywuj / Dezaktywuj";
            this.btSourceSetActive.Click += new System.EventHandler(this.btSourceSetActive_Click);
            // 
            // btSourceImportHistory
            // 
            this.btSourceImportHistory.Image = global::RCP.Properties.Resources.watch_window1;
            this.btSourceImportHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSourceImportHistory.Name = "btSourceImportHistory";
            this.btSourceImportHistory.Size = new System.Drawing.Size(84, 36);
            this.btSourceImportHistory.Text = "Historia";
            this.btSourceImportHistory.Click += new System.EventHandler(this.btSourceImportHistory_Click);
            // 
            // btSourcePreview
            // 
            this.btSourcePreview.Image = global::RCP.Properties.Resources.magnifier1;
            this.btSourcePreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSourcePreview.Name = "btSourcePreview";
            this.btSourcePreview.Size = new System.Drawing.Size(129, 36);
            this.btSourcePreview.Text = "Podgląd danych";
            this.btSourcePreview.Click += new System.EventHandler(this.btSourcePreview_Click);
            // 
            // btSourceEventType
            // 
            this.btSourceEventType.Image = global::RCP.Properties.Resources.database_repeat_entry;
            this.btSourceEventType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSourceEventType.Name = "btSourceEventType";
            this.btSourceEventType.Size = new System.Drawing.Size(127, 36);
            this.btSourceEventType.Text = "Rodzaje zdarzeń";
            this.btSourceEventType.Click += new System.EventHandler(this.btSourceEventType_Click);
            // 
            // tpWorkTimeScheme
            // 
            this.tpWorkTimeScheme.AutoScroll = true;
            this.tpWorkTimeScheme.Controls.Add(this.scWorkTimeScheme);
            this.tpWorkTimeScheme.Controls.Add(this.tsWorkTimeScheme);
            this.tpWorkTimeScheme.Location = new System.Drawing.Point(4, 25);
            this.tpWorkTimeScheme.Name = "tpWorkTimeScheme";
            this.tpWorkTimeScheme.Padding = new System.Windows.Forms.Padding(3);
            this.tpWorkTimeScheme.Size = new System.Drawing.Size(881, 547);
            this.tpWorkTimeScheme.TabIndex = 3;
            this.tpWorkTimeScheme.Text = "Schematy";
            this.tpWorkTimeScheme.UseVisualStyleBackColor = true;
            // 
            // scWorkTimeScheme
            // 
            this.scWorkTimeScheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scWorkTimeScheme.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scWorkTimeScheme.Location = new System.Drawing.Point(3, 42);
            this.scWorkTimeScheme.Name = "scWorkTimeScheme";
            this.scWorkTimeScheme.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scWorkTimeScheme.Panel1
            // 
            this.scWorkTimeScheme.Panel1.Controls.Add(this.olvWorkTimeScheme);
            // 
            // scWorkTimeScheme.Panel2
            // 
            this.scWorkTimeScheme.Panel2.Controls.Add(this.scWorkTimeSchemeDetail);
            this.scWorkTimeScheme.Size = new System.Drawing.Size(875, 502);
            this.scWorkTimeScheme.SplitterDistance = 160;
            this.scWorkTimeScheme.TabIndex = 26;
            // 
            // olvWorkTimeScheme
            // 
            this.olvWorkTimeScheme.AllColumns.Add(this.olcWorkTimeSchemeID);
            this.olvWorkTimeScheme.AllColumns.Add(this.olcWorkTimeSchemeName);
            this.olvWorkTimeScheme.AllColumns.Add(this.olcWorkTimeSchemeDefault);
            this.olvWorkTimeScheme.AllColumns.Add(this.olcWorkTimeSchemeCalendar);
            this.olvWorkTimeScheme.AllColumns.Add(this.olcWorkTimeSchemeInfo);
            this.olvWorkTimeScheme.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvWorkTimeScheme.CellEditUseWholeCell = false;
            this.olvWorkTimeScheme.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcWorkTimeSchemeID,
            this.olcWorkTimeSchemeName,
            this.olcWorkTimeSchemeDefault,
            this.olcWorkTimeSchemeCalendar,
            this.olcWorkTimeSchemeInfo});
            this.olvWorkTimeScheme.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvWorkTimeScheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvWorkTimeScheme.FullRowSelect = true;
            this.olvWorkTimeScheme.HideSelection = false;
            this.olvWorkTimeScheme.Location = new System.Drawing.Point(0, 0);
            this.olvWorkTimeScheme.MultiSelect = false;
            this.olvWorkTimeScheme.Name = "olvWorkTimeScheme";
            this.olvWorkTimeScheme.ShowGroups = false;
            this.olvWorkTimeScheme.Size = new System.Drawing.Size(875, 160);
            this.olvWorkTimeScheme.SortGroupItemsByPrimaryColumn = false;
            this.olvWorkTimeScheme.TabIndex = 10;
            this.olvWorkTimeScheme.TintSortColumn = true;
            this.olvWorkTimeScheme.UseCompatibleStateImageBehavior = false;
            this.olvWorkTimeScheme.UseFilterIndicator = true;
            this.olvWorkTimeScheme.UseFiltering = true;
            this.olvWorkTimeScheme.View = System.Windows.Forms.View.Details;
            this.olvWorkTimeScheme.SelectedIndexChanged += new System.EventHandler(this.olvWorkTimeScheme_SelectedIndexChanged);
            this.olvWorkTimeScheme.DoubleClick += new System.EventHandler(this.olvWorkTimeScheme_DoubleClick);
            // 
            // olcWorkTimeSchemeID
            // 
            this.olcWorkTimeSchemeID.AspectName = "WorkTimeSchemeID";
            this.olcWorkTimeSchemeID.Groupable = false;
            this.olcWorkTimeSchemeID.Text = "Nr";
            this.olcWorkTimeSchemeID.Width = 50;
            // 
            // olcWorkTimeSchemeName
            // 
            this.olcWorkTimeSchemeName.AspectName = "WorkTimeSchemeName";
            this.olcWorkTimeSchemeName.Groupable = false;
            this.olcWorkTimeSchemeName.Text = "Nazwa";
            this.olcWorkTimeSchemeName.Width = 200;
            // 
            // olcWorkTimeSchemeDefault
            // 
            this.olcWorkTimeSchemeDefault.AspectName = "";
            this.olcWorkTimeSchemeDefault.Groupable = false;
            this.olcWorkTimeSchemeDefault.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcWorkTimeSchemeDefault.IsEditable = false;
            this.olcWorkTimeSchemeDefault.Text = "Czy domyślny?";
            this.olcWorkTimeSchemeDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcWorkTimeSchemeDefault.Width = 100;
            // 
            // olcWorkTimeSchemeCalendar
            // 
            this.olcWorkTimeSchemeCalendar.AspectName = "Calendar.CalendarName";
            this.olcWorkTimeSchemeCalendar.Text = "Kalendarz";
            this.olcWorkTimeSchemeCalendar.Width = 150;
            // 
            // olcWorkTimeSchemeInfo
            // 
            this.olcWorkTimeSchemeInfo.AspectName = "WorkTimeSchemeInfo";
            this.olcWorkTimeSchemeInfo.Text = "Informacje";
            this.olcWorkTimeSchemeInfo.Width = 300;
            // 
            // scWorkTimeSchemeDetail
            // 
            this.scWorkTimeSchemeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scWorkTimeSchemeDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scWorkTimeSchemeDetail.Location = new System.Drawing.Point(0, 0);
            this.scWorkTimeSchemeDetail.Name = "scWorkTimeSchemeDetail";
            // 
            // scWorkTimeSchemeDetail.Panel1
            // 
            this.scWorkTimeSchemeDetail.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.dtpWorkTimeTypeBasicRealEnd);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.dtpWorkTimeTypeBasicRealStart);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(lbWorkTimeTypeBasicReal);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(lbWorkTimeTypeBasicReal2);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.dtpShiftOffset);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(lbShiftOffset);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.lbBreakTimeLimit);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.cbSubtractBreaksOnlyOverLimit);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.cbSubtractBreaks);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.lbSubtractBreaks);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.cbIgnoreEventTypes);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.tbBreakTimeLimit);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.lbIgnoreEventTypes);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.tbWorkTimeTypeBasicLimit);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.dtpWorkTimeTypeBasicEnd);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(lbWorkTimeTypeBasicLimit);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.dtpWorkTimeTypeBasicStart);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(lbWorkTimeTypeBasic);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(lbWorkTimeTypeBasic2);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(lbWorkCalcDateType);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(lbCalcMethod);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.tbCalcMethod);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.tbWorkCalcDateType);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(lbWorkTimeTypeOvertime);
            this.scWorkTimeSchemeDetail.Panel1.Controls.Add(this.tbWorkTimeTypeOvertime);
            // 
            // scWorkTimeSchemeDetail.Panel2
            // 
            this.scWorkTimeSchemeDetail.Panel2.Controls.Add(this.olvSchemeActivity);
            this.scWorkTimeSchemeDetail.Panel2.Controls.Add(this.pnSchemeActivity);
            this.scWorkTimeSchemeDetail.Panel2.Controls.Add(this.olvSchemeSource);
            this.scWorkTimeSchemeDetail.Panel2.Controls.Add(this.pnSchemeSource);
            this.scWorkTimeSchemeDetail.Size = new System.Drawing.Size(875, 338);
            this.scWorkTimeSchemeDetail.SplitterDistance = 466;
            this.scWorkTimeSchemeDetail.TabIndex = 42;
            // 
            // dtpWorkTimeTypeBasicRealEnd
            // 
            this.dtpWorkTimeTypeBasicRealEnd.CustomFormat = "HH:mm";
            this.dtpWorkTimeTypeBasicRealEnd.Enabled = false;
            this.dtpWorkTimeTypeBasicRealEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWorkTimeTypeBasicRealEnd.Location = new System.Drawing.Point(279, 183);
            this.dtpWorkTimeTypeBasicRealEnd.Name = "dtpWorkTimeTypeBasicRealEnd";
            this.dtpWorkTimeTypeBasicRealEnd.ShowUpDown = true;
            this.dtpWorkTimeTypeBasicRealEnd.Size = new System.Drawing.Size(59, 20);
            this.dtpWorkTimeTypeBasicRealEnd.TabIndex = 7;
            // 
            // dtpWorkTimeTypeBasicRealStart
            // 
            this.dtpWorkTimeTypeBasicRealStart.CustomFormat = "HH:mm";
            this.dtpWorkTimeTypeBasicRealStart.Enabled = false;
            this.dtpWorkTimeTypeBasicRealStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWorkTimeTypeBasicRealStart.Location = new System.Drawing.Point(190, 183);
            this.dtpWorkTimeTypeBasicRealStart.Name = "dtpWorkTimeTypeBasicRealStart";
            this.dtpWorkTimeTypeBasicRealStart.ShowUpDown = true;
            this.dtpWorkTimeTypeBasicRealStart.Size = new System.Drawing.Size(58, 20);
            this.dtpWorkTimeTypeBasicRealStart.TabIndex = 6;
            // 
            // dtpShiftOffset
            // 
            this.dtpShiftOffset.CustomFormat = "HH:mm";
            this.dtpShiftOffset.Enabled = false;
            this.dtpShiftOffset.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpShiftOffset.Location = new System.Drawing.Point(190, 153);
            this.dtpShiftOffset.Name = "dtpShiftOffset";
            this.dtpShiftOffset.ShowUpDown = true;
            this.dtpShiftOffset.Size = new System.Drawing.Size(58, 20);
            this.dtpShiftOffset.TabIndex = 5;
            // 
            // lbBreakTimeLimit
            // 
            this.lbBreakTimeLimit.AutoSize = true;
            this.lbBreakTimeLimit.Location = new System.Drawing.Point(105, 273);
            this.lbBreakTimeLimit.Name = "lbBreakTimeLimit";
            this.lbBreakTimeLimit.Size = new System.Drawing.Size(142, 13);
            this.lbBreakTimeLimit.TabIndex = 84;
            this.lbBreakTimeLimit.Text = "Tylko powyżej limitu [minuty]:";
            // 
            // cbSubtractBreaksOnlyOverLimit
            // 
            this.cbSubtractBreaksOnlyOverLimit.AutoSize = true;
            this.cbSubtractBreaksOnlyOverLimit.Enabled = false;
            this.cbSubtractBreaksOnlyOverLimit.Location = new System.Drawing.Point(84, 273);
            this.cbSubtractBreaksOnlyOverLimit.Name = "cbSubtractBreaksOnlyOverLimit";
            this.cbSubtractBreaksOnlyOverLimit.Size = new System.Drawing.Size(15, 14);
            this.cbSubtractBreaksOnlyOverLimit.TabIndex = 10;
            this.cbSubtractBreaksOnlyOverLimit.UseVisualStyleBackColor = true;
            // 
            // cbSubtractBreaks
            // 
            this.cbSubtractBreaks.AutoSize = true;
            this.cbSubtractBreaks.Enabled = false;
            this.cbSubtractBreaks.Location = new System.Drawing.Point(14, 243);
            this.cbSubtractBreaks.Name = "cbSubtractBreaks";
            this.cbSubtractBreaks.Size = new System.Drawing.Size(15, 14);
            this.cbSubtractBreaks.TabIndex = 8;
            this.cbSubtractBreaks.UseVisualStyleBackColor = true;
            // 
            // lbSubtractBreaks
            // 
            this.lbSubtractBreaks.AutoSize = true;
            this.lbSubtractBreaks.Location = new System.Drawing.Point(35, 243);
            this.lbSubtractBreaks.Name = "lbSubtractBreaks";
            this.lbSubtractBreaks.Size = new System.Drawing.Size(83, 13);
            this.lbSubtractBreaks.TabIndex = 83;
            this.lbSubtractBreaks.Text = "Odejmij przerwy:";
            // 
            // cbIgnoreEventTypes
            // 
            this.cbIgnoreEventTypes.AutoSize = true;
            this.cbIgnoreEventTypes.Enabled = false;
            this.cbIgnoreEventTypes.Location = new System.Drawing.Point(14, 213);
            this.cbIgnoreEventTypes.Name = "cbIgnoreEventTypes";
            this.cbIgnoreEventTypes.Size = new System.Drawing.Size(15, 14);
            this.cbIgnoreEventTypes.TabIndex = 8;
            this.cbIgnoreEventTypes.UseVisualStyleBackColor = true;
            // 
            // tbBreakTimeLimit
            // 
            this.tbBreakTimeLimit.Location = new System.Drawing.Point(279, 270);
            this.tbBreakTimeLimit.Name = "tbBreakTimeLimit";
            this.tbBreakTimeLimit.ReadOnly = true;
            this.tbBreakTimeLimit.Size = new System.Drawing.Size(63, 20);
            this.tbBreakTimeLimit.TabIndex = 11;
            // 
            // lbIgnoreEventTypes
            // 
            this.lbIgnoreEventTypes.AutoSize = true;
            this.lbIgnoreEventTypes.Location = new System.Drawing.Point(35, 213);
            this.lbIgnoreEventTypes.Name = "lbIgnoreEventTypes";
            this.lbIgnoreEventTypes.Size = new System.Drawing.Size(116, 13);
            this.lbIgnoreEventTypes.TabIndex = 82;
            this.lbIgnoreEventTypes.Text = "Ignoruj rodzaje zdarzeń";
            // 
            // tbWorkTimeTypeBasicLimit
            // 
            this.tbWorkTimeTypeBasicLimit.Location = new System.Drawing.Point(190, 93);
            this.tbWorkTimeTypeBasicLimit.Name = "tbWorkTimeTypeBasicLimit";
            this.tbWorkTimeTypeBasicLimit.ReadOnly = true;
            this.tbWorkTimeTypeBasicLimit.Size = new System.Drawing.Size(73, 20);
            this.tbWorkTimeTypeBasicLimit.TabIndex = 2;
            // 
            // dtpWorkTimeTypeBasicEnd
            // 
            this.dtpWorkTimeTypeBasicEnd.CustomFormat = "HH:mm";
            this.dtpWorkTimeTypeBasicEnd.Enabled = false;
            this.dtpWorkTimeTypeBasicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWorkTimeTypeBasicEnd.Location = new System.Drawing.Point(279, 123);
            this.dtpWorkTimeTypeBasicEnd.Name = "dtpWorkTimeTypeBasicEnd";
            this.dtpWorkTimeTypeBasicEnd.ShowUpDown = true;
            this.dtpWorkTimeTypeBasicEnd.Size = new System.Drawing.Size(59, 20);
            this.dtpWorkTimeTypeBasicEnd.TabIndex = 4;
            // 
            // dtpWorkTimeTypeBasicStart
            // 
            this.dtpWorkTimeTypeBasicStart.CustomFormat = "HH:mm";
            this.dtpWorkTimeTypeBasicStart.Enabled = false;
            this.dtpWorkTimeTypeBasicStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWorkTimeTypeBasicStart.Location = new System.Drawing.Point(190, 123);
            this.dtpWorkTimeTypeBasicStart.Name = "dtpWorkTimeTypeBasicStart";
            this.dtpWorkTimeTypeBasicStart.ShowUpDown = true;
            this.dtpWorkTimeTypeBasicStart.Size = new System.Drawing.Size(58, 20);
            this.dtpWorkTimeTypeBasicStart.TabIndex = 3;
            // 
            // tbCalcMethod
            // 
            this.tbCalcMethod.Location = new System.Drawing.Point(190, 60);
            this.tbCalcMethod.Name = "tbCalcMethod";
            this.tbCalcMethod.ReadOnly = true;
            this.tbCalcMethod.Size = new System.Drawing.Size(244, 20);
            this.tbCalcMethod.TabIndex = 1;
            // 
            // tbWorkCalcDateType
            // 
            this.tbWorkCalcDateType.Location = new System.Drawing.Point(190, 30);
            this.tbWorkCalcDateType.Name = "tbWorkCalcDateType";
            this.tbWorkCalcDateType.ReadOnly = true;
            this.tbWorkCalcDateType.Size = new System.Drawing.Size(244, 20);
            this.tbWorkCalcDateType.TabIndex = 0;
            // 
            // tbWorkTimeTypeOvertime
            // 
            this.tbWorkTimeTypeOvertime.Location = new System.Drawing.Point(170, 300);
            this.tbWorkTimeTypeOvertime.Name = "tbWorkTimeTypeOvertime";
            this.tbWorkTimeTypeOvertime.ReadOnly = true;
            this.tbWorkTimeTypeOvertime.Size = new System.Drawing.Size(264, 20);
            this.tbWorkTimeTypeOvertime.TabIndex = 12;
            // 
            // olvSchemeActivity
            // 
            this.olvSchemeActivity.AllColumns.Add(this.olcSchemeDayTypeID);
            this.olvSchemeActivity.AllColumns.Add(this.olcSchemeDayTypeName);
            this.olvSchemeActivity.AllColumns.Add(this.olcSchemeActivityName);
            this.olvSchemeActivity.AllColumns.Add(this.olcSchemeRate);
            this.olvSchemeActivity.AllColumns.Add(this.olcSchemeSecondaryRate);
            this.olvSchemeActivity.AllColumns.Add(this.olcUseWorkTimeBasicLimit);
            this.olvSchemeActivity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvSchemeActivity.CellEditUseWholeCell = false;
            this.olvSchemeActivity.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcSchemeDayTypeID,
            this.olcSchemeDayTypeName,
            this.olcSchemeActivityName,
            this.olcSchemeRate,
            this.olcSchemeSecondaryRate,
            this.olcUseWorkTimeBasicLimit});
            this.olvSchemeActivity.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvSchemeActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvSchemeActivity.FullRowSelect = true;
            this.olvSchemeActivity.HideSelection = false;
            this.olvSchemeActivity.Location = new System.Drawing.Point(0, 191);
            this.olvSchemeActivity.MultiSelect = false;
            this.olvSchemeActivity.Name = "olvSchemeActivity";
            this.olvSchemeActivity.ShowGroups = false;
            this.olvSchemeActivity.Size = new System.Drawing.Size(405, 147);
            this.olvSchemeActivity.SortGroupItemsByPrimaryColumn = false;
            this.olvSchemeActivity.TabIndex = 42;
            this.olvSchemeActivity.TintSortColumn = true;
            this.olvSchemeActivity.UseCompatibleStateImageBehavior = false;
            this.olvSchemeActivity.UseFilterIndicator = true;
            this.olvSchemeActivity.UseFiltering = true;
            this.olvSchemeActivity.View = System.Windows.Forms.View.Details;
            // 
            // olcSchemeDayTypeID
            // 
            this.olcSchemeDayTypeID.AspectName = "WorkTimeSchemeDayTypeID";
            this.olcSchemeDayTypeID.Groupable = false;
            this.olcSchemeDayTypeID.Text = "Nr";
            this.olcSchemeDayTypeID.Width = 50;
            // 
            // olcSchemeDayTypeName
            // 
            this.olcSchemeDayTypeName.AspectName = "DayType.DayTypeName";
            this.olcSchemeDayTypeName.Text = "Typ dnia";
            this.olcSchemeDayTypeName.Width = 120;
            // 
            // olcSchemeActivityName
            // 
            this.olcSchemeActivityName.AspectName = "Activity.ActivityName";
            this.olcSchemeActivityName.Groupable = false;
            this.olcSchemeActivityName.Text = "Aktywność";
            this.olcSchemeActivityName.Width = 140;
            // 
            // olcSchemeRate
            // 
            this.olcSchemeRate.AspectName = "Activity.Rate";
            this.olcSchemeRate.Text = "Stawka 1";
            this.olcSchemeRate.Width = 80;
            // 
            // olcSchemeSecondaryRate
            // 
            this.olcSchemeSecondaryRate.AspectName = "Activity.SecondaryRate";
            this.olcSchemeSecondaryRate.Text = "Stawka 2";
            this.olcSchemeSecondaryRate.Width = 80;
            // 
            // olcUseWorkTimeBasicLimit
            // 
            this.olcUseWorkTimeBasicLimit.AspectName = "";
            this.olcUseWorkTimeBasicLimit.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcUseWorkTimeBasicLimit.IsEditable = false;
            this.olcUseWorkTimeBasicLimit.Text = "Licz czas jako limit";
            this.olcUseWorkTimeBasicLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcUseWorkTimeBasicLimit.Width = 100;
            // 
            // pnSchemeActivity
            // 
            this.pnSchemeActivity.BackColor = System.Drawing.Color.Transparent;
            this.pnSchemeActivity.Controls.Add(this.lbSchemeActivity);
            this.pnSchemeActivity.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSchemeActivity.Location = new System.Drawing.Point(0, 163);
            this.pnSchemeActivity.Name = "pnSchemeActivity";
            this.pnSchemeActivity.Size = new System.Drawing.Size(405, 28);
            this.pnSchemeActivity.TabIndex = 41;
            // 
            // lbSchemeActivity
            // 
            this.lbSchemeActivity.AutoSize = true;
            this.lbSchemeActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSchemeActivity.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbSchemeActivity.Location = new System.Drawing.Point(3, 4);
            this.lbSchemeActivity.Name = "lbSchemeActivity";
            this.lbSchemeActivity.Size = new System.Drawing.Size(126, 17);
            this.lbSchemeActivity.TabIndex = 1;
            this.lbSchemeActivity.Text = "Aktywności i stawki";
            // 
            // olvSchemeSource
            // 
            this.olvSchemeSource.AllColumns.Add(this.olcSchemeSourceID);
            this.olvSchemeSource.AllColumns.Add(this.olcSchemeSourceName);
            this.olvSchemeSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvSchemeSource.CellEditUseWholeCell = false;
            this.olvSchemeSource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcSchemeSourceID,
            this.olcSchemeSourceName});
            this.olvSchemeSource.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvSchemeSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.olvSchemeSource.FullRowSelect = true;
            this.olvSchemeSource.HideSelection = false;
            this.olvSchemeSource.Location = new System.Drawing.Point(0, 28);
            this.olvSchemeSource.MultiSelect = false;
            this.olvSchemeSource.Name = "olvSchemeSource";
            this.olvSchemeSource.ShowGroups = false;
            this.olvSchemeSource.Size = new System.Drawing.Size(405, 135);
            this.olvSchemeSource.SortGroupItemsByPrimaryColumn = false;
            this.olvSchemeSource.TabIndex = 40;
            this.olvSchemeSource.TintSortColumn = true;
            this.olvSchemeSource.UseCompatibleStateImageBehavior = false;
            this.olvSchemeSource.UseFilterIndicator = true;
            this.olvSchemeSource.UseFiltering = true;
            this.olvSchemeSource.View = System.Windows.Forms.View.Details;
            // 
            // olcSchemeSourceID
            // 
            this.olcSchemeSourceID.AspectName = "WorkTimeSchemeSourceID";
            this.olcSchemeSourceID.Groupable = false;
            this.olcSchemeSourceID.Text = "Nr";
            this.olcSchemeSourceID.Width = 50;
            // 
            // olcSchemeSourceName
            // 
            this.olcSchemeSourceName.AspectName = "Source.SourceName";
            this.olcSchemeSourceName.Groupable = false;
            this.olcSchemeSourceName.Text = "Źródło";
            this.olcSchemeSourceName.Width = 200;
            // 
            // pnSchemeSource
            // 
            this.pnSchemeSource.BackColor = System.Drawing.Color.Transparent;
            this.pnSchemeSource.Controls.Add(this.lbSchemeSource);
            this.pnSchemeSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSchemeSource.Location = new System.Drawing.Point(0, 0);
            this.pnSchemeSource.Name = "pnSchemeSource";
            this.pnSchemeSource.Size = new System.Drawing.Size(405, 28);
            this.pnSchemeSource.TabIndex = 3;
            // 
            // lbSchemeSource
            // 
            this.lbSchemeSource.AutoSize = true;
            this.lbSchemeSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSchemeSource.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbSchemeSource.Location = new System.Drawing.Point(3, 4);
            this.lbSchemeSource.Name = "lbSchemeSource";
            this.lbSchemeSource.Size = new System.Drawing.Size(100, 17);
            this.lbSchemeSource.TabIndex = 1;
            this.lbSchemeSource.Text = "Źródła importu";
            // 
            // tsWorkTimeScheme
            // 
            this.tsWorkTimeScheme.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsWorkTimeScheme.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btWorkTimeSchemeAdd,
            this.btWorkTimeSchemeDelete,
            this.btWorkTimeSchemeSetDefault});
            this.tsWorkTimeScheme.Location = new System.Drawing.Point(3, 3);
            this.tsWorkTimeScheme.Name = "tsWorkTimeScheme";
            this.tsWorkTimeScheme.Size = new System.Drawing.Size(875, 39);
            this.tsWorkTimeScheme.TabIndex = 25;
            this.tsWorkTimeScheme.Text = "toolStrip1";
            // 
            // btWorkTimeSchemeAdd
            // 
            this.btWorkTimeSchemeAdd.Image = global::RCP.Properties.Resources.calculator_add1;
            this.btWorkTimeSchemeAdd.Name = "btWorkTimeSchemeAdd";
            this.btWorkTimeSchemeAdd.RightToLeftAutoMirrorImage = true;
            this.btWorkTimeSchemeAdd.Size = new System.Drawing.Size(74, 36);
            this.btWorkTimeSchemeAdd.Text = "Dodaj";
            this.btWorkTimeSchemeAdd.ToolTipText = "Dodaj schemat";
            this.btWorkTimeSchemeAdd.Click += new System.EventHandler(this.btWorkTimeSchemeAdd_Click);
            // 
            // btWorkTimeSchemeDelete
            // 
            this.btWorkTimeSchemeDelete.Image = global::RCP.Properties.Resources.calculator_delete1;
            this.btWorkTimeSchemeDelete.Name = "btWorkTimeSchemeDelete";
            this.btWorkTimeSchemeDelete.RightToLeftAutoMirrorImage = true;
            this.btWorkTimeSchemeDelete.Size = new System.Drawing.Size(70, 36);
            this.btWorkTimeSchemeDelete.Text = "Usuń";
            this.btWorkTimeSchemeDelete.ToolTipText = "Usuń schemat";
            this.btWorkTimeSchemeDelete.Click += new System.EventHandler(this.btWorkTimeSchemeDelete_Click);
            // 
            // btWorkTimeSchemeSetDefault
            // 
            this.btWorkTimeSchemeSetDefault.Image = global::RCP.Properties.Resources.check_box1;
            this.btWorkTimeSchemeSetDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWorkTimeSchemeSetDefault.Name = "btWorkTimeSchemeSetDefault";
            this.btWorkTimeSchemeSetDefault.Size = new System.Drawing.Size(96, 36);
            this.btWorkTimeSchemeSetDefault.Text = "Domyślny";
            this.btWorkTimeSchemeSetDefault.ToolTipText = "Ustaw domyślny";
            this.btWorkTimeSchemeSetDefault.Click += new System.EventHandler(this.btWorkTimeSchemeSetDefault_Click);
            // 
            // tpCalendar
            // 
            this.tpCalendar.Controls.Add(this.scCalendar);
            this.tpCalendar.Controls.Add(this.tsCalendar);
            this.tpCalendar.Location = new System.Drawing.Point(4, 25);
            this.tpCalendar.Name = "tpCalendar";
            this.tpCalendar.Padding = new System.Windows.Forms.Padding(3);
            this.tpCalendar.Size = new System.Drawing.Size(881, 547);
            this.tpCalendar.TabIndex = 2;
            this.tpCalendar.Text = "Kalendarze";
            this.tpCalendar.UseVisualStyleBackColor = true;
            // 
            // scCalendar
            // 
            this.scCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scCalendar.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scCalendar.Location = new System.Drawing.Point(3, 42);
            this.scCalendar.Name = "scCalendar";
            this.scCalendar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scCalendar.Panel1
            // 
            this.scCalendar.Panel1.Controls.Add(this.olvCalendar);
            // 
            // scCalendar.Panel2
            // 
            this.scCalendar.Panel2.Controls.Add(this.scCalendarDetails);
            this.scCalendar.Size = new System.Drawing.Size(875, 502);
            this.scCalendar.SplitterDistance = 160;
            this.scCalendar.TabIndex = 16;
            // 
            // olvCalendar
            // 
            this.olvCalendar.AllColumns.Add(this.olcCalendarID);
            this.olvCalendar.AllColumns.Add(this.olcCalendarName);
            this.olvCalendar.AllColumns.Add(this.olcCalendarIsDefault);
            this.olvCalendar.AllColumns.Add(this.olcCalendarInfo);
            this.olvCalendar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvCalendar.CellEditUseWholeCell = false;
            this.olvCalendar.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcCalendarID,
            this.olcCalendarName,
            this.olcCalendarIsDefault,
            this.olcCalendarInfo});
            this.olvCalendar.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvCalendar.FullRowSelect = true;
            this.olvCalendar.HideSelection = false;
            this.olvCalendar.Location = new System.Drawing.Point(0, 0);
            this.olvCalendar.MultiSelect = false;
            this.olvCalendar.Name = "olvCalendar";
            this.olvCalendar.ShowGroups = false;
            this.olvCalendar.Size = new System.Drawing.Size(875, 160);
            this.olvCalendar.SortGroupItemsByPrimaryColumn = false;
            this.olvCalendar.TabIndex = 11;
            this.olvCalendar.TintSortColumn = true;
            this.olvCalendar.UseCompatibleStateImageBehavior = false;
            this.olvCalendar.UseFilterIndicator = true;
            this.olvCalendar.UseFiltering = true;
            this.olvCalendar.View = System.Windows.Forms.View.Details;
            this.olvCalendar.SelectedIndexChanged += new System.EventHandler(this.olvCalendar_SelectedIndexChanged);
            this.olvCalendar.DoubleClick += new System.EventHandler(this.olvCalendar_DoubleClick);
            // 
            // olcCalendarID
            // 
            this.olcCalendarID.AspectName = "CalendarID";
            this.olcCalendarID.Groupable = false;
            this.olcCalendarID.Text = "Nr";
            this.olcCalendarID.Width = 50;
            // 
            // olcCalendarName
            // 
            this.olcCalendarName.AspectName = "CalendarName";
            this.olcCalendarName.Groupable = false;
            this.olcCalendarName.Text = "Nazwa";
            this.olcCalendarName.Width = 150;
            // 
            // olcCalendarIsDefault
            // 
            this.olcCalendarIsDefault.AspectName = "";
            this.olcCalendarIsDefault.Groupable = false;
            this.olcCalendarIsDefault.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcCalendarIsDefault.IsEditable = false;
            this.olcCalendarIsDefault.Text = "Czy domyślny?";
            this.olcCalendarIsDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcCalendarIsDefault.Width = 100;
            // 
            // olcCalendarInfo
            // 
            this.olcCalendarInfo.AspectName = "CalendarInfo";
            this.olcCalendarInfo.Text = "Informacje";
            this.olcCalendarInfo.Width = 300;
            // 
            // scCalendarDetails
            // 
            this.scCalendarDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scCalendarDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scCalendarDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scCalendarDetails.Location = new System.Drawing.Point(0, 0);
            this.scCalendarDetails.Name = "scCalendarDetails";
            // 
            // scCalendarDetails.Panel1
            // 
            this.scCalendarDetails.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.scCalendarDetails.Panel1.Controls.Add(this.olvCalendarWeekDay);
            this.scCalendarDetails.Panel1.Controls.Add(this.pnCalendarWeekDay);
            // 
            // scCalendarDetails.Panel2
            // 
            this.scCalendarDetails.Panel2.Controls.Add(this.tcCalendarHoliday);
            this.scCalendarDetails.Panel2.Controls.Add(this.tsCalendarHoliday);
            this.scCalendarDetails.Panel2.Controls.Add(this.pnCalendarHoliday);
            this.scCalendarDetails.Size = new System.Drawing.Size(875, 338);
            this.scCalendarDetails.SplitterDistance = 252;
            this.scCalendarDetails.TabIndex = 0;
            // 
            // olvCalendarWeekDay
            // 
            this.olvCalendarWeekDay.AllColumns.Add(this.olcWeekDayName);
            this.olvCalendarWeekDay.AllColumns.Add(this.olcDayTypeName);
            this.olvCalendarWeekDay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvCalendarWeekDay.CellEditUseWholeCell = false;
            this.olvCalendarWeekDay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcWeekDayName,
            this.olcDayTypeName});
            this.olvCalendarWeekDay.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvCalendarWeekDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvCalendarWeekDay.FullRowSelect = true;
            this.olvCalendarWeekDay.HideSelection = false;
            this.olvCalendarWeekDay.Location = new System.Drawing.Point(0, 28);
            this.olvCalendarWeekDay.MultiSelect = false;
            this.olvCalendarWeekDay.Name = "olvCalendarWeekDay";
            this.olvCalendarWeekDay.ShowGroups = false;
            this.olvCalendarWeekDay.Size = new System.Drawing.Size(250, 308);
            this.olvCalendarWeekDay.SortGroupItemsByPrimaryColumn = false;
            this.olvCalendarWeekDay.TabIndex = 12;
            this.olvCalendarWeekDay.UseCellFormatEvents = true;
            this.olvCalendarWeekDay.UseCompatibleStateImageBehavior = false;
            this.olvCalendarWeekDay.View = System.Windows.Forms.View.Details;
            this.olvCalendarWeekDay.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvCalendarWeekDay_FormatCell);
            // 
            // olcWeekDayName
            // 
            this.olcWeekDayName.AspectName = "WeekDay.WeekDayName";
            this.olcWeekDayName.Groupable = false;
            this.olcWeekDayName.Text = "Dzień tygodnia";
            this.olcWeekDayName.Width = 100;
            // 
            // olcDayTypeName
            // 
            this.olcDayTypeName.AspectName = "WeekDayType.DayType.DayTypeName";
            this.olcDayTypeName.Groupable = false;
            this.olcDayTypeName.Text = "Rodzaj";
            this.olcDayTypeName.Width = 100;
            // 
            // pnCalendarWeekDay
            // 
            this.pnCalendarWeekDay.BackColor = System.Drawing.Color.Transparent;
            this.pnCalendarWeekDay.Controls.Add(this.lbCalendarWeekDay);
            this.pnCalendarWeekDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCalendarWeekDay.Location = new System.Drawing.Point(0, 0);
            this.pnCalendarWeekDay.Name = "pnCalendarWeekDay";
            this.pnCalendarWeekDay.Size = new System.Drawing.Size(250, 28);
            this.pnCalendarWeekDay.TabIndex = 2;
            // 
            // lbCalendarWeekDay
            // 
            this.lbCalendarWeekDay.AutoSize = true;
            this.lbCalendarWeekDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCalendarWeekDay.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbCalendarWeekDay.Location = new System.Drawing.Point(3, 4);
            this.lbCalendarWeekDay.Name = "lbCalendarWeekDay";
            this.lbCalendarWeekDay.Size = new System.Drawing.Size(87, 17);
            this.lbCalendarWeekDay.TabIndex = 1;
            this.lbCalendarWeekDay.Text = "Dni tygodnia";
            // 
            // tcCalendarHoliday
            // 
            this.tcCalendarHoliday.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcCalendarHoliday.Controls.Add(this.tpHolidayTableView);
            this.tcCalendarHoliday.Controls.Add(this.tpHolidayCalendarView);
            this.tcCalendarHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCalendarHoliday.Location = new System.Drawing.Point(0, 67);
            this.tcCalendarHoliday.Name = "tcCalendarHoliday";
            this.tcCalendarHoliday.SelectedIndex = 0;
            this.tcCalendarHoliday.Size = new System.Drawing.Size(617, 269);
            this.tcCalendarHoliday.TabIndex = 12;
            // 
            // tpHolidayTableView
            // 
            this.tpHolidayTableView.Controls.Add(this.olvCalendarHoliday);
            this.tpHolidayTableView.Location = new System.Drawing.Point(4, 25);
            this.tpHolidayTableView.Name = "tpHolidayTableView";
            this.tpHolidayTableView.Padding = new System.Windows.Forms.Padding(3);
            this.tpHolidayTableView.Size = new System.Drawing.Size(609, 240);
            this.tpHolidayTableView.TabIndex = 0;
            this.tpHolidayTableView.Text = "Lista";
            this.tpHolidayTableView.UseVisualStyleBackColor = true;
            // 
            // olvCalendarHoliday
            // 
            this.olvCalendarHoliday.AllColumns.Add(this.olcCalendarHolidayDate);
            this.olvCalendarHoliday.AllColumns.Add(this.olcCalendarHolidayTypeName);
            this.olvCalendarHoliday.AllColumns.Add(this.olcCalendarHolidayName);
            this.olvCalendarHoliday.AllColumns.Add(this.olcCalendarHolidayIsActive);
            this.olvCalendarHoliday.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvCalendarHoliday.CellEditUseWholeCell = false;
            this.olvCalendarHoliday.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcCalendarHolidayDate,
            this.olcCalendarHolidayTypeName,
            this.olcCalendarHolidayName,
            this.olcCalendarHolidayIsActive});
            this.olvCalendarHoliday.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvCalendarHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvCalendarHoliday.FullRowSelect = true;
            this.olvCalendarHoliday.HideSelection = false;
            this.olvCalendarHoliday.Location = new System.Drawing.Point(3, 3);
            this.olvCalendarHoliday.MultiSelect = false;
            this.olvCalendarHoliday.Name = "olvCalendarHoliday";
            this.olvCalendarHoliday.ShowGroups = false;
            this.olvCalendarHoliday.Size = new System.Drawing.Size(603, 234);
            this.olvCalendarHoliday.SortGroupItemsByPrimaryColumn = false;
            this.olvCalendarHoliday.TabIndex = 12;
            this.olvCalendarHoliday.TintSortColumn = true;
            this.olvCalendarHoliday.UseCompatibleStateImageBehavior = false;
            this.olvCalendarHoliday.UseFilterIndicator = true;
            this.olvCalendarHoliday.UseFiltering = true;
            this.olvCalendarHoliday.View = System.Windows.Forms.View.Details;
            this.olvCalendarHoliday.DoubleClick += new System.EventHandler(this.olvCalendarHoliday_DoubleClick);
            // 
            // olcCalendarHolidayDate
            // 
            this.olcCalendarHolidayDate.AspectName = "HolidayDate";
            this.olcCalendarHolidayDate.AspectToStringFormat = "{0:d}";
            this.olcCalendarHolidayDate.Groupable = false;
            this.olcCalendarHolidayDate.Text = "Data";
            this.olcCalendarHolidayDate.Width = 100;
            // 
            // olcCalendarHolidayTypeName
            // 
            this.olcCalendarHolidayTypeName.AspectName = "CalendarHolidayType.DayType.DayTypeName";
            this.olcCalendarHolidayTypeName.Groupable = false;
            this.olcCalendarHolidayTypeName.Text = "Rodzaj";
            this.olcCalendarHolidayTypeName.Width = 100;
            // 
            // olcCalendarHolidayName
            // 
            this.olcCalendarHolidayName.AspectName = "HolidayName";
            this.olcCalendarHolidayName.Groupable = false;
            this.olcCalendarHolidayName.Text = "Nazwa";
            this.olcCalendarHolidayName.Width = 150;
            // 
            // olcCalendarHolidayIsActive
            // 
            this.olcCalendarHolidayIsActive.AspectName = "";
            this.olcCalendarHolidayIsActive.Groupable = false;
            this.olcCalendarHolidayIsActive.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcCalendarHolidayIsActive.IsEditable = false;
            this.olcCalendarHolidayIsActive.Text = "Aktywne";
            this.olcCalendarHolidayIsActive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcCalendarHolidayIsActive.Width = 70;
            // 
            // tpHolidayCalendarView
            // 
            this.tpHolidayCalendarView.Controls.Add(this.mcCalendarHoliday);
            this.tpHolidayCalendarView.Location = new System.Drawing.Point(4, 25);
            this.tpHolidayCalendarView.Name = "tpHolidayCalendarView";
            this.tpHolidayCalendarView.Padding = new System.Windows.Forms.Padding(3);
            this.tpHolidayCalendarView.Size = new System.Drawing.Size(609, 240);
            this.tpHolidayCalendarView.TabIndex = 1;
            this.tpHolidayCalendarView.Text = "Kalendarz";
            this.tpHolidayCalendarView.UseVisualStyleBackColor = true;
            // 
            // mcCalendarHoliday
            // 
            this.mcCalendarHoliday.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.mcCalendarHoliday.Dock = System.Windows.Forms.DockStyle.Left;
            this.mcCalendarHoliday.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.mcCalendarHoliday.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.mcCalendarHoliday.Location = new System.Drawing.Point(3, 3);
            this.mcCalendarHoliday.Name = "mcCalendarHoliday";
            this.mcCalendarHoliday.ShowToday = false;
            this.mcCalendarHoliday.ShowTodayCircle = false;
            this.mcCalendarHoliday.ShowWeekNumbers = true;
            this.mcCalendarHoliday.TabIndex = 1;
            this.mcCalendarHoliday.Tag = "";
            this.mcCalendarHoliday.TitleForeColor = System.Drawing.SystemColors.HotTrack;
            this.mcCalendarHoliday.TodayDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.mcCalendarHoliday.TrailingForeColor = System.Drawing.SystemColors.MenuHighlight;
            // 
            // tsCalendarHoliday
            // 
            this.tsCalendarHoliday.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsCalendarHoliday.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbCalendarHolidayYear,
            this.cmbCalendarHolidayYear,
            this.btCalendarHolidayAdd,
            this.btCalendarHolidayDelete,
            this.toolStripSeparator1,
            this.btCalendarSetHolidays});
            this.tsCalendarHoliday.Location = new System.Drawing.Point(0, 28);
            this.tsCalendarHoliday.Name = "tsCalendarHoliday";
            this.tsCalendarHoliday.Size = new System.Drawing.Size(617, 39);
            this.tsCalendarHoliday.TabIndex = 11;
            this.tsCalendarHoliday.Text = "toolStrip1";
            // 
            // lbCalendarHolidayYear
            // 
            this.lbCalendarHolidayYear.Name = "lbCalendarHolidayYear";
            this.lbCalendarHolidayYear.Size = new System.Drawing.Size(27, 36);
            this.lbCalendarHolidayYear.Text = "Rok";
            // 
            // cmbCalendarHolidayYear
            // 
            this.cmbCalendarHolidayYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalendarHolidayYear.Name = "cmbCalendarHolidayYear";
            this.cmbCalendarHolidayYear.Size = new System.Drawing.Size(80, 39);
            this.cmbCalendarHolidayYear.SelectedIndexChanged += new System.EventHandler(this.cmbCalendarHolidayYear_SelectedIndexChanged);
            // 
            // btCalendarHolidayAdd
            // 
            this.btCalendarHolidayAdd.Image = global::RCP.Properties.Resources.date_add1;
            this.btCalendarHolidayAdd.Name = "btCalendarHolidayAdd";
            this.btCalendarHolidayAdd.RightToLeftAutoMirrorImage = true;
            this.btCalendarHolidayAdd.Size = new System.Drawing.Size(74, 36);
            this.btCalendarHolidayAdd.Text = "Dodaj";
            this.btCalendarHolidayAdd.ToolTipText = "Dodaj święto";
            this.btCalendarHolidayAdd.Click += new System.EventHandler(this.btCalendarHolidayAdd_Click);
            // 
            // btCalendarHolidayDelete
            // 
            this.btCalendarHolidayDelete.Image = global::RCP.Properties.Resources.date_delete1;
            this.btCalendarHolidayDelete.Name = "btCalendarHolidayDelete";
            this.btCalendarHolidayDelete.RightToLeftAutoMirrorImage = true;
            this.btCalendarHolidayDelete.Size = new System.Drawing.Size(70, 36);
            this.btCalendarHolidayDelete.Text = "Usuń";
            this.btCalendarHolidayDelete.ToolTipText = "Usuń święto";
            this.btCalendarHolidayDelete.Click += new System.EventHandler(this.btCalendarHolidayDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btCalendarSetHolidays
            // 
            this.btCalendarSetHolidays.Image = global::RCP.Properties.Resources.calendar_edit;
            this.btCalendarSetHolidays.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCalendarSetHolidays.Name = "btCalendarSetHolidays";
            this.btCalendarSetHolidays.Size = new System.Drawing.Size(113, 36);
            this.btCalendarSetHolidays.Text = "Wylicz święta";
            this.btCalendarSetHolidays.Click += new System.EventHandler(this.btCalendarSetHolidays_Click);
            // 
            // pnCalendarHoliday
            // 
            this.pnCalendarHoliday.BackColor = System.Drawing.Color.Transparent;
            this.pnCalendarHoliday.Controls.Add(this.lbCalendarHoliday);
            this.pnCalendarHoliday.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCalendarHoliday.Location = new System.Drawing.Point(0, 0);
            this.pnCalendarHoliday.Name = "pnCalendarHoliday";
            this.pnCalendarHoliday.Size = new System.Drawing.Size(617, 28);
            this.pnCalendarHoliday.TabIndex = 8;
            // 
            // lbCalendarHoliday
            // 
            this.lbCalendarHoliday.AutoSize = true;
            this.lbCalendarHoliday.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCalendarHoliday.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbCalendarHoliday.Location = new System.Drawing.Point(3, 4);
            this.lbCalendarHoliday.Name = "lbCalendarHoliday";
            this.lbCalendarHoliday.Size = new System.Drawing.Size(49, 17);
            this.lbCalendarHoliday.TabIndex = 1;
            this.lbCalendarHoliday.Text = "Święta";
            // 
            // tsCalendar
            // 
            this.tsCalendar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsCalendar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btCalendarAdd,
            this.btCalendarDelete,
            this.btCalendarSetDefault});
            this.tsCalendar.Location = new System.Drawing.Point(3, 3);
            this.tsCalendar.Name = "tsCalendar";
            this.tsCalendar.Size = new System.Drawing.Size(875, 39);
            this.tsCalendar.TabIndex = 15;
            this.tsCalendar.Text = "toolStrip1";
            // 
            // btCalendarAdd
            // 
            this.btCalendarAdd.Image = global::RCP.Properties.Resources.calendar_add1;
            this.btCalendarAdd.Name = "btCalendarAdd";
            this.btCalendarAdd.RightToLeftAutoMirrorImage = true;
            this.btCalendarAdd.Size = new System.Drawing.Size(74, 36);
            this.btCalendarAdd.Text = "Dodaj";
            this.btCalendarAdd.ToolTipText = "Dodaj kalendarz";
            this.btCalendarAdd.Click += new System.EventHandler(this.btCalendarAdd_Click);
            // 
            // btCalendarDelete
            // 
            this.btCalendarDelete.Image = global::RCP.Properties.Resources.calendar_delete1;
            this.btCalendarDelete.Name = "btCalendarDelete";
            this.btCalendarDelete.RightToLeftAutoMirrorImage = true;
            this.btCalendarDelete.Size = new System.Drawing.Size(70, 36);
            this.btCalendarDelete.Text = "Usuń";
            this.btCalendarDelete.ToolTipText = "Usuń kalendarz";
            this.btCalendarDelete.Click += new System.EventHandler(this.btCalendarDelete_Click);
            // 
            // btCalendarSetDefault
            // 
            this.btCalendarSetDefault.Image = global::RCP.Properties.Resources.check_box1;
            this.btCalendarSetDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCalendarSetDefault.Name = "btCalendarSetDefault";
            this.btCalendarSetDefault.Size = new System.Drawing.Size(96, 36);
            this.btCalendarSetDefault.Text = "Domyślny";
            this.btCalendarSetDefault.ToolTipText = "Ustaw domyślny";
            this.btCalendarSetDefault.Click += new System.EventHandler(this.btCalendarSetDefault_Click);
            // 
            // tpActivity
            // 
            this.tpActivity.Controls.Add(this.olvActivity);
            this.tpActivity.Controls.Add(this.tsActivity);
            this.tpActivity.Location = new System.Drawing.Point(4, 25);
            this.tpActivity.Name = "tpActivity";
            this.tpActivity.Padding = new System.Windows.Forms.Padding(3);
            this.tpActivity.Size = new System.Drawing.Size(881, 547);
            this.tpActivity.TabIndex = 5;
            this.tpActivity.Text = "Aktywności";
            this.tpActivity.UseVisualStyleBackColor = true;
            // 
            // olvActivity
            // 
            this.olvActivity.AllColumns.Add(this.olcActivityID);
            this.olvActivity.AllColumns.Add(this.olcActivityName);
            this.olvActivity.AllColumns.Add(this.olcActivityTypeName);
            this.olvActivity.AllColumns.Add(this.olcUnitPrice);
            this.olvActivity.AllColumns.Add(this.olcSecondaryUnitPrice);
            this.olvActivity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvActivity.CellEditUseWholeCell = false;
            this.olvActivity.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcActivityID,
            this.olcActivityName,
            this.olcActivityTypeName,
            this.olcUnitPrice,
            this.olcSecondaryUnitPrice});
            this.olvActivity.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvActivity.FullRowSelect = true;
            this.olvActivity.HideSelection = false;
            this.olvActivity.Location = new System.Drawing.Point(3, 42);
            this.olvActivity.MultiSelect = false;
            this.olvActivity.Name = "olvActivity";
            this.olvActivity.ShowGroups = false;
            this.olvActivity.Size = new System.Drawing.Size(875, 502);
            this.olvActivity.SortGroupItemsByPrimaryColumn = false;
            this.olvActivity.TabIndex = 9;
            this.olvActivity.TintSortColumn = true;
            this.olvActivity.UseCompatibleStateImageBehavior = false;
            this.olvActivity.UseFilterIndicator = true;
            this.olvActivity.UseFiltering = true;
            this.olvActivity.View = System.Windows.Forms.View.Details;
            this.olvActivity.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.olvActivity_FormatRow);
            this.olvActivity.DoubleClick += new System.EventHandler(this.olvActivity_DoubleClick);
            // 
            // olcActivityID
            // 
            this.olcActivityID.AspectName = "ActivityID";
            this.olcActivityID.Groupable = false;
            this.olcActivityID.Text = "Nr";
            this.olcActivityID.Width = 50;
            // 
            // olcActivityName
            // 
            this.olcActivityName.AspectName = "ActivityName";
            this.olcActivityName.Groupable = false;
            this.olcActivityName.Text = "Nazwa";
            this.olcActivityName.Width = 200;
            // 
            // olcActivityTypeName
            // 
            this.olcActivityTypeName.AspectName = "ActivityType.ActivityTypeName";
            this.olcActivityTypeName.Groupable = false;
            this.olcActivityTypeName.Text = "Rodzaj";
            this.olcActivityTypeName.Width = 150;
            // 
            // olcUnitPrice
            // 
            this.olcUnitPrice.AspectName = "UnitPrice";
            this.olcUnitPrice.Text = "Stawka";
            this.olcUnitPrice.Width = 150;
            // 
            // olcSecondaryUnitPrice
            // 
            this.olcSecondaryUnitPrice.AspectName = "SecondaryUnitPrice";
            this.olcSecondaryUnitPrice.Text = "Stawka 2";
            this.olcSecondaryUnitPrice.Width = 150;
            // 
            // tsActivity
            // 
            this.tsActivity.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsActivity.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btActivityAdd,
            this.btActivityDelete});
            this.tsActivity.Location = new System.Drawing.Point(3, 3);
            this.tsActivity.Name = "tsActivity";
            this.tsActivity.Size = new System.Drawing.Size(875, 39);
            this.tsActivity.TabIndex = 3;
            this.tsActivity.Text = "toolStrip1";
            // 
            // btActivityAdd
            // 
            this.btActivityAdd.Image = global::RCP.Properties.Resources.time_add1;
            this.btActivityAdd.Name = "btActivityAdd";
            this.btActivityAdd.RightToLeftAutoMirrorImage = true;
            this.btActivityAdd.Size = new System.Drawing.Size(74, 36);
            this.btActivityAdd.Text = "Dodaj";
            this.btActivityAdd.ToolTipText = "Dodaj aktywność";
            this.btActivityAdd.Click += new System.EventHandler(this.btActivityAdd_Click);
            // 
            // btActivityDelete
            // 
            this.btActivityDelete.Image = global::RCP.Properties.Resources.time_delete1;
            this.btActivityDelete.Name = "btActivityDelete";
            this.btActivityDelete.RightToLeftAutoMirrorImage = true;
            this.btActivityDelete.Size = new System.Drawing.Size(70, 36);
            this.btActivityDelete.Text = "Usuń";
            this.btActivityDelete.ToolTipText = "Usuń aktywność";
            this.btActivityDelete.Click += new System.EventHandler(this.btActivityDelete_Click);
            // 
            // UcViewConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcWorkTime);
            this.Name = "UcViewConfig";
            this.Size = new System.Drawing.Size(889, 576);
            this.tcWorkTime.ResumeLayout(false);
            this.tpSource.ResumeLayout(false);
            this.tpSource.PerformLayout();
            this.scSource.Panel1.ResumeLayout(false);
            this.scSource.Panel1.PerformLayout();
            this.scSource.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSource)).EndInit();
            this.scSource.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvSource)).EndInit();
            this.pnSourceInfoDb.ResumeLayout(false);
            this.pnSourceInfoDb.PerformLayout();
            this.pnSourceInfoDevice.ResumeLayout(false);
            this.pnSourceInfoDevice.PerformLayout();
            this.tsSource.ResumeLayout(false);
            this.tsSource.PerformLayout();
            this.tpWorkTimeScheme.ResumeLayout(false);
            this.tpWorkTimeScheme.PerformLayout();
            this.scWorkTimeScheme.Panel1.ResumeLayout(false);
            this.scWorkTimeScheme.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scWorkTimeScheme)).EndInit();
            this.scWorkTimeScheme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvWorkTimeScheme)).EndInit();
            this.scWorkTimeSchemeDetail.Panel1.ResumeLayout(false);
            this.scWorkTimeSchemeDetail.Panel1.PerformLayout();
            this.scWorkTimeSchemeDetail.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scWorkTimeSchemeDetail)).EndInit();
            this.scWorkTimeSchemeDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvSchemeActivity)).EndInit();
            this.pnSchemeActivity.ResumeLayout(false);
            this.pnSchemeActivity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSchemeSource)).EndInit();
            this.pnSchemeSource.ResumeLayout(false);
            this.pnSchemeSource.PerformLayout();
            this.tsWorkTimeScheme.ResumeLayout(false);
            this.tsWorkTimeScheme.PerformLayout();
            this.tpCalendar.ResumeLayout(false);
            this.tpCalendar.PerformLayout();
            this.scCalendar.Panel1.ResumeLayout(false);
            this.scCalendar.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scCalendar)).EndInit();
            this.scCalendar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvCalendar)).EndInit();
            this.scCalendarDetails.Panel1.ResumeLayout(false);
            this.scCalendarDetails.Panel2.ResumeLayout(false);
            this.scCalendarDetails.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scCalendarDetails)).EndInit();
            this.scCalendarDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvCalendarWeekDay)).EndInit();
            this.pnCalendarWeekDay.ResumeLayout(false);
            this.pnCalendarWeekDay.PerformLayout();
            this.tcCalendarHoliday.ResumeLayout(false);
            this.tpHolidayTableView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvCalendarHoliday)).EndInit();
            this.tpHolidayCalendarView.ResumeLayout(false);
            this.tsCalendarHoliday.ResumeLayout(false);
            this.tsCalendarHoliday.PerformLayout();
            this.pnCalendarHoliday.ResumeLayout(false);
            this.pnCalendarHoliday.PerformLayout();
            this.tsCalendar.ResumeLayout(false);
            this.tsCalendar.PerformLayout();
            this.tpActivity.ResumeLayout(false);
            this.tpActivity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvActivity)).EndInit();
            this.tsActivity.ResumeLayout(false);
            this.tsActivity.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tcWorkTime;
        private System.Windows.Forms.TabPage tpCalendar;
        private System.Windows.Forms.TabPage tpWorkTimeScheme;
        private System.Windows.Forms.TabPage tpSource;
        private System.Windows.Forms.TabPage tpActivity;
        private BrightIdeasSoftware.ObjectListView olvActivity;
        private BrightIdeasSoftware.OLVColumn olcActivityID;
        private BrightIdeasSoftware.OLVColumn olcActivityName;
        private BrightIdeasSoftware.OLVColumn olcActivityTypeName;
        private BrightIdeasSoftware.OLVColumn olcUnitPrice;
        private BrightIdeasSoftware.OLVColumn olcSecondaryUnitPrice;
        private System.Windows.Forms.ToolStrip tsActivity;
        private System.Windows.Forms.ToolStripButton btActivityAdd;
        private System.Windows.Forms.ToolStripButton btActivityDelete;
        private System.Windows.Forms.ToolStrip tsCalendar;
        private System.Windows.Forms.ToolStripButton btCalendarAdd;
        private System.Windows.Forms.ToolStripButton btCalendarDelete;
        private System.Windows.Forms.ToolStripButton btCalendarSetDefault;
        private System.Windows.Forms.SplitContainer scCalendar;
        private BrightIdeasSoftware.ObjectListView olvCalendar;
        private BrightIdeasSoftware.OLVColumn olcCalendarID;
        private BrightIdeasSoftware.OLVColumn olcCalendarName;
        private BrightIdeasSoftware.OLVColumn olcCalendarIsDefault;
        private BrightIdeasSoftware.OLVColumn olcCalendarInfo;
        private System.Windows.Forms.SplitContainer scCalendarDetails;
        private BrightIdeasSoftware.ObjectListView olvCalendarWeekDay;
        private BrightIdeasSoftware.OLVColumn olcWeekDayName;
        private BrightIdeasSoftware.OLVColumn olcDayTypeName;
        private System.Windows.Forms.Panel pnCalendarWeekDay;
        private System.Windows.Forms.Label lbCalendarWeekDay;
        private System.Windows.Forms.TabControl tcCalendarHoliday;
        private System.Windows.Forms.TabPage tpHolidayTableView;
        private BrightIdeasSoftware.ObjectListView olvCalendarHoliday;
        private BrightIdeasSoftware.OLVColumn olcCalendarHolidayDate;
        private BrightIdeasSoftware.OLVColumn olcCalendarHolidayTypeName;
        private BrightIdeasSoftware.OLVColumn olcCalendarHolidayName;
        private BrightIdeasSoftware.OLVColumn olcCalendarHolidayIsActive;
        private System.Windows.Forms.TabPage tpHolidayCalendarView;
        private System.Windows.Forms.MonthCalendar mcCalendarHoliday;
        private System.Windows.Forms.ToolStrip tsCalendarHoliday;
        private System.Windows.Forms.ToolStripLabel lbCalendarHolidayYear;
        private System.Windows.Forms.ToolStripComboBox cmbCalendarHolidayYear;
        private System.Windows.Forms.ToolStripButton btCalendarHolidayAdd;
        private System.Windows.Forms.ToolStripButton btCalendarHolidayDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btCalendarSetHolidays;
        private System.Windows.Forms.Panel pnCalendarHoliday;
        private System.Windows.Forms.Label lbCalendarHoliday;
        private System.Windows.Forms.ToolStrip tsWorkTimeScheme;
        private System.Windows.Forms.SplitContainer scWorkTimeScheme;
        private BrightIdeasSoftware.ObjectListView olvWorkTimeScheme;
        private BrightIdeasSoftware.OLVColumn olcWorkTimeSchemeID;
        private BrightIdeasSoftware.OLVColumn olcWorkTimeSchemeName;
        private BrightIdeasSoftware.OLVColumn olcWorkTimeSchemeDefault;
        private BrightIdeasSoftware.OLVColumn olcWorkTimeSchemeCalendar;
        private BrightIdeasSoftware.OLVColumn olcWorkTimeSchemeInfo;
        private System.Windows.Forms.SplitContainer scWorkTimeSchemeDetail;
        private System.Windows.Forms.TextBox tbCalcMethod;
        private System.Windows.Forms.TextBox tbWorkCalcDateType;
        private System.Windows.Forms.TextBox tbWorkTimeTypeOvertime;
        private BrightIdeasSoftware.ObjectListView olvSchemeActivity;
        private BrightIdeasSoftware.OLVColumn olcSchemeDayTypeID;
        private BrightIdeasSoftware.OLVColumn olcSchemeDayTypeName;
        private BrightIdeasSoftware.OLVColumn olcSchemeActivityName;
        private BrightIdeasSoftware.OLVColumn olcSchemeRate;
        private BrightIdeasSoftware.OLVColumn olcSchemeSecondaryRate;
        private System.Windows.Forms.Panel pnSchemeActivity;
        private System.Windows.Forms.Label lbSchemeActivity;
        private BrightIdeasSoftware.ObjectListView olvSchemeSource;
        private BrightIdeasSoftware.OLVColumn olcSchemeSourceID;
        private BrightIdeasSoftware.OLVColumn olcSchemeSourceName;
        private System.Windows.Forms.Panel pnSchemeSource;
        private System.Windows.Forms.Label lbSchemeSource;
        private System.Windows.Forms.ToolStripButton btWorkTimeSchemeAdd;
        private System.Windows.Forms.ToolStripButton btWorkTimeSchemeDelete;
        private System.Windows.Forms.ToolStripButton btWorkTimeSchemeSetDefault;
        private System.Windows.Forms.SplitContainer scSource;
        private BrightIdeasSoftware.ObjectListView olvSource;
        private BrightIdeasSoftware.OLVColumn olcSourceID;
        private BrightIdeasSoftware.OLVColumn olcSourceName;
        private BrightIdeasSoftware.OLVColumn olcSourceType;
        private BrightIdeasSoftware.OLVColumn olcSourceIsActive;
        private System.Windows.Forms.TextBox tbSourceInfo;
        private System.Windows.Forms.TextBox tbDatabasePassword;
        private System.Windows.Forms.TextBox tbDatabaseUserName;
        private System.Windows.Forms.TextBox tbDatabasePath;
        private System.Windows.Forms.TextBox tbDeviceCOMPort;
        private System.Windows.Forms.TextBox tbDeviceID;
        private System.Windows.Forms.ToolStrip tsSource;
        private System.Windows.Forms.ToolStripButton btSourceAdd;
        private System.Windows.Forms.ToolStripButton btSourceDelete;
        private System.Windows.Forms.ToolStripButton btSourceSetActive;
        private System.Windows.Forms.ToolStripButton btSourceImportHistory;
        private System.Windows.Forms.ToolStripButton btSourcePreview;
        private System.Windows.Forms.Panel pnSourceInfoDb;
        private System.Windows.Forms.Panel pnSourceInfoDevice;
        private System.Windows.Forms.TextBox tbDeviceAddressIP;
        private BrightIdeasSoftware.OLVColumn olcUseWorkTimeBasicLimit;
        private System.Windows.Forms.ToolStripButton btSourceEventType;
        private System.Windows.Forms.DateTimePicker dtpWorkTimeTypeBasicRealEnd;
        private System.Windows.Forms.DateTimePicker dtpWorkTimeTypeBasicRealStart;
        private System.Windows.Forms.DateTimePicker dtpShiftOffset;
        private System.Windows.Forms.Label lbBreakTimeLimit;
        private System.Windows.Forms.CheckBox cbSubtractBreaksOnlyOverLimit;
        private System.Windows.Forms.CheckBox cbSubtractBreaks;
        private System.Windows.Forms.Label lbSubtractBreaks;
        private System.Windows.Forms.CheckBox cbIgnoreEventTypes;
        private System.Windows.Forms.TextBox tbBreakTimeLimit;
        private System.Windows.Forms.Label lbIgnoreEventTypes;
        private System.Windows.Forms.TextBox tbWorkTimeTypeBasicLimit;
        private System.Windows.Forms.DateTimePicker dtpWorkTimeTypeBasicEnd;
        private System.Windows.Forms.DateTimePicker dtpWorkTimeTypeBasicStart;
    }
}
