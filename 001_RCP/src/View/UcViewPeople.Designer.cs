namespace RCP.View
{
    partial class UcViewPeople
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcViewPeople));
            this.tcPeople = new System.Windows.Forms.TabControl();
            this.tpPerson = new System.Windows.Forms.TabPage();
            this.scPerson = new System.Windows.Forms.SplitContainer();
            this.olvPerson = new BrightIdeasSoftware.ObjectListView();
            this.olcPersonID = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonLastName = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonFirstName = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonGroup = new BrightIdeasSoftware.OLVColumn();
            this.olcUseGroupSettingsImage = new BrightIdeasSoftware.OLVColumn();
            this.olcCodes = new BrightIdeasSoftware.OLVColumn();
            this.tsPage = new System.Windows.Forms.ToolStrip();
            this.btFirstPage = new System.Windows.Forms.ToolStripButton();
            this.btPrevPage = new System.Windows.Forms.ToolStripButton();
            this.tbCurrPage = new System.Windows.Forms.ToolStripTextBox();
            this.btNextPage = new System.Windows.Forms.ToolStripButton();
            this.btLastPage = new System.Windows.Forms.ToolStripButton();
            this.tsPerson = new System.Windows.Forms.ToolStrip();
            this.btPersonFilter = new RCPComponents.ToolStripSplitButtonCheckable();
            this.btPersonRefresh = new System.Windows.Forms.ToolStripButton();
            this.btPersonAdd = new System.Windows.Forms.ToolStripButton();
            this.btPersonDelete = new System.Windows.Forms.ToolStripButton();
            this.btPersonEvents = new System.Windows.Forms.ToolStripButton();
            this.btPersonWorkTime = new System.Windows.Forms.ToolStripButton();
            this.btCheckSchemes = new System.Windows.Forms.ToolStripButton();
            this.btPersonDetailsVisible = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tcPersonHoliday = new System.Windows.Forms.TabControl();
            this.tpHolidayTableView = new System.Windows.Forms.TabPage();
            this.olvPersonHoliday = new BrightIdeasSoftware.ObjectListView();
            this.olcPersonHolidayID = new BrightIdeasSoftware.OLVColumn();
            this.olcHolidayStart = new BrightIdeasSoftware.OLVColumn();
            this.olcHolidayEnd = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonHolidayTypeName = new BrightIdeasSoftware.OLVColumn();
            this.tpHolidayCalendarView = new System.Windows.Forms.TabPage();
            this.mcPersonHoliday = new System.Windows.Forms.MonthCalendar();
            this.tsPersonHoliday = new System.Windows.Forms.ToolStrip();
            this.lbPersonHoliday = new System.Windows.Forms.ToolStripLabel();
            this.lbPersonHolidayYear = new System.Windows.Forms.ToolStripLabel();
            this.cmbPersonHolidayYear = new System.Windows.Forms.ToolStripComboBox();
            this.btPersonHolidayAdd = new System.Windows.Forms.ToolStripButton();
            this.btPersonHolidayDelete = new System.Windows.Forms.ToolStripButton();
            this.tsPersonWorkTimeScheme = new System.Windows.Forms.ToolStrip();
            this.lbPersonWorkTimeScheme = new System.Windows.Forms.ToolStripLabel();
            this.olvPersonWorkTimeScheme = new BrightIdeasSoftware.ObjectListView();
            this.olcPersonWorkTimeSchemeID = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonWorkTimeSchemeName = new BrightIdeasSoftware.OLVColumn();
            this.tsPersonCode = new System.Windows.Forms.ToolStrip();
            this.lbPersonCode = new System.Windows.Forms.ToolStripLabel();
            this.btPersonCodeAdd = new System.Windows.Forms.ToolStripButton();
            this.tbPersonCodeValue = new System.Windows.Forms.ToolStripTextBox();
            this.btPersonCodeOK = new System.Windows.Forms.ToolStripButton();
            this.btPersonCodeCancel = new System.Windows.Forms.ToolStripButton();
            this.btPersonCodeDelete = new System.Windows.Forms.ToolStripButton();
            this.olvPersonCode = new BrightIdeasSoftware.ObjectListView();
            this.olcPersonCodeID = new BrightIdeasSoftware.OLVColumn();
            this.olcCodeValue = new BrightIdeasSoftware.OLVColumn();
            this.tpPersonGroup = new System.Windows.Forms.TabPage();
            this.scPersonGroup = new System.Windows.Forms.SplitContainer();
            this.olvPersonGroup = new BrightIdeasSoftware.ObjectListView();
            this.olcPersonGroupID = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonGroupName = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonGroupIsDefault = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonCount = new BrightIdeasSoftware.OLVColumn();
            this.tsPersonGroup = new System.Windows.Forms.ToolStrip();
            this.btPersonGroupAdd = new System.Windows.Forms.ToolStripButton();
            this.btPersonGroupDelete = new System.Windows.Forms.ToolStripButton();
            this.btPersonGroupSetDefault = new System.Windows.Forms.ToolStripButton();
            this.btPersonGroupManage = new System.Windows.Forms.ToolStripButton();
            this.btPersonGroupDetailsVisible = new System.Windows.Forms.ToolStripButton();
            this.olvPersonGroupWorkTimeScheme = new BrightIdeasSoftware.ObjectListView();
            this.olcPersonGroupWorkTimeSchemeID = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonGroupWorkTimeSchemeName = new BrightIdeasSoftware.OLVColumn();
            this.tsPersonGroupWorkTimeScheme = new System.Windows.Forms.ToolStrip();
            this.lbPersonGroupWorkTimeScheme = new System.Windows.Forms.ToolStripLabel();
            this.tpCode = new System.Windows.Forms.TabPage();
            this.olvCode = new BrightIdeasSoftware.ObjectListView();
            this.olcCodeID = new BrightIdeasSoftware.OLVColumn();
            this.olcValue = new BrightIdeasSoftware.OLVColumn();
            this.olcPerson = new BrightIdeasSoftware.OLVColumn();
            this.tsCode = new System.Windows.Forms.ToolStrip();
            this.btCodeFilter = new RCPComponents.ToolStripSplitButtonCheckable();
            this.tcPeople.SuspendLayout();
            this.tpPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPerson)).BeginInit();
            this.scPerson.Panel1.SuspendLayout();
            this.scPerson.Panel2.SuspendLayout();
            this.scPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPerson)).BeginInit();
            this.tsPage.SuspendLayout();
            this.tsPerson.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tcPersonHoliday.SuspendLayout();
            this.tpHolidayTableView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonHoliday)).BeginInit();
            this.tpHolidayCalendarView.SuspendLayout();
            this.tsPersonHoliday.SuspendLayout();
            this.tsPersonWorkTimeScheme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonWorkTimeScheme)).BeginInit();
            this.tsPersonCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonCode)).BeginInit();
            this.tpPersonGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPersonGroup)).BeginInit();
            this.scPersonGroup.Panel1.SuspendLayout();
            this.scPersonGroup.Panel2.SuspendLayout();
            this.scPersonGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonGroup)).BeginInit();
            this.tsPersonGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonGroupWorkTimeScheme)).BeginInit();
            this.tsPersonGroupWorkTimeScheme.SuspendLayout();
            this.tpCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvCode)).BeginInit();
            this.tsCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcPeople
            // 
            this.tcPeople.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcPeople.Controls.Add(this.tpPerson);
            this.tcPeople.Controls.Add(this.tpPersonGroup);
            this.tcPeople.Controls.Add(this.tpCode);
            this.tcPeople.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPeople.Location = new System.Drawing.Point(0, 0);
            this.tcPeople.Name = "tcPeople";
            this.tcPeople.SelectedIndex = 0;
            this.tcPeople.Size = new System.Drawing.Size(1033, 578);
            this.tcPeople.TabIndex = 13;
            this.tcPeople.SelectedIndexChanged += new System.EventHandler(this.tcPeople_SelectedIndexChanged);
            // 
            // tpPerson
            // 
            this.tpPerson.BackColor = System.Drawing.SystemColors.Control;
            this.tpPerson.Controls.Add(this.scPerson);
            this.tpPerson.Location = new System.Drawing.Point(4, 25);
            this.tpPerson.Name = "tpPerson";
            this.tpPerson.Padding = new System.Windows.Forms.Padding(3);
            this.tpPerson.Size = new System.Drawing.Size(1025, 549);
            this.tpPerson.TabIndex = 0;
            this.tpPerson.Text = "Osoby";
            // 
            // scPerson
            // 
            this.scPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scPerson.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scPerson.Location = new System.Drawing.Point(3, 3);
            this.scPerson.Name = "scPerson";
            // 
            // scPerson.Panel1
            // 
            this.scPerson.Panel1.Controls.Add(this.olvPerson);
            this.scPerson.Panel1.Controls.Add(this.tsPage);
            this.scPerson.Panel1.Controls.Add(this.tsPerson);
            // 
            // scPerson.Panel2
            // 
            this.scPerson.Panel2.Controls.Add(this.panel1);
            this.scPerson.Size = new System.Drawing.Size(1019, 543);
            this.scPerson.SplitterDistance = 532;
            this.scPerson.TabIndex = 14;
            // 
            // olvPerson
            // 
            this.olvPerson.AllColumns.Add(this.olcPersonID);
            this.olvPerson.AllColumns.Add(this.olcPersonLastName);
            this.olvPerson.AllColumns.Add(this.olcPersonFirstName);
            this.olvPerson.AllColumns.Add(this.olcPersonGroup);
            this.olvPerson.AllColumns.Add(this.olcUseGroupSettingsImage);
            this.olvPerson.AllColumns.Add(this.olcCodes);
            this.olvPerson.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvPerson.CellEditUseWholeCell = false;
            this.olvPerson.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcPersonID,
            this.olcPersonLastName,
            this.olcPersonFirstName,
            this.olcPersonGroup,
            this.olcUseGroupSettingsImage,
            this.olcCodes});
            this.olvPerson.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPerson.FullRowSelect = true;
            this.olvPerson.HideSelection = false;
            this.olvPerson.Location = new System.Drawing.Point(0, 39);
            this.olvPerson.Name = "olvPerson";
            this.olvPerson.ShowGroups = false;
            this.olvPerson.Size = new System.Drawing.Size(532, 479);
            this.olvPerson.SortGroupItemsByPrimaryColumn = false;
            this.olvPerson.TabIndex = 3;
            this.olvPerson.TintSortColumn = true;
            this.olvPerson.UseCompatibleStateImageBehavior = false;
            this.olvPerson.UseFilterIndicator = true;
            this.olvPerson.UseFiltering = true;
            this.olvPerson.View = System.Windows.Forms.View.Details;
            this.olvPerson.AfterSorting += new System.EventHandler<BrightIdeasSoftware.AfterSortingEventArgs>(this.olvPerson_AfterSorting);
            this.olvPerson.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.olvPerson_ColumnClick);
            this.olvPerson.SelectedIndexChanged += new System.EventHandler(this.olvPerson_SelectedIndexChanged);
            this.olvPerson.DoubleClick += new System.EventHandler(this.olvPerson_DoubleClick);
            // 
            // olcPersonID
            // 
            this.olcPersonID.AspectName = "PersonID";
            this.olcPersonID.Groupable = false;
            this.olcPersonID.Text = "Nr";
            this.olcPersonID.Width = 50;
            // 
            // olcPersonLastName
            // 
            this.olcPersonLastName.AspectName = "PersonLastName";
            this.olcPersonLastName.Groupable = false;
            this.olcPersonLastName.Text = "Nazwisko";
            this.olcPersonLastName.Width = 120;
            // 
            // olcPersonFirstName
            // 
            this.olcPersonFirstName.AspectName = "PersonFirstName";
            this.olcPersonFirstName.Groupable = false;
            this.olcPersonFirstName.Text = "Imię";
            this.olcPersonFirstName.Width = 100;
            // 
            // olcPersonGroup
            // 
            this.olcPersonGroup.AspectName = "PersonGroup.PersonGroupName";
            this.olcPersonGroup.Text = "Grupa";
            this.olcPersonGroup.Width = 120;
            // 
            // olcUseGroupSettingsImage
            // 
            this.olcUseGroupSettingsImage.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcUseGroupSettingsImage.Text = "Schemat wg grupy";
            this.olcUseGroupSettingsImage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcUseGroupSettingsImage.Width = 110;
            // 
            // olcCodes
            // 
            this.olcCodes.AspectName = "Codes";
            this.olcCodes.Groupable = false;
            this.olcCodes.Text = "Kody";
            this.olcCodes.Width = 300;
            // 
            // tsPage
            // 
            this.tsPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFirstPage,
            this.btPrevPage,
            this.tbCurrPage,
            this.btNextPage,
            this.btLastPage});
            this.tsPage.Location = new System.Drawing.Point(0, 518);
            this.tsPage.Name = "tsPage";
            this.tsPage.Size = new System.Drawing.Size(532, 25);
            this.tsPage.TabIndex = 2;
            this.tsPage.Text = "toolStrip1";
            // 
            // btFirstPage
            // 
            this.btFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btFirstPage.Image = global::RCP.Properties.Resources.bullet_arrow_left_2;
            this.btFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFirstPage.Name = "btFirstPage";
            this.btFirstPage.Size = new System.Drawing.Size(23, 22);
            this.btFirstPage.Text = "toolStripButton1";
            this.btFirstPage.Click += new System.EventHandler(this.btFirstPage_Click);
            // 
            // btPrevPage
            // 
            this.btPrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btPrevPage.Image = global::RCP.Properties.Resources.bullet_arrow_left;
            this.btPrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPrevPage.Name = "btPrevPage";
            this.btPrevPage.Size = new System.Drawing.Size(23, 22);
            this.btPrevPage.Text = "toolStripButton2";
            this.btPrevPage.Click += new System.EventHandler(this.btPrevPage_Click);
            // 
            // tbCurrPage
            // 
            this.tbCurrPage.Name = "tbCurrPage";
            this.tbCurrPage.ReadOnly = true;
            this.tbCurrPage.Size = new System.Drawing.Size(50, 25);
            this.tbCurrPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btNextPage
            // 
            this.btNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btNextPage.Image = global::RCP.Properties.Resources.bullet_arrow_right;
            this.btNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btNextPage.Name = "btNextPage";
            this.btNextPage.Size = new System.Drawing.Size(23, 22);
            this.btNextPage.Text = "toolStripButton3";
            this.btNextPage.Click += new System.EventHandler(this.btNextPage_Click);
            // 
            // btLastPage
            // 
            this.btLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btLastPage.Image = global::RCP.Properties.Resources.bullet_arrow_right_2;
            this.btLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLastPage.Name = "btLastPage";
            this.btLastPage.Size = new System.Drawing.Size(23, 22);
            this.btLastPage.Text = "toolStripButton4";
            this.btLastPage.Click += new System.EventHandler(this.btLastPage_Click);
            // 
            // tsPerson
            // 
            this.tsPerson.BackColor = System.Drawing.Color.AliceBlue;
            this.tsPerson.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsPerson.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btPersonFilter,
            this.btPersonRefresh,
            this.btPersonAdd,
            this.btPersonDelete,
            this.btPersonEvents,
            this.btPersonWorkTime,
            this.btCheckSchemes,
            this.btPersonDetailsVisible});
            this.tsPerson.Location = new System.Drawing.Point(0, 0);
            this.tsPerson.Name = "tsPerson";
            this.tsPerson.Size = new System.Drawing.Size(532, 39);
            this.tsPerson.TabIndex = 0;
            this.tsPerson.Text = "toolStrip1";
            // 
            // btPersonFilter
            // 
            this.btPersonFilter.Checked = false;
            this.btPersonFilter.DropDownButtonWidth = 20;
            this.btPersonFilter.Image = global::RCP.Properties.Resources.filter1;
            this.btPersonFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPersonFilter.Name = "btPersonFilter";
            this.btPersonFilter.Size = new System.Drawing.Size(84, 36);
            this.btPersonFilter.Text = "Filtr";
            this.btPersonFilter.DropDownOpening += new System.EventHandler(this.btPersonFilter_DropDownOpening);
            this.btPersonFilter.Click += new System.EventHandler(this.btPersonFilter_Click);
            // 
            // btPersonRefresh
            // 
            this.btPersonRefresh.Image = global::RCP.Properties.Resources.arrow_refresh1;
            this.btPersonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPersonRefresh.Name = "btPersonRefresh";
            this.btPersonRefresh.Size = new System.Drawing.Size(87, 36);
            this.btPersonRefresh.Text = "Odśwież";
            this.btPersonRefresh.Click += new System.EventHandler(this.btPersonRefresh_Click);
            // 
            // btPersonAdd
            // 
            this.btPersonAdd.Image = global::RCP.Properties.Resources.user_add1;
            this.btPersonAdd.Name = "btPersonAdd";
            this.btPersonAdd.RightToLeftAutoMirrorImage = true;
            this.btPersonAdd.Size = new System.Drawing.Size(74, 36);
            this.btPersonAdd.Text = "Dodaj";
            this.btPersonAdd.ToolTipText = "Dodaj osobę";
            this.btPersonAdd.Click += new System.EventHandler(this.btPersonAdd_Click);
            // 
            // btPersonDelete
            // 
            this.btPersonDelete.Image = global::RCP.Properties.Resources.user_delete1;
            this.btPersonDelete.Name = "btPersonDelete";
            this.btPersonDelete.RightToLeftAutoMirrorImage = true;
            this.btPersonDelete.Size = new System.Drawing.Size(70, 36);
            this.btPersonDelete.Text = "Usuń";
            this.btPersonDelete.ToolTipText = "Usuń zaznaczone osoby";
            this.btPersonDelete.Click += new System.EventHandler(this.btPersonDelete_Click);
            // 
            // btPersonEvents
            // 
            this.btPersonEvents.Image = global::RCP.Properties.Resources.calendar1;
            this.btPersonEvents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPersonEvents.Name = "btPersonEvents";
            this.btPersonEvents.Size = new System.Drawing.Size(94, 36);
            this.btPersonEvents.Text = "Zdarzenia";
            this.btPersonEvents.Click += new System.EventHandler(this.btPersonEvents_Click);
            // 
            // btPersonWorkTime
            // 
            this.btPersonWorkTime.Image = global::RCP.Properties.Resources.time1;
            this.btPersonWorkTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPersonWorkTime.Name = "btPersonWorkTime";
            this.btPersonWorkTime.Size = new System.Drawing.Size(99, 36);
            this.btPersonWorkTime.Text = "Czas pracy";
            this.btPersonWorkTime.Click += new System.EventHandler(this.btPersonWorkTime_Click);
            // 
            // btCheckSchemes
            // 
            this.btCheckSchemes.Image = global::RCP.Properties.Resources.bullet_valid1;
            this.btCheckSchemes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCheckSchemes.Name = "btCheckSchemes";
            this.btCheckSchemes.Size = new System.Drawing.Size(95, 36);
            this.btCheckSchemes.Text = "Schematy";
            this.btCheckSchemes.Click += new System.EventHandler(this.btCheckSchemes_Click);
            // 
            // btPersonDetailsVisible
            // 
            this.btPersonDetailsVisible.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btPersonDetailsVisible.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btPersonDetailsVisible.Image = global::RCP.Properties.Resources.bullet_arrow_left1;
            this.btPersonDetailsVisible.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPersonDetailsVisible.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPersonDetailsVisible.Name = "btPersonDetailsVisible";
            this.btPersonDetailsVisible.Size = new System.Drawing.Size(94, 36);
            this.btPersonDetailsVisible.Text = "Szczegóły";
            this.btPersonDetailsVisible.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPersonDetailsVisible.Click += new System.EventHandler(this.btPersonDetailsVisible_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tcPersonHoliday);
            this.panel1.Controls.Add(this.tsPersonHoliday);
            this.panel1.Controls.Add(this.tsPersonWorkTimeScheme);
            this.panel1.Controls.Add(this.olvPersonWorkTimeScheme);
            this.panel1.Controls.Add(this.tsPersonCode);
            this.panel1.Controls.Add(this.olvPersonCode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(483, 543);
            this.panel1.TabIndex = 12;
            // 
            // tcPersonHoliday
            // 
            this.tcPersonHoliday.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcPersonHoliday.Controls.Add(this.tpHolidayTableView);
            this.tcPersonHoliday.Controls.Add(this.tpHolidayCalendarView);
            this.tcPersonHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPersonHoliday.Location = new System.Drawing.Point(0, 39);
            this.tcPersonHoliday.Name = "tcPersonHoliday";
            this.tcPersonHoliday.SelectedIndex = 0;
            this.tcPersonHoliday.Size = new System.Drawing.Size(483, 215);
            this.tcPersonHoliday.TabIndex = 1;
            // 
            // tpHolidayTableView
            // 
            this.tpHolidayTableView.Controls.Add(this.olvPersonHoliday);
            this.tpHolidayTableView.Location = new System.Drawing.Point(4, 25);
            this.tpHolidayTableView.Name = "tpHolidayTableView";
            this.tpHolidayTableView.Padding = new System.Windows.Forms.Padding(3);
            this.tpHolidayTableView.Size = new System.Drawing.Size(475, 186);
            this.tpHolidayTableView.TabIndex = 0;
            this.tpHolidayTableView.Text = "Lista";
            this.tpHolidayTableView.UseVisualStyleBackColor = true;
            // 
            // olvPersonHoliday
            // 
            this.olvPersonHoliday.AllColumns.Add(this.olcPersonHolidayID);
            this.olvPersonHoliday.AllColumns.Add(this.olcHolidayStart);
            this.olvPersonHoliday.AllColumns.Add(this.olcHolidayEnd);
            this.olvPersonHoliday.AllColumns.Add(this.olcPersonHolidayTypeName);
            this.olvPersonHoliday.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvPersonHoliday.CellEditUseWholeCell = false;
            this.olvPersonHoliday.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcPersonHolidayID,
            this.olcHolidayStart,
            this.olcHolidayEnd,
            this.olcPersonHolidayTypeName});
            this.olvPersonHoliday.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvPersonHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPersonHoliday.FullRowSelect = true;
            this.olvPersonHoliday.HideSelection = false;
            this.olvPersonHoliday.Location = new System.Drawing.Point(3, 3);
            this.olvPersonHoliday.MultiSelect = false;
            this.olvPersonHoliday.Name = "olvPersonHoliday";
            this.olvPersonHoliday.ShowGroups = false;
            this.olvPersonHoliday.Size = new System.Drawing.Size(469, 180);
            this.olvPersonHoliday.SortGroupItemsByPrimaryColumn = false;
            this.olvPersonHoliday.TabIndex = 16;
            this.olvPersonHoliday.TintSortColumn = true;
            this.olvPersonHoliday.UseCompatibleStateImageBehavior = false;
            this.olvPersonHoliday.UseFilterIndicator = true;
            this.olvPersonHoliday.UseFiltering = true;
            this.olvPersonHoliday.View = System.Windows.Forms.View.Details;
            this.olvPersonHoliday.DoubleClick += new System.EventHandler(this.olvPersonHoliday_DoubleClick);
            // 
            // olcPersonHolidayID
            // 
            this.olcPersonHolidayID.AspectName = "PersonHolidayID";
            this.olcPersonHolidayID.Groupable = false;
            this.olcPersonHolidayID.Text = "Nr";
            this.olcPersonHolidayID.Width = 50;
            // 
            // olcHolidayStart
            // 
            this.olcHolidayStart.AspectName = "HolidayStart";
            this.olcHolidayStart.AspectToStringFormat = "{0:d}";
            this.olcHolidayStart.Groupable = false;
            this.olcHolidayStart.Text = "Początek";
            this.olcHolidayStart.Width = 100;
            // 
            // olcHolidayEnd
            // 
            this.olcHolidayEnd.AspectName = "HolidayEnd";
            this.olcHolidayEnd.AspectToStringFormat = "{0:d}";
            this.olcHolidayEnd.Groupable = false;
            this.olcHolidayEnd.Text = "Koniec";
            this.olcHolidayEnd.Width = 100;
            // 
            // olcPersonHolidayTypeName
            // 
            this.olcPersonHolidayTypeName.AspectName = "PersonHolidayType.DayType.DayTypeName";
            this.olcPersonHolidayTypeName.Text = "Rodzaj";
            this.olcPersonHolidayTypeName.Width = 120;
            // 
            // tpHolidayCalendarView
            // 
            this.tpHolidayCalendarView.Controls.Add(this.mcPersonHoliday);
            this.tpHolidayCalendarView.Location = new System.Drawing.Point(4, 25);
            this.tpHolidayCalendarView.Name = "tpHolidayCalendarView";
            this.tpHolidayCalendarView.Padding = new System.Windows.Forms.Padding(3);
            this.tpHolidayCalendarView.Size = new System.Drawing.Size(475, 186);
            this.tpHolidayCalendarView.TabIndex = 1;
            this.tpHolidayCalendarView.Text = "Kalendarz";
            this.tpHolidayCalendarView.UseVisualStyleBackColor = true;
            // 
            // mcPersonHoliday
            // 
            this.mcPersonHoliday.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.mcPersonHoliday.Dock = System.Windows.Forms.DockStyle.Left;
            this.mcPersonHoliday.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.mcPersonHoliday.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.mcPersonHoliday.Location = new System.Drawing.Point(3, 3);
            this.mcPersonHoliday.Name = "mcPersonHoliday";
            this.mcPersonHoliday.ShowToday = false;
            this.mcPersonHoliday.ShowTodayCircle = false;
            this.mcPersonHoliday.ShowWeekNumbers = true;
            this.mcPersonHoliday.TabIndex = 2;
            this.mcPersonHoliday.Tag = "";
            this.mcPersonHoliday.TitleForeColor = System.Drawing.SystemColors.HotTrack;
            this.mcPersonHoliday.TodayDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.mcPersonHoliday.TrailingForeColor = System.Drawing.SystemColors.MenuHighlight;
            // 
            // tsPersonHoliday
            // 
            this.tsPersonHoliday.BackColor = System.Drawing.Color.AliceBlue;
            this.tsPersonHoliday.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsPersonHoliday.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbPersonHoliday,
            this.lbPersonHolidayYear,
            this.cmbPersonHolidayYear,
            this.btPersonHolidayAdd,
            this.btPersonHolidayDelete});
            this.tsPersonHoliday.Location = new System.Drawing.Point(0, 0);
            this.tsPersonHoliday.Name = "tsPersonHoliday";
            this.tsPersonHoliday.Size = new System.Drawing.Size(483, 39);
            this.tsPersonHoliday.TabIndex = 0;
            this.tsPersonHoliday.Text = "toolStrip1";
            // 
            // lbPersonHoliday
            // 
            this.lbPersonHoliday.AutoSize = false;
            this.lbPersonHoliday.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbPersonHoliday.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbPersonHoliday.Name = "lbPersonHoliday";
            this.lbPersonHoliday.Size = new System.Drawing.Size(90, 22);
            this.lbPersonHoliday.Text = "Dni wolne";
            this.lbPersonHoliday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPersonHolidayYear
            // 
            this.lbPersonHolidayYear.Name = "lbPersonHolidayYear";
            this.lbPersonHolidayYear.Size = new System.Drawing.Size(27, 36);
            this.lbPersonHolidayYear.Text = "Rok";
            // 
            // cmbPersonHolidayYear
            // 
            this.cmbPersonHolidayYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonHolidayYear.Name = "cmbPersonHolidayYear";
            this.cmbPersonHolidayYear.Size = new System.Drawing.Size(80, 39);
            this.cmbPersonHolidayYear.SelectedIndexChanged += new System.EventHandler(this.cmbPersonHolidayYear_SelectedIndexChanged);
            // 
            // btPersonHolidayAdd
            // 
            this.btPersonHolidayAdd.Image = global::RCP.Properties.Resources.date_add1;
            this.btPersonHolidayAdd.Name = "btPersonHolidayAdd";
            this.btPersonHolidayAdd.RightToLeftAutoMirrorImage = true;
            this.btPersonHolidayAdd.Size = new System.Drawing.Size(74, 36);
            this.btPersonHolidayAdd.Text = "Dodaj";
            this.btPersonHolidayAdd.ToolTipText = "Dodaj dzień wolny";
            this.btPersonHolidayAdd.Click += new System.EventHandler(this.btPersonHolidayAdd_Click);
            // 
            // btPersonHolidayDelete
            // 
            this.btPersonHolidayDelete.Image = global::RCP.Properties.Resources.date_delete1;
            this.btPersonHolidayDelete.Name = "btPersonHolidayDelete";
            this.btPersonHolidayDelete.RightToLeftAutoMirrorImage = true;
            this.btPersonHolidayDelete.Size = new System.Drawing.Size(70, 36);
            this.btPersonHolidayDelete.Text = "Usuń";
            this.btPersonHolidayDelete.ToolTipText = "Usuń dzień wolny";
            this.btPersonHolidayDelete.Click += new System.EventHandler(this.btPersonHolidayDelete_Click);
            // 
            // tsPersonWorkTimeScheme
            // 
            this.tsPersonWorkTimeScheme.AutoSize = false;
            this.tsPersonWorkTimeScheme.BackColor = System.Drawing.Color.AliceBlue;
            this.tsPersonWorkTimeScheme.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsPersonWorkTimeScheme.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsPersonWorkTimeScheme.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbPersonWorkTimeScheme});
            this.tsPersonWorkTimeScheme.Location = new System.Drawing.Point(0, 254);
            this.tsPersonWorkTimeScheme.Name = "tsPersonWorkTimeScheme";
            this.tsPersonWorkTimeScheme.Size = new System.Drawing.Size(483, 39);
            this.tsPersonWorkTimeScheme.TabIndex = 2;
            this.tsPersonWorkTimeScheme.Text = "toolStrip1";
            // 
            // lbPersonWorkTimeScheme
            // 
            this.lbPersonWorkTimeScheme.AutoSize = false;
            this.lbPersonWorkTimeScheme.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbPersonWorkTimeScheme.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbPersonWorkTimeScheme.Name = "lbPersonWorkTimeScheme";
            this.lbPersonWorkTimeScheme.Size = new System.Drawing.Size(90, 22);
            this.lbPersonWorkTimeScheme.Text = "Schematy";
            this.lbPersonWorkTimeScheme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // olvPersonWorkTimeScheme
            // 
            this.olvPersonWorkTimeScheme.AllColumns.Add(this.olcPersonWorkTimeSchemeID);
            this.olvPersonWorkTimeScheme.AllColumns.Add(this.olcPersonWorkTimeSchemeName);
            this.olvPersonWorkTimeScheme.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvPersonWorkTimeScheme.CellEditUseWholeCell = false;
            this.olvPersonWorkTimeScheme.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcPersonWorkTimeSchemeID,
            this.olcPersonWorkTimeSchemeName});
            this.olvPersonWorkTimeScheme.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvPersonWorkTimeScheme.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.olvPersonWorkTimeScheme.FullRowSelect = true;
            this.olvPersonWorkTimeScheme.HideSelection = false;
            this.olvPersonWorkTimeScheme.Location = new System.Drawing.Point(0, 293);
            this.olvPersonWorkTimeScheme.MultiSelect = false;
            this.olvPersonWorkTimeScheme.Name = "olvPersonWorkTimeScheme";
            this.olvPersonWorkTimeScheme.ShowGroups = false;
            this.olvPersonWorkTimeScheme.Size = new System.Drawing.Size(483, 97);
            this.olvPersonWorkTimeScheme.SortGroupItemsByPrimaryColumn = false;
            this.olvPersonWorkTimeScheme.TabIndex = 3;
            this.olvPersonWorkTimeScheme.TintSortColumn = true;
            this.olvPersonWorkTimeScheme.UseCompatibleStateImageBehavior = false;
            this.olvPersonWorkTimeScheme.UseFilterIndicator = true;
            this.olvPersonWorkTimeScheme.UseFiltering = true;
            this.olvPersonWorkTimeScheme.View = System.Windows.Forms.View.Details;
            // 
            // olcPersonWorkTimeSchemeID
            // 
            this.olcPersonWorkTimeSchemeID.AspectName = "PersonWorkTimeSchemeID";
            this.olcPersonWorkTimeSchemeID.Groupable = false;
            this.olcPersonWorkTimeSchemeID.Text = "Nr";
            this.olcPersonWorkTimeSchemeID.Width = 50;
            // 
            // olcPersonWorkTimeSchemeName
            // 
            this.olcPersonWorkTimeSchemeName.AspectName = "WorkTimeScheme.WorkTimeSchemeName";
            this.olcPersonWorkTimeSchemeName.Groupable = false;
            this.olcPersonWorkTimeSchemeName.Text = "Schemat";
            this.olcPersonWorkTimeSchemeName.Width = 200;
            // 
            // tsPersonCode
            // 
            this.tsPersonCode.BackColor = System.Drawing.Color.AliceBlue;
            this.tsPersonCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsPersonCode.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsPersonCode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbPersonCode,
            this.btPersonCodeAdd,
            this.tbPersonCodeValue,
            this.btPersonCodeOK,
            this.btPersonCodeCancel,
            this.btPersonCodeDelete});
            this.tsPersonCode.Location = new System.Drawing.Point(0, 390);
            this.tsPersonCode.Name = "tsPersonCode";
            this.tsPersonCode.Size = new System.Drawing.Size(483, 39);
            this.tsPersonCode.TabIndex = 4;
            this.tsPersonCode.Text = "toolStrip1";
            // 
            // lbPersonCode
            // 
            this.lbPersonCode.AutoSize = false;
            this.lbPersonCode.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPersonCode.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbPersonCode.Name = "lbPersonCode";
            this.lbPersonCode.Size = new System.Drawing.Size(90, 22);
            this.lbPersonCode.Text = "Kody";
            this.lbPersonCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btPersonCodeAdd
            // 
            this.btPersonCodeAdd.Image = global::RCP.Properties.Resources.vcard_add1;
            this.btPersonCodeAdd.Name = "btPersonCodeAdd";
            this.btPersonCodeAdd.RightToLeftAutoMirrorImage = true;
            this.btPersonCodeAdd.Size = new System.Drawing.Size(74, 36);
            this.btPersonCodeAdd.Text = "Dodaj";
            this.btPersonCodeAdd.ToolTipText = "Dodaj kod";
            this.btPersonCodeAdd.Click += new System.EventHandler(this.btPersonCodeAdd_Click);
            // 
            // tbPersonCodeValue
            // 
            this.tbPersonCodeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbPersonCodeValue.MaxLength = 20;
            this.tbPersonCodeValue.Name = "tbPersonCodeValue";
            this.tbPersonCodeValue.Size = new System.Drawing.Size(100, 39);
            this.tbPersonCodeValue.Visible = false;
            this.tbPersonCodeValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPersonCodeValue_KeyPress);
            // 
            // btPersonCodeOK
            // 
            this.btPersonCodeOK.AutoToolTip = false;
            this.btPersonCodeOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btPersonCodeOK.Image = ((System.Drawing.Image)(resources.GetObject("btPersonCodeOK.Image")));
            this.btPersonCodeOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPersonCodeOK.Name = "btPersonCodeOK";
            this.btPersonCodeOK.Size = new System.Drawing.Size(26, 36);
            this.btPersonCodeOK.Text = "Ok";
            this.btPersonCodeOK.Visible = false;
            this.btPersonCodeOK.Click += new System.EventHandler(this.btPersonCodeOK_Click);
            // 
            // btPersonCodeCancel
            // 
            this.btPersonCodeCancel.AutoToolTip = false;
            this.btPersonCodeCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btPersonCodeCancel.Image = ((System.Drawing.Image)(resources.GetObject("btPersonCodeCancel.Image")));
            this.btPersonCodeCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPersonCodeCancel.Name = "btPersonCodeCancel";
            this.btPersonCodeCancel.Size = new System.Drawing.Size(46, 36);
            this.btPersonCodeCancel.Text = "Anuluj";
            this.btPersonCodeCancel.Visible = false;
            this.btPersonCodeCancel.Click += new System.EventHandler(this.btPersonCodeCancel_Click);
            // 
            // btPersonCodeDelete
            // 
            this.btPersonCodeDelete.Image = global::RCP.Properties.Resources.vcard_delete1;
            this.btPersonCodeDelete.Name = "btPersonCodeDelete";
            this.btPersonCodeDelete.RightToLeftAutoMirrorImage = true;
            this.btPersonCodeDelete.Size = new System.Drawing.Size(70, 36);
            this.btPersonCodeDelete.Text = "Usuń";
            this.btPersonCodeDelete.ToolTipText = "Usuń kod";
            this.btPersonCodeDelete.Click += new System.EventHandler(this.btPersonCodeDelete_Click);
            // 
            // olvPersonCode
            // 
            this.olvPersonCode.AllColumns.Add(this.olcPersonCodeID);
            this.olvPersonCode.AllColumns.Add(this.olcCodeValue);
            this.olvPersonCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvPersonCode.CellEditUseWholeCell = false;
            this.olvPersonCode.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcPersonCodeID,
            this.olcCodeValue});
            this.olvPersonCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvPersonCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.olvPersonCode.FullRowSelect = true;
            this.olvPersonCode.HideSelection = false;
            this.olvPersonCode.Location = new System.Drawing.Point(0, 429);
            this.olvPersonCode.MultiSelect = false;
            this.olvPersonCode.Name = "olvPersonCode";
            this.olvPersonCode.ShowGroups = false;
            this.olvPersonCode.Size = new System.Drawing.Size(483, 114);
            this.olvPersonCode.SortGroupItemsByPrimaryColumn = false;
            this.olvPersonCode.TabIndex = 5;
            this.olvPersonCode.TintSortColumn = true;
            this.olvPersonCode.UseCompatibleStateImageBehavior = false;
            this.olvPersonCode.UseFilterIndicator = true;
            this.olvPersonCode.UseFiltering = true;
            this.olvPersonCode.View = System.Windows.Forms.View.Details;
            this.olvPersonCode.DoubleClick += new System.EventHandler(this.olvPersonCode_DoubleClick);
            // 
            // olcPersonCodeID
            // 
            this.olcPersonCodeID.AspectName = "PersonCodeID";
            this.olcPersonCodeID.Groupable = false;
            this.olcPersonCodeID.Text = "Nr";
            this.olcPersonCodeID.Width = 50;
            // 
            // olcCodeValue
            // 
            this.olcCodeValue.AspectName = "CodeValue";
            this.olcCodeValue.Groupable = false;
            this.olcCodeValue.Text = "Kod";
            this.olcCodeValue.Width = 100;
            // 
            // tpPersonGroup
            // 
            this.tpPersonGroup.Controls.Add(this.scPersonGroup);
            this.tpPersonGroup.Location = new System.Drawing.Point(4, 25);
            this.tpPersonGroup.Name = "tpPersonGroup";
            this.tpPersonGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tpPersonGroup.Size = new System.Drawing.Size(1025, 549);
            this.tpPersonGroup.TabIndex = 1;
            this.tpPersonGroup.Text = "Grupy";
            this.tpPersonGroup.UseVisualStyleBackColor = true;
            // 
            // scPersonGroup
            // 
            this.scPersonGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scPersonGroup.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scPersonGroup.Location = new System.Drawing.Point(3, 3);
            this.scPersonGroup.Name = "scPersonGroup";
            // 
            // scPersonGroup.Panel1
            // 
            this.scPersonGroup.Panel1.Controls.Add(this.olvPersonGroup);
            this.scPersonGroup.Panel1.Controls.Add(this.tsPersonGroup);
            // 
            // scPersonGroup.Panel2
            // 
            this.scPersonGroup.Panel2.Controls.Add(this.olvPersonGroupWorkTimeScheme);
            this.scPersonGroup.Panel2.Controls.Add(this.tsPersonGroupWorkTimeScheme);
            this.scPersonGroup.Size = new System.Drawing.Size(1019, 543);
            this.scPersonGroup.SplitterDistance = 612;
            this.scPersonGroup.TabIndex = 0;
            // 
            // olvPersonGroup
            // 
            this.olvPersonGroup.AllColumns.Add(this.olcPersonGroupID);
            this.olvPersonGroup.AllColumns.Add(this.olcPersonGroupName);
            this.olvPersonGroup.AllColumns.Add(this.olcPersonGroupIsDefault);
            this.olvPersonGroup.AllColumns.Add(this.olcPersonCount);
            this.olvPersonGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvPersonGroup.CellEditUseWholeCell = false;
            this.olvPersonGroup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcPersonGroupID,
            this.olcPersonGroupName,
            this.olcPersonGroupIsDefault,
            this.olcPersonCount});
            this.olvPersonGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvPersonGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPersonGroup.FullRowSelect = true;
            this.olvPersonGroup.HideSelection = false;
            this.olvPersonGroup.Location = new System.Drawing.Point(0, 39);
            this.olvPersonGroup.MultiSelect = false;
            this.olvPersonGroup.Name = "olvPersonGroup";
            this.olvPersonGroup.ShowGroups = false;
            this.olvPersonGroup.Size = new System.Drawing.Size(612, 504);
            this.olvPersonGroup.TabIndex = 1;
            this.olvPersonGroup.TintSortColumn = true;
            this.olvPersonGroup.UseCompatibleStateImageBehavior = false;
            this.olvPersonGroup.UseFilterIndicator = true;
            this.olvPersonGroup.UseFiltering = true;
            this.olvPersonGroup.View = System.Windows.Forms.View.Details;
            this.olvPersonGroup.SelectedIndexChanged += new System.EventHandler(this.olvPersonGroup_SelectedIndexChanged);
            this.olvPersonGroup.DoubleClick += new System.EventHandler(this.olvPersonGroup_DoubleClick);
            // 
            // olcPersonGroupID
            // 
            this.olcPersonGroupID.AspectName = "PersonGroupID";
            this.olcPersonGroupID.Groupable = false;
            this.olcPersonGroupID.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcPersonGroupID.Text = "Nr";
            this.olcPersonGroupID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcPersonGroupID.Width = 50;
            // 
            // olcPersonGroupName
            // 
            this.olcPersonGroupName.AspectName = "PersonGroupName";
            this.olcPersonGroupName.Groupable = false;
            this.olcPersonGroupName.Text = "Nazwa";
            this.olcPersonGroupName.Width = 200;
            // 
            // olcPersonGroupIsDefault
            // 
            this.olcPersonGroupIsDefault.AspectName = "";
            this.olcPersonGroupIsDefault.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcPersonGroupIsDefault.Text = "Czy domyślna?";
            this.olcPersonGroupIsDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcPersonGroupIsDefault.Width = 90;
            // 
            // olcPersonCount
            // 
            this.olcPersonCount.AspectName = "PersonCount";
            this.olcPersonCount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcPersonCount.Text = "Liczba osób";
            this.olcPersonCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olcPersonCount.Width = 80;
            // 
            // tsPersonGroup
            // 
            this.tsPersonGroup.BackColor = System.Drawing.Color.AliceBlue;
            this.tsPersonGroup.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsPersonGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btPersonGroupAdd,
            this.btPersonGroupDelete,
            this.btPersonGroupSetDefault,
            this.btPersonGroupManage,
            this.btPersonGroupDetailsVisible});
            this.tsPersonGroup.Location = new System.Drawing.Point(0, 0);
            this.tsPersonGroup.Name = "tsPersonGroup";
            this.tsPersonGroup.Size = new System.Drawing.Size(612, 39);
            this.tsPersonGroup.TabIndex = 0;
            this.tsPersonGroup.Text = "toolStrip2";
            // 
            // btPersonGroupAdd
            // 
            this.btPersonGroupAdd.Image = global::RCP.Properties.Resources.group_add1;
            this.btPersonGroupAdd.Name = "btPersonGroupAdd";
            this.btPersonGroupAdd.RightToLeftAutoMirrorImage = true;
            this.btPersonGroupAdd.Size = new System.Drawing.Size(74, 36);
            this.btPersonGroupAdd.Text = "Dodaj";
            this.btPersonGroupAdd.ToolTipText = "Dodaj grupę";
            this.btPersonGroupAdd.Click += new System.EventHandler(this.btPersonGroupAdd_Click);
            // 
            // btPersonGroupDelete
            // 
            this.btPersonGroupDelete.Image = global::RCP.Properties.Resources.group_delete1;
            this.btPersonGroupDelete.Name = "btPersonGroupDelete";
            this.btPersonGroupDelete.RightToLeftAutoMirrorImage = true;
            this.btPersonGroupDelete.Size = new System.Drawing.Size(70, 36);
            this.btPersonGroupDelete.Text = "Usuń";
            this.btPersonGroupDelete.ToolTipText = "Usuń grupę";
            this.btPersonGroupDelete.Click += new System.EventHandler(this.btPersonGroupDelete_Click);
            // 
            // btPersonGroupSetDefault
            // 
            this.btPersonGroupSetDefault.Image = global::RCP.Properties.Resources.check_box1;
            this.btPersonGroupSetDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPersonGroupSetDefault.Name = "btPersonGroupSetDefault";
            this.btPersonGroupSetDefault.Size = new System.Drawing.Size(96, 36);
            this.btPersonGroupSetDefault.Text = "Domyślna";
            this.btPersonGroupSetDefault.Click += new System.EventHandler(this.btPersonGroupSetDefault_Click);
            // 
            // btPersonGroupManage
            // 
            this.btPersonGroupManage.Image = global::RCP.Properties.Resources.group_edit1;
            this.btPersonGroupManage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPersonGroupManage.Name = "btPersonGroupManage";
            this.btPersonGroupManage.Size = new System.Drawing.Size(120, 36);
            this.btPersonGroupManage.Text = "Zmiana  grupy";
            this.btPersonGroupManage.Click += new System.EventHandler(this.btPersonGroupManage_Click);
            // 
            // btPersonGroupDetailsVisible
            // 
            this.btPersonGroupDetailsVisible.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btPersonGroupDetailsVisible.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btPersonGroupDetailsVisible.Image = global::RCP.Properties.Resources.bullet_arrow_left1;
            this.btPersonGroupDetailsVisible.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPersonGroupDetailsVisible.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPersonGroupDetailsVisible.Name = "btPersonGroupDetailsVisible";
            this.btPersonGroupDetailsVisible.Size = new System.Drawing.Size(94, 36);
            this.btPersonGroupDetailsVisible.Text = "Szczegóły";
            this.btPersonGroupDetailsVisible.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPersonGroupDetailsVisible.Click += new System.EventHandler(this.btPersonGroupDetailsVisible_Click);
            // 
            // olvPersonGroupWorkTimeScheme
            // 
            this.olvPersonGroupWorkTimeScheme.AllColumns.Add(this.olcPersonGroupWorkTimeSchemeID);
            this.olvPersonGroupWorkTimeScheme.AllColumns.Add(this.olcPersonGroupWorkTimeSchemeName);
            this.olvPersonGroupWorkTimeScheme.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvPersonGroupWorkTimeScheme.CellEditUseWholeCell = false;
            this.olvPersonGroupWorkTimeScheme.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcPersonGroupWorkTimeSchemeID,
            this.olcPersonGroupWorkTimeSchemeName});
            this.olvPersonGroupWorkTimeScheme.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvPersonGroupWorkTimeScheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPersonGroupWorkTimeScheme.FullRowSelect = true;
            this.olvPersonGroupWorkTimeScheme.HideSelection = false;
            this.olvPersonGroupWorkTimeScheme.Location = new System.Drawing.Point(0, 39);
            this.olvPersonGroupWorkTimeScheme.MultiSelect = false;
            this.olvPersonGroupWorkTimeScheme.Name = "olvPersonGroupWorkTimeScheme";
            this.olvPersonGroupWorkTimeScheme.ShowGroups = false;
            this.olvPersonGroupWorkTimeScheme.Size = new System.Drawing.Size(403, 504);
            this.olvPersonGroupWorkTimeScheme.SortGroupItemsByPrimaryColumn = false;
            this.olvPersonGroupWorkTimeScheme.TabIndex = 1;
            this.olvPersonGroupWorkTimeScheme.TintSortColumn = true;
            this.olvPersonGroupWorkTimeScheme.UseCompatibleStateImageBehavior = false;
            this.olvPersonGroupWorkTimeScheme.UseFilterIndicator = true;
            this.olvPersonGroupWorkTimeScheme.UseFiltering = true;
            this.olvPersonGroupWorkTimeScheme.View = System.Windows.Forms.View.Details;
            // 
            // olcPersonGroupWorkTimeSchemeID
            // 
            this.olcPersonGroupWorkTimeSchemeID.AspectName = "PersonGroupWorkTimeSchemeID";
            this.olcPersonGroupWorkTimeSchemeID.Groupable = false;
            this.olcPersonGroupWorkTimeSchemeID.Text = "Nr";
            this.olcPersonGroupWorkTimeSchemeID.Width = 50;
            // 
            // olcPersonGroupWorkTimeSchemeName
            // 
            this.olcPersonGroupWorkTimeSchemeName.AspectName = "WorkTimeScheme.WorkTimeSchemeName";
            this.olcPersonGroupWorkTimeSchemeName.Groupable = false;
            this.olcPersonGroupWorkTimeSchemeName.Text = "Schemat";
            this.olcPersonGroupWorkTimeSchemeName.Width = 200;
            // 
            // tsPersonGroupWorkTimeScheme
            // 
            this.tsPersonGroupWorkTimeScheme.AutoSize = false;
            this.tsPersonGroupWorkTimeScheme.BackColor = System.Drawing.Color.AliceBlue;
            this.tsPersonGroupWorkTimeScheme.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsPersonGroupWorkTimeScheme.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbPersonGroupWorkTimeScheme});
            this.tsPersonGroupWorkTimeScheme.Location = new System.Drawing.Point(0, 0);
            this.tsPersonGroupWorkTimeScheme.Name = "tsPersonGroupWorkTimeScheme";
            this.tsPersonGroupWorkTimeScheme.Size = new System.Drawing.Size(403, 39);
            this.tsPersonGroupWorkTimeScheme.TabIndex = 0;
            this.tsPersonGroupWorkTimeScheme.Text = "toolStrip1";
            // 
            // lbPersonGroupWorkTimeScheme
            // 
            this.lbPersonGroupWorkTimeScheme.AutoSize = false;
            this.lbPersonGroupWorkTimeScheme.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbPersonGroupWorkTimeScheme.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbPersonGroupWorkTimeScheme.Name = "lbPersonGroupWorkTimeScheme";
            this.lbPersonGroupWorkTimeScheme.Size = new System.Drawing.Size(90, 22);
            this.lbPersonGroupWorkTimeScheme.Text = "Schematy";
            this.lbPersonGroupWorkTimeScheme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpCode
            // 
            this.tpCode.Controls.Add(this.olvCode);
            this.tpCode.Controls.Add(this.tsCode);
            this.tpCode.Location = new System.Drawing.Point(4, 25);
            this.tpCode.Name = "tpCode";
            this.tpCode.Padding = new System.Windows.Forms.Padding(3);
            this.tpCode.Size = new System.Drawing.Size(1025, 549);
            this.tpCode.TabIndex = 2;
            this.tpCode.Text = "Karty";
            this.tpCode.UseVisualStyleBackColor = true;
            // 
            // olvCode
            // 
            this.olvCode.AllColumns.Add(this.olcCodeID);
            this.olvCode.AllColumns.Add(this.olcValue);
            this.olvCode.AllColumns.Add(this.olcPerson);
            this.olvCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvCode.CellEditUseWholeCell = false;
            this.olvCode.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcCodeID,
            this.olcValue,
            this.olcPerson});
            this.olvCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvCode.FullRowSelect = true;
            this.olvCode.HideSelection = false;
            this.olvCode.Location = new System.Drawing.Point(3, 42);
            this.olvCode.MultiSelect = false;
            this.olvCode.Name = "olvCode";
            this.olvCode.ShowGroups = false;
            this.olvCode.Size = new System.Drawing.Size(1019, 504);
            this.olvCode.SortGroupItemsByPrimaryColumn = false;
            this.olvCode.TabIndex = 1;
            this.olvCode.TintSortColumn = true;
            this.olvCode.UseCompatibleStateImageBehavior = false;
            this.olvCode.UseFilterIndicator = true;
            this.olvCode.UseFiltering = true;
            this.olvCode.View = System.Windows.Forms.View.Details;
            this.olvCode.DoubleClick += new System.EventHandler(this.olvCode_DoubleClick);
            // 
            // olcCodeID
            // 
            this.olcCodeID.AspectName = "PersonCodeID";
            this.olcCodeID.Groupable = false;
            this.olcCodeID.Text = "Nr";
            this.olcCodeID.Width = 50;
            // 
            // olcValue
            // 
            this.olcValue.AspectName = "CodeValue";
            this.olcValue.Groupable = false;
            this.olcValue.Text = "Kod";
            this.olcValue.Width = 100;
            // 
            // olcPerson
            // 
            this.olcPerson.AspectName = "Person.PersonName";
            this.olcPerson.Text = "Osoba";
            this.olcPerson.Width = 200;
            // 
            // tsCode
            // 
            this.tsCode.BackColor = System.Drawing.Color.AliceBlue;
            this.tsCode.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsCode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btCodeFilter});
            this.tsCode.Location = new System.Drawing.Point(3, 3);
            this.tsCode.Name = "tsCode";
            this.tsCode.Size = new System.Drawing.Size(1019, 39);
            this.tsCode.TabIndex = 0;
            this.tsCode.Text = "toolStrip1";
            // 
            // btCodeFilter
            // 
            this.btCodeFilter.Checked = false;
            this.btCodeFilter.DropDownButtonWidth = 20;
            this.btCodeFilter.Image = global::RCP.Properties.Resources.filter1;
            this.btCodeFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCodeFilter.Name = "btCodeFilter";
            this.btCodeFilter.Size = new System.Drawing.Size(84, 36);
            this.btCodeFilter.Text = "Filtr";
            this.btCodeFilter.DropDownOpening += new System.EventHandler(this.btCodeFilter_DropDownOpening);
            this.btCodeFilter.Click += new System.EventHandler(this.btCodeFilter_Click);
            // 
            // UcViewPeople
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcPeople);
            this.Name = "UcViewPeople";
            this.Size = new System.Drawing.Size(1033, 578);
            this.tcPeople.ResumeLayout(false);
            this.tpPerson.ResumeLayout(false);
            this.scPerson.Panel1.ResumeLayout(false);
            this.scPerson.Panel1.PerformLayout();
            this.scPerson.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scPerson)).EndInit();
            this.scPerson.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvPerson)).EndInit();
            this.tsPage.ResumeLayout(false);
            this.tsPage.PerformLayout();
            this.tsPerson.ResumeLayout(false);
            this.tsPerson.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tcPersonHoliday.ResumeLayout(false);
            this.tpHolidayTableView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonHoliday)).EndInit();
            this.tpHolidayCalendarView.ResumeLayout(false);
            this.tsPersonHoliday.ResumeLayout(false);
            this.tsPersonHoliday.PerformLayout();
            this.tsPersonWorkTimeScheme.ResumeLayout(false);
            this.tsPersonWorkTimeScheme.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonWorkTimeScheme)).EndInit();
            this.tsPersonCode.ResumeLayout(false);
            this.tsPersonCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonCode)).EndInit();
            this.tpPersonGroup.ResumeLayout(false);
            this.scPersonGroup.Panel1.ResumeLayout(false);
            this.scPersonGroup.Panel1.PerformLayout();
            this.scPersonGroup.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scPersonGroup)).EndInit();
            this.scPersonGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonGroup)).EndInit();
            this.tsPersonGroup.ResumeLayout(false);
            this.tsPersonGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonGroupWorkTimeScheme)).EndInit();
            this.tsPersonGroupWorkTimeScheme.ResumeLayout(false);
            this.tsPersonGroupWorkTimeScheme.PerformLayout();
            this.tpCode.ResumeLayout(false);
            this.tpCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvCode)).EndInit();
            this.tsCode.ResumeLayout(false);
            this.tsCode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcPeople;
        private System.Windows.Forms.TabPage tpPerson;
        private System.Windows.Forms.TabPage tpPersonGroup;
        private System.Windows.Forms.SplitContainer scPersonGroup;
        private System.Windows.Forms.SplitContainer scPerson;
        private System.Windows.Forms.Panel panel1;
        private BrightIdeasSoftware.ObjectListView olvPersonCode;
        private BrightIdeasSoftware.OLVColumn olcPersonCodeID;
        private BrightIdeasSoftware.OLVColumn olcCodeValue;
        private System.Windows.Forms.TabPage tpCode;
        private System.Windows.Forms.ToolStrip tsPerson;
        private RCPComponents.ToolStripSplitButtonCheckable btPersonFilter;
        private System.Windows.Forms.ToolStripButton btPersonAdd;
        private System.Windows.Forms.ToolStripButton btPersonDelete;
        private System.Windows.Forms.ToolStripButton btPersonEvents;
        private System.Windows.Forms.ToolStripButton btPersonWorkTime;
        private System.Windows.Forms.ToolStripButton btPersonDetailsVisible;
        private System.Windows.Forms.ToolStrip tsPersonCode;
        private System.Windows.Forms.ToolStripLabel lbPersonCode;
        private System.Windows.Forms.ToolStripButton btPersonCodeAdd;
        private System.Windows.Forms.ToolStripTextBox tbPersonCodeValue;
        private System.Windows.Forms.ToolStripButton btPersonCodeOK;
        private System.Windows.Forms.ToolStripButton btPersonCodeCancel;
        private System.Windows.Forms.ToolStripButton btPersonCodeDelete;
        private System.Windows.Forms.ToolStrip tsPersonWorkTimeScheme;
        private System.Windows.Forms.ToolStripLabel lbPersonWorkTimeScheme;
        private BrightIdeasSoftware.ObjectListView olvPersonWorkTimeScheme;
        private BrightIdeasSoftware.OLVColumn olcPersonWorkTimeSchemeID;
        private BrightIdeasSoftware.OLVColumn olcPersonWorkTimeSchemeName;
        private System.Windows.Forms.ToolStrip tsPersonHoliday;
        private System.Windows.Forms.ToolStripLabel lbPersonHoliday;
        private System.Windows.Forms.ToolStripLabel lbPersonHolidayYear;
        private System.Windows.Forms.ToolStripComboBox cmbPersonHolidayYear;
        private System.Windows.Forms.ToolStripButton btPersonHolidayAdd;
        private System.Windows.Forms.ToolStripButton btPersonHolidayDelete;
        private System.Windows.Forms.TabControl tcPersonHoliday;
        private System.Windows.Forms.TabPage tpHolidayTableView;
        private BrightIdeasSoftware.ObjectListView olvPersonHoliday;
        private BrightIdeasSoftware.OLVColumn olcPersonHolidayID;
        private BrightIdeasSoftware.OLVColumn olcHolidayStart;
        private BrightIdeasSoftware.OLVColumn olcHolidayEnd;
        private BrightIdeasSoftware.OLVColumn olcPersonHolidayTypeName;
        private System.Windows.Forms.TabPage tpHolidayCalendarView;
        private System.Windows.Forms.MonthCalendar mcPersonHoliday;
        private BrightIdeasSoftware.ObjectListView olvPersonGroupWorkTimeScheme;
        private BrightIdeasSoftware.OLVColumn olcPersonGroupWorkTimeSchemeID;
        private BrightIdeasSoftware.OLVColumn olcPersonGroupWorkTimeSchemeName;
        private System.Windows.Forms.ToolStrip tsPersonGroupWorkTimeScheme;
        private System.Windows.Forms.ToolStripLabel lbPersonGroupWorkTimeScheme;
        private System.Windows.Forms.ToolStrip tsPersonGroup;
        private BrightIdeasSoftware.ObjectListView olvPersonGroup;
        private BrightIdeasSoftware.OLVColumn olcPersonGroupID;
        private BrightIdeasSoftware.OLVColumn olcPersonGroupName;
        private BrightIdeasSoftware.OLVColumn olcPersonGroupIsDefault;
        private BrightIdeasSoftware.OLVColumn olcPersonCount;
        private System.Windows.Forms.ToolStripButton btPersonGroupAdd;
        private System.Windows.Forms.ToolStripButton btPersonGroupDelete;
        private System.Windows.Forms.ToolStripButton btPersonGroupSetDefault;
        private System.Windows.Forms.ToolStripButton btPersonGroupManage;
        private System.Windows.Forms.ToolStripButton btPersonGroupDetailsVisible;
        private BrightIdeasSoftware.ObjectListView olvCode;
        private BrightIdeasSoftware.OLVColumn olcCodeID;
        private BrightIdeasSoftware.OLVColumn olcValue;
        private BrightIdeasSoftware.OLVColumn olcPerson;
        private System.Windows.Forms.ToolStrip tsCode;
        private RCPComponents.ToolStripSplitButtonCheckable btCodeFilter;
        private System.Windows.Forms.ToolStripButton btPersonRefresh;
        private System.Windows.Forms.ToolStripButton btCheckSchemes;
        private BrightIdeasSoftware.ObjectListView olvPerson;
        private BrightIdeasSoftware.OLVColumn olcPersonID;
        private BrightIdeasSoftware.OLVColumn olcPersonLastName;
        private BrightIdeasSoftware.OLVColumn olcPersonFirstName;
        private BrightIdeasSoftware.OLVColumn olcPersonGroup;
        private BrightIdeasSoftware.OLVColumn olcUseGroupSettingsImage;
        private BrightIdeasSoftware.OLVColumn olcCodes;
        private System.Windows.Forms.ToolStrip tsPage;
        private System.Windows.Forms.ToolStripButton btFirstPage;
        private System.Windows.Forms.ToolStripButton btPrevPage;
        private System.Windows.Forms.ToolStripTextBox tbCurrPage;
        private System.Windows.Forms.ToolStripButton btNextPage;
        private System.Windows.Forms.ToolStripButton btLastPage;
    }
}
