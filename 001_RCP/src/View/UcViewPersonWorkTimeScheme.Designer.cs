namespace RCP.View
{
    partial class UcViewPersonWorkTimeScheme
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
            this.tsPersonList = new System.Windows.Forms.ToolStrip();
            this.lbPersonList = new System.Windows.Forms.ToolStripLabel();
            this.olvPerson = new BrightIdeasSoftware.ObjectListView();
            this.olcPersonLastName = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonFirstName = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonGroup = new BrightIdeasSoftware.OLVColumn();
            this.olcUseGroupSettings = new BrightIdeasSoftware.OLVColumn();
            this.scScheme = new System.Windows.Forms.SplitContainer();
            this.tsPersonScheme = new System.Windows.Forms.ToolStrip();
            this.lbPersonScheme = new System.Windows.Forms.ToolStripLabel();
            this.tsPersonGroupScheme = new System.Windows.Forms.ToolStrip();
            this.lbPersonGroupScheme = new System.Windows.Forms.ToolStripLabel();
            this.olvPersonScheme = new BrightIdeasSoftware.ObjectListView();
            this.olcWorkTimeSchemeName1 = new BrightIdeasSoftware.OLVColumn();
            this.olvPersonGroupScheme = new BrightIdeasSoftware.ObjectListView();
            this.olcWorkTimeSchemeName2 = new BrightIdeasSoftware.OLVColumn();
            this.btRepair = new System.Windows.Forms.ToolStripButton();
            this.tsPersonList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scScheme)).BeginInit();
            this.scScheme.Panel1.SuspendLayout();
            this.scScheme.Panel2.SuspendLayout();
            this.scScheme.SuspendLayout();
            this.tsPersonScheme.SuspendLayout();
            this.tsPersonGroupScheme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonScheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonGroupScheme)).BeginInit();
            this.SuspendLayout();
            // 
            // tsPersonList
            // 
            this.tsPersonList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbPersonList,
            this.btRepair});
            this.tsPersonList.Location = new System.Drawing.Point(0, 0);
            this.tsPersonList.Name = "tsPersonList";
            this.tsPersonList.Size = new System.Drawing.Size(733, 25);
            this.tsPersonList.TabIndex = 8;
            this.tsPersonList.Text = "toolStrip1";
            // 
            // lbPersonList
            // 
            this.lbPersonList.Name = "lbPersonList";
            this.lbPersonList.Size = new System.Drawing.Size(206, 22);
            this.lbPersonList.Text = "Osoby z niepoprawnymi schematami:";
            // 
            // olvPerson
            // 
            this.olvPerson.AllColumns.Add(this.olcPersonLastName);
            this.olvPerson.AllColumns.Add(this.olcPersonFirstName);
            this.olvPerson.AllColumns.Add(this.olcPersonGroup);
            this.olvPerson.AllColumns.Add(this.olcUseGroupSettings);
            this.olvPerson.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvPerson.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcPersonLastName,
            this.olcPersonFirstName,
            this.olcPersonGroup,
            this.olcUseGroupSettings});
            this.olvPerson.Dock = System.Windows.Forms.DockStyle.Top;
            this.olvPerson.FullRowSelect = true;
            this.olvPerson.HideSelection = false;
            this.olvPerson.Location = new System.Drawing.Point(0, 25);
            this.olvPerson.MultiSelect = false;
            this.olvPerson.Name = "olvPerson";
            this.olvPerson.OwnerDraw = true;
            this.olvPerson.ShowGroups = false;
            this.olvPerson.Size = new System.Drawing.Size(733, 246);
            this.olvPerson.SortGroupItemsByPrimaryColumn = false;
            this.olvPerson.TabIndex = 9;
            this.olvPerson.TintSortColumn = true;
            this.olvPerson.UseCompatibleStateImageBehavior = false;
            this.olvPerson.UseFilterIndicator = true;
            this.olvPerson.UseFiltering = true;
            this.olvPerson.View = System.Windows.Forms.View.Details;
            this.olvPerson.SelectedIndexChanged += new System.EventHandler(this.olvPerson_SelectedIndexChanged);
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
            // olcUseGroupSettings
            // 
            this.olcUseGroupSettings.AspectName = "UseGroupSettings";
            this.olcUseGroupSettings.CheckBoxes = true;
            this.olcUseGroupSettings.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcUseGroupSettings.IsEditable = false;
            this.olcUseGroupSettings.Text = "Schematy wg grupy";
            this.olcUseGroupSettings.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcUseGroupSettings.Width = 110;
            // 
            // scScheme
            // 
            this.scScheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scScheme.Location = new System.Drawing.Point(0, 271);
            this.scScheme.Name = "scScheme";
            // 
            // scScheme.Panel1
            // 
            this.scScheme.Panel1.Controls.Add(this.olvPersonScheme);
            this.scScheme.Panel1.Controls.Add(this.tsPersonScheme);
            // 
            // scScheme.Panel2
            // 
            this.scScheme.Panel2.Controls.Add(this.olvPersonGroupScheme);
            this.scScheme.Panel2.Controls.Add(this.tsPersonGroupScheme);
            this.scScheme.Size = new System.Drawing.Size(733, 195);
            this.scScheme.SplitterDistance = 348;
            this.scScheme.TabIndex = 10;
            // 
            // tsPersonScheme
            // 
            this.tsPersonScheme.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbPersonScheme});
            this.tsPersonScheme.Location = new System.Drawing.Point(0, 0);
            this.tsPersonScheme.Name = "tsPersonScheme";
            this.tsPersonScheme.Size = new System.Drawing.Size(348, 25);
            this.tsPersonScheme.TabIndex = 9;
            this.tsPersonScheme.Text = "toolStrip1";
            // 
            // lbPersonScheme
            // 
            this.lbPersonScheme.Name = "lbPersonScheme";
            this.lbPersonScheme.Size = new System.Drawing.Size(97, 22);
            this.lbPersonScheme.Text = "Schematy osoby:";
            // 
            // tsPersonGroupScheme
            // 
            this.tsPersonGroupScheme.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbPersonGroupScheme});
            this.tsPersonGroupScheme.Location = new System.Drawing.Point(0, 0);
            this.tsPersonGroupScheme.Name = "tsPersonGroupScheme";
            this.tsPersonGroupScheme.Size = new System.Drawing.Size(381, 25);
            this.tsPersonGroupScheme.TabIndex = 10;
            this.tsPersonGroupScheme.Text = "toolStrip1";
            // 
            // lbPersonGroupScheme
            // 
            this.lbPersonGroupScheme.Name = "lbPersonGroupScheme";
            this.lbPersonGroupScheme.Size = new System.Drawing.Size(96, 22);
            this.lbPersonGroupScheme.Text = "Schematy grupy:";
            // 
            // olvPersonScheme
            // 
            this.olvPersonScheme.AllColumns.Add(this.olcWorkTimeSchemeName1);
            this.olvPersonScheme.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvPersonScheme.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcWorkTimeSchemeName1});
            this.olvPersonScheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPersonScheme.FullRowSelect = true;
            this.olvPersonScheme.HideSelection = false;
            this.olvPersonScheme.Location = new System.Drawing.Point(0, 25);
            this.olvPersonScheme.MultiSelect = false;
            this.olvPersonScheme.Name = "olvPersonScheme";
            this.olvPersonScheme.OwnerDraw = true;
            this.olvPersonScheme.ShowGroups = false;
            this.olvPersonScheme.Size = new System.Drawing.Size(348, 170);
            this.olvPersonScheme.SortGroupItemsByPrimaryColumn = false;
            this.olvPersonScheme.TabIndex = 10;
            this.olvPersonScheme.TintSortColumn = true;
            this.olvPersonScheme.UseCompatibleStateImageBehavior = false;
            this.olvPersonScheme.UseFilterIndicator = true;
            this.olvPersonScheme.UseFiltering = true;
            this.olvPersonScheme.View = System.Windows.Forms.View.Details;
            // 
            // olcWorkTimeSchemeName1
            // 
            this.olcWorkTimeSchemeName1.AspectName = "WorkTimeScheme.WorkTimeSchemeName";
            this.olcWorkTimeSchemeName1.Groupable = false;
            this.olcWorkTimeSchemeName1.Text = "Schemat";
            this.olcWorkTimeSchemeName1.Width = 200;
            // 
            // olvPersonGroupScheme
            // 
            this.olvPersonGroupScheme.AllColumns.Add(this.olcWorkTimeSchemeName2);
            this.olvPersonGroupScheme.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvPersonGroupScheme.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcWorkTimeSchemeName2});
            this.olvPersonGroupScheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPersonGroupScheme.FullRowSelect = true;
            this.olvPersonGroupScheme.HideSelection = false;
            this.olvPersonGroupScheme.Location = new System.Drawing.Point(0, 25);
            this.olvPersonGroupScheme.MultiSelect = false;
            this.olvPersonGroupScheme.Name = "olvPersonGroupScheme";
            this.olvPersonGroupScheme.OwnerDraw = true;
            this.olvPersonGroupScheme.ShowGroups = false;
            this.olvPersonGroupScheme.Size = new System.Drawing.Size(381, 170);
            this.olvPersonGroupScheme.SortGroupItemsByPrimaryColumn = false;
            this.olvPersonGroupScheme.TabIndex = 11;
            this.olvPersonGroupScheme.TintSortColumn = true;
            this.olvPersonGroupScheme.UseCompatibleStateImageBehavior = false;
            this.olvPersonGroupScheme.UseFilterIndicator = true;
            this.olvPersonGroupScheme.UseFiltering = true;
            this.olvPersonGroupScheme.View = System.Windows.Forms.View.Details;
            // 
            // olcWorkTimeSchemeName2
            // 
            this.olcWorkTimeSchemeName2.AspectName = "WorkTimeScheme.WorkTimeSchemeName";
            this.olcWorkTimeSchemeName2.Groupable = false;
            this.olcWorkTimeSchemeName2.Text = "Schemat";
            this.olcWorkTimeSchemeName2.Width = 200;
            // 
            // btRepair
            // 
            this.btRepair.Image = global::RCP.Properties.Resources.google_webmaster_tools;
            this.btRepair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRepair.Name = "btRepair";
            this.btRepair.Size = new System.Drawing.Size(68, 22);
            this.btRepair.Text = "Napraw";
            this.btRepair.Click += new System.EventHandler(this.btRepair_Click);
            // 
            // UcViewPersonWorkTimeScheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scScheme);
            this.Controls.Add(this.olvPerson);
            this.Controls.Add(this.tsPersonList);
            this.Name = "UcViewPersonWorkTimeScheme";
            this.Size = new System.Drawing.Size(733, 466);
            this.tsPersonList.ResumeLayout(false);
            this.tsPersonList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPerson)).EndInit();
            this.scScheme.Panel1.ResumeLayout(false);
            this.scScheme.Panel1.PerformLayout();
            this.scScheme.Panel2.ResumeLayout(false);
            this.scScheme.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scScheme)).EndInit();
            this.scScheme.ResumeLayout(false);
            this.tsPersonScheme.ResumeLayout(false);
            this.tsPersonScheme.PerformLayout();
            this.tsPersonGroupScheme.ResumeLayout(false);
            this.tsPersonGroupScheme.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonScheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonGroupScheme)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsPersonList;
        private System.Windows.Forms.ToolStripLabel lbPersonList;
        private BrightIdeasSoftware.ObjectListView olvPerson;
        private BrightIdeasSoftware.OLVColumn olcPersonLastName;
        private BrightIdeasSoftware.OLVColumn olcPersonFirstName;
        private BrightIdeasSoftware.OLVColumn olcPersonGroup;
        private BrightIdeasSoftware.OLVColumn olcUseGroupSettings;
        private System.Windows.Forms.SplitContainer scScheme;
        private BrightIdeasSoftware.ObjectListView olvPersonScheme;
        private BrightIdeasSoftware.OLVColumn olcWorkTimeSchemeName1;
        private System.Windows.Forms.ToolStrip tsPersonScheme;
        private System.Windows.Forms.ToolStripLabel lbPersonScheme;
        private BrightIdeasSoftware.ObjectListView olvPersonGroupScheme;
        private BrightIdeasSoftware.OLVColumn olcWorkTimeSchemeName2;
        private System.Windows.Forms.ToolStrip tsPersonGroupScheme;
        private System.Windows.Forms.ToolStripLabel lbPersonGroupScheme;
        private System.Windows.Forms.ToolStripButton btRepair;
    }
}
