namespace RCP.View
{
    partial class UcEditSourceEventType
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">true, jeżeli zarządzane zasoby powinny zostać zlikwidowane</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.cmbSourceType = new System.Windows.Forms.ComboBox();
            this.pnRecordType = new System.Windows.Forms.Panel();
            this.tsRecordType = new System.Windows.Forms.ToolStrip();
            this.lbEventType = new System.Windows.Forms.ToolStripLabel();
            this.cmbEventType = new System.Windows.Forms.ToolStripComboBox();
            this.lbRecordType = new System.Windows.Forms.ToolStripLabel();
            this.tbRecordType = new System.Windows.Forms.ToolStripTextBox();
            this.btSourceRecordTypeAdd = new System.Windows.Forms.ToolStripButton();
            this.btSourceRecordTypeDelete = new System.Windows.Forms.ToolStripButton();
            this.olvSourceRecordType = new BrightIdeasSoftware.ObjectListView();
            this.olcSourceTypeName = new BrightIdeasSoftware.OLVColumn();
            this.olcEventTypeName = new BrightIdeasSoftware.OLVColumn();
            this.olcRecordType = new BrightIdeasSoftware.OLVColumn();
            this.pnCalcResult = new System.Windows.Forms.Panel();
            this.cmbCalcMethod = new System.Windows.Forms.ComboBox();
            this.tsCalcResult = new System.Windows.Forms.ToolStrip();
            this.lbStartEventType = new System.Windows.Forms.ToolStripLabel();
            this.cmbStartEventType = new System.Windows.Forms.ToolStripComboBox();
            this.lbEndEventType = new System.Windows.Forms.ToolStripLabel();
            this.cmbEndEventType = new System.Windows.Forms.ToolStripComboBox();
            this.lbCalcResult = new System.Windows.Forms.ToolStripLabel();
            this.cmbCalcResult = new System.Windows.Forms.ToolStripComboBox();
            this.btCalcResultAdd = new System.Windows.Forms.ToolStripButton();
            this.btCalcResultDelete = new System.Windows.Forms.ToolStripButton();
            this.olvCalcResult = new BrightIdeasSoftware.ObjectListView();
            this.olcCalcMethodName = new BrightIdeasSoftware.OLVColumn();
            this.olcStartEventTypeName = new BrightIdeasSoftware.OLVColumn();
            this.olcEndEventTypeName = new BrightIdeasSoftware.OLVColumn();
            this.olcCalcResultName = new BrightIdeasSoftware.OLVColumn();
            System.Windows.Forms.Label lbSourceType = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lbCalcMethod = new System.Windows.Forms.Label();
            this.pnRecordType.SuspendLayout();
            this.tsRecordType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSourceRecordType)).BeginInit();
            this.pnCalcResult.SuspendLayout();
            this.tsCalcResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvCalcResult)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSourceType
            // 
            lbSourceType.AutoSize = true;
            lbSourceType.Location = new System.Drawing.Point(23, 14);
            lbSourceType.Name = "lbSourceType";
            lbSourceType.Size = new System.Drawing.Size(61, 13);
            lbSourceType.TabIndex = 74;
            lbSourceType.Text = "Typ źródła:";
            // 
            // lbCalcMethod
            // 
            lbCalcMethod.AutoSize = true;
            lbCalcMethod.Location = new System.Drawing.Point(23, 15);
            lbCalcMethod.Name = "lbCalcMethod";
            lbCalcMethod.Size = new System.Drawing.Size(144, 13);
            lbCalcMethod.TabIndex = 74;
            lbCalcMethod.Text = "Metoda liczenia czasu pracy:";
            // 
            // cmbSourceType
            // 
            this.cmbSourceType.DisplayMember = "SourceTypeName";
            this.cmbSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSourceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSourceType.FormattingEnabled = true;
            this.cmbSourceType.Location = new System.Drawing.Point(202, 10);
            this.cmbSourceType.Name = "cmbSourceType";
            this.cmbSourceType.Size = new System.Drawing.Size(208, 21);
            this.cmbSourceType.TabIndex = 73;
            this.cmbSourceType.ValueMember = "SourceTypeID";
            this.cmbSourceType.SelectedIndexChanged += new System.EventHandler(this.cmbSourceType_SelectedIndexChanged);
            // 
            // pnRecordType
            // 
            this.pnRecordType.Controls.Add(this.cmbSourceType);
            this.pnRecordType.Controls.Add(lbSourceType);
            this.pnRecordType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnRecordType.Location = new System.Drawing.Point(0, 0);
            this.pnRecordType.Name = "pnRecordType";
            this.pnRecordType.Size = new System.Drawing.Size(694, 41);
            this.pnRecordType.TabIndex = 75;
            // 
            // tsRecordType
            // 
            this.tsRecordType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbEventType,
            this.cmbEventType,
            this.lbRecordType,
            this.tbRecordType,
            this.btSourceRecordTypeAdd,
            this.btSourceRecordTypeDelete});
            this.tsRecordType.Location = new System.Drawing.Point(0, 41);
            this.tsRecordType.Name = "tsRecordType";
            this.tsRecordType.Size = new System.Drawing.Size(694, 25);
            this.tsRecordType.TabIndex = 76;
            this.tsRecordType.Text = "toolStrip1";
            // 
            // lbEventType
            // 
            this.lbEventType.Name = "lbEventType";
            this.lbEventType.Size = new System.Drawing.Size(61, 22);
            this.lbEventType.Text = "Zdarzenie:";
            // 
            // cmbEventType
            // 
            this.cmbEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEventType.Name = "cmbEventType";
            this.cmbEventType.Size = new System.Drawing.Size(121, 25);
            // 
            // lbRecordType
            // 
            this.lbRecordType.Name = "lbRecordType";
            this.lbRecordType.Size = new System.Drawing.Size(77, 22);
            this.lbRecordType.Text = "Identyfikator:";
            // 
            // tbRecordType
            // 
            this.tbRecordType.AutoSize = false;
            this.tbRecordType.MaxLength = 4;
            this.tbRecordType.Name = "tbRecordType";
            this.tbRecordType.Size = new System.Drawing.Size(60, 25);
            this.tbRecordType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbRecordType_KeyPress);
            // 
            // btSourceRecordTypeAdd
            // 
            this.btSourceRecordTypeAdd.Image = global::RCP.Properties.Resources.link_add;
            this.btSourceRecordTypeAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSourceRecordTypeAdd.Name = "btSourceRecordTypeAdd";
            this.btSourceRecordTypeAdd.Size = new System.Drawing.Size(58, 22);
            this.btSourceRecordTypeAdd.Text = "Dodaj";
            this.btSourceRecordTypeAdd.Click += new System.EventHandler(this.btSourceRecordTypeAdd_Click);
            // 
            // btSourceRecordTypeDelete
            // 
            this.btSourceRecordTypeDelete.Image = global::RCP.Properties.Resources.link_delete;
            this.btSourceRecordTypeDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSourceRecordTypeDelete.Name = "btSourceRecordTypeDelete";
            this.btSourceRecordTypeDelete.Size = new System.Drawing.Size(54, 22);
            this.btSourceRecordTypeDelete.Text = "Usuń";
            this.btSourceRecordTypeDelete.Click += new System.EventHandler(this.btSourceRecordTypeDelete_Click);
            // 
            // olvSourceRecordType
            // 
            this.olvSourceRecordType.AllColumns.Add(this.olcSourceTypeName);
            this.olvSourceRecordType.AllColumns.Add(this.olcEventTypeName);
            this.olvSourceRecordType.AllColumns.Add(this.olcRecordType);
            this.olvSourceRecordType.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcSourceTypeName,
            this.olcEventTypeName,
            this.olcRecordType});
            this.olvSourceRecordType.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvSourceRecordType.Dock = System.Windows.Forms.DockStyle.Top;
            this.olvSourceRecordType.FullRowSelect = true;
            this.olvSourceRecordType.HideSelection = false;
            this.olvSourceRecordType.Location = new System.Drawing.Point(0, 66);
            this.olvSourceRecordType.MultiSelect = false;
            this.olvSourceRecordType.Name = "olvSourceRecordType";
            this.olvSourceRecordType.ShowGroups = false;
            this.olvSourceRecordType.Size = new System.Drawing.Size(694, 128);
            this.olvSourceRecordType.SortGroupItemsByPrimaryColumn = false;
            this.olvSourceRecordType.TabIndex = 77;
            this.olvSourceRecordType.UseCellFormatEvents = true;
            this.olvSourceRecordType.UseCompatibleStateImageBehavior = false;
            this.olvSourceRecordType.View = System.Windows.Forms.View.Details;
            // 
            // olcSourceTypeName
            // 
            this.olcSourceTypeName.AspectName = "SourceType.SourceTypeName";
            this.olcSourceTypeName.Groupable = false;
            this.olcSourceTypeName.IsEditable = false;
            this.olcSourceTypeName.Text = "Typ źródła";
            this.olcSourceTypeName.Width = 200;
            // 
            // olcEventTypeName
            // 
            this.olcEventTypeName.AspectName = "EventType.EventTypeName";
            this.olcEventTypeName.Groupable = false;
            this.olcEventTypeName.IsEditable = false;
            this.olcEventTypeName.Text = "Zdarzenie";
            this.olcEventTypeName.Width = 120;
            // 
            // olcRecordType
            // 
            this.olcRecordType.AspectName = "RecordType";
            this.olcRecordType.IsEditable = false;
            this.olcRecordType.Text = "Identyfikator zdarzenia";
            this.olcRecordType.Width = 120;
            // 
            // pnCalcResult
            // 
            this.pnCalcResult.Controls.Add(this.cmbCalcMethod);
            this.pnCalcResult.Controls.Add(lbCalcMethod);
            this.pnCalcResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCalcResult.Location = new System.Drawing.Point(0, 194);
            this.pnCalcResult.Name = "pnCalcResult";
            this.pnCalcResult.Size = new System.Drawing.Size(694, 44);
            this.pnCalcResult.TabIndex = 80;
            // 
            // cmbCalcMethod
            // 
            this.cmbCalcMethod.DisplayMember = "CalcMethodName";
            this.cmbCalcMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalcMethod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCalcMethod.FormattingEnabled = true;
            this.cmbCalcMethod.Location = new System.Drawing.Point(202, 11);
            this.cmbCalcMethod.Name = "cmbCalcMethod";
            this.cmbCalcMethod.Size = new System.Drawing.Size(208, 21);
            this.cmbCalcMethod.TabIndex = 73;
            this.cmbCalcMethod.ValueMember = "CalcMethodID";
            this.cmbCalcMethod.SelectedIndexChanged += new System.EventHandler(this.cmbCalcMethod_SelectedIndexChanged);
            // 
            // tsCalcResult
            // 
            this.tsCalcResult.Enabled = false;
            this.tsCalcResult.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStartEventType,
            this.cmbStartEventType,
            this.lbEndEventType,
            this.cmbEndEventType,
            this.lbCalcResult,
            this.cmbCalcResult,
            this.btCalcResultAdd,
            this.btCalcResultDelete});
            this.tsCalcResult.Location = new System.Drawing.Point(0, 238);
            this.tsCalcResult.Name = "tsCalcResult";
            this.tsCalcResult.Size = new System.Drawing.Size(694, 25);
            this.tsCalcResult.TabIndex = 81;
            this.tsCalcResult.Text = "toolStrip1";
            // 
            // lbStartEventType
            // 
            this.lbStartEventType.Name = "lbStartEventType";
            this.lbStartEventType.Size = new System.Drawing.Size(127, 22);
            this.lbStartEventType.Text = "Zdarzenie początkowe:";
            // 
            // cmbStartEventType
            // 
            this.cmbStartEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartEventType.Name = "cmbStartEventType";
            this.cmbStartEventType.Size = new System.Drawing.Size(100, 25);
            // 
            // lbEndEventType
            // 
            this.lbEndEventType.Name = "lbEndEventType";
            this.lbEndEventType.Size = new System.Drawing.Size(112, 22);
            this.lbEndEventType.Text = "Zdarzenie końcowe:";
            // 
            // cmbEndEventType
            // 
            this.cmbEndEventType.AutoSize = false;
            this.cmbEndEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEndEventType.Name = "cmbEndEventType";
            this.cmbEndEventType.Size = new System.Drawing.Size(100, 23);
            // 
            // lbCalcResult
            // 
            this.lbCalcResult.Name = "lbCalcResult";
            this.lbCalcResult.Size = new System.Drawing.Size(43, 22);
            this.lbCalcResult.Text = "Wynik:";
            // 
            // cmbCalcResult
            // 
            this.cmbCalcResult.AutoSize = false;
            this.cmbCalcResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalcResult.Name = "cmbCalcResult";
            this.cmbCalcResult.Size = new System.Drawing.Size(100, 23);
            // 
            // btCalcResultAdd
            // 
            this.btCalcResultAdd.Image = global::RCP.Properties.Resources.calculator_add;
            this.btCalcResultAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCalcResultAdd.Name = "btCalcResultAdd";
            this.btCalcResultAdd.Size = new System.Drawing.Size(58, 22);
            this.btCalcResultAdd.Text = "Dodaj";
            this.btCalcResultAdd.Click += new System.EventHandler(this.btCalcResultAdd_Click);
            // 
            // btCalcResultDelete
            // 
            this.btCalcResultDelete.Image = global::RCP.Properties.Resources.calculator_delete;
            this.btCalcResultDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCalcResultDelete.Name = "btCalcResultDelete";
            this.btCalcResultDelete.Size = new System.Drawing.Size(54, 20);
            this.btCalcResultDelete.Text = "Usuń";
            this.btCalcResultDelete.Click += new System.EventHandler(this.btCalcResultDelete_Click);
            // 
            // olvCalcResult
            // 
            this.olvCalcResult.AllColumns.Add(this.olcCalcMethodName);
            this.olvCalcResult.AllColumns.Add(this.olcStartEventTypeName);
            this.olvCalcResult.AllColumns.Add(this.olcEndEventTypeName);
            this.olvCalcResult.AllColumns.Add(this.olcCalcResultName);
            this.olvCalcResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcCalcMethodName,
            this.olcStartEventTypeName,
            this.olcEndEventTypeName,
            this.olcCalcResultName});
            this.olvCalcResult.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvCalcResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvCalcResult.FullRowSelect = true;
            this.olvCalcResult.HideSelection = false;
            this.olvCalcResult.Location = new System.Drawing.Point(0, 263);
            this.olvCalcResult.MultiSelect = false;
            this.olvCalcResult.Name = "olvCalcResult";
            this.olvCalcResult.ShowGroups = false;
            this.olvCalcResult.Size = new System.Drawing.Size(694, 197);
            this.olvCalcResult.SortGroupItemsByPrimaryColumn = false;
            this.olvCalcResult.TabIndex = 82;
            this.olvCalcResult.UseCellFormatEvents = true;
            this.olvCalcResult.UseCompatibleStateImageBehavior = false;
            this.olvCalcResult.View = System.Windows.Forms.View.Details;
            // 
            // olcCalcMethodName
            // 
            this.olcCalcMethodName.AspectName = "CalcMethod.CalcMethodName";
            this.olcCalcMethodName.Groupable = false;
            this.olcCalcMethodName.IsEditable = false;
            this.olcCalcMethodName.Text = "Metoda liczenia";
            this.olcCalcMethodName.Width = 200;
            // 
            // olcStartEventTypeName
            // 
            this.olcStartEventTypeName.AspectName = "EventType.EventTypeName";
            this.olcStartEventTypeName.Groupable = false;
            this.olcStartEventTypeName.IsEditable = false;
            this.olcStartEventTypeName.Text = "Zdarzenie pocz.";
            this.olcStartEventTypeName.Width = 120;
            // 
            // olcEndEventTypeName
            // 
            this.olcEndEventTypeName.AspectName = "EventType1.EventTypeName";
            this.olcEndEventTypeName.IsEditable = false;
            this.olcEndEventTypeName.Text = "Sdarzenie końc.";
            this.olcEndEventTypeName.Width = 120;
            // 
            // olcCalcResultName
            // 
            this.olcCalcResultName.AspectName = "CalcResult.CalcResultName";
            this.olcCalcResultName.Text = "Wynik";
            this.olcCalcResultName.Width = 120;
            // 
            // UcEditSourceEventType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.olvCalcResult);
            this.Controls.Add(this.tsCalcResult);
            this.Controls.Add(this.pnCalcResult);
            this.Controls.Add(this.olvSourceRecordType);
            this.Controls.Add(this.tsRecordType);
            this.Controls.Add(this.pnRecordType);
            this.Name = "UcEditSourceEventType";
            this.Size = new System.Drawing.Size(694, 460);
            this.pnRecordType.ResumeLayout(false);
            this.pnRecordType.PerformLayout();
            this.tsRecordType.ResumeLayout(false);
            this.tsRecordType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSourceRecordType)).EndInit();
            this.pnCalcResult.ResumeLayout(false);
            this.pnCalcResult.PerformLayout();
            this.tsCalcResult.ResumeLayout(false);
            this.tsCalcResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvCalcResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cmbSourceType;
        private System.Windows.Forms.Panel pnRecordType;
        private System.Windows.Forms.ToolStrip tsRecordType;
        private System.Windows.Forms.ToolStripLabel lbEventType;
        private System.Windows.Forms.ToolStripComboBox cmbEventType;
        private System.Windows.Forms.ToolStripLabel lbRecordType;
        private System.Windows.Forms.ToolStripTextBox tbRecordType;
        private System.Windows.Forms.ToolStripButton btSourceRecordTypeAdd;
        private System.Windows.Forms.ToolStripButton btSourceRecordTypeDelete;
        private BrightIdeasSoftware.ObjectListView olvSourceRecordType;
        private BrightIdeasSoftware.OLVColumn olcSourceTypeName;
        private BrightIdeasSoftware.OLVColumn olcEventTypeName;
        private BrightIdeasSoftware.OLVColumn olcRecordType;
        private System.Windows.Forms.Panel pnCalcResult;
        private System.Windows.Forms.ComboBox cmbCalcMethod;
        private System.Windows.Forms.ToolStrip tsCalcResult;
        private System.Windows.Forms.ToolStripLabel lbStartEventType;
        private System.Windows.Forms.ToolStripComboBox cmbStartEventType;
        private System.Windows.Forms.ToolStripLabel lbEndEventType;
        private System.Windows.Forms.ToolStripComboBox cmbEndEventType;
        private BrightIdeasSoftware.ObjectListView olvCalcResult;
        private BrightIdeasSoftware.OLVColumn olcCalcMethodName;
        private BrightIdeasSoftware.OLVColumn olcStartEventTypeName;
        private BrightIdeasSoftware.OLVColumn olcEndEventTypeName;
        private BrightIdeasSoftware.OLVColumn olcCalcResultName;
        private System.Windows.Forms.ToolStripLabel lbCalcResult;
        private System.Windows.Forms.ToolStripComboBox cmbCalcResult;
        private System.Windows.Forms.ToolStripButton btCalcResultAdd;
        private System.Windows.Forms.ToolStripButton btCalcResultDelete;
    }
}
