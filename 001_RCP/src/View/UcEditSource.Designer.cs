namespace RCP.View
{
  partial class UcEditSource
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
      this.btDatabasePath = new System.Windows.Forms.Button();
      this.tbDatabasePath = new System.Windows.Forms.TextBox();
      this.tbDeviceCOMPort = new System.Windows.Forms.TextBox();
      this.tbDeviceID = new System.Windows.Forms.TextBox();
      this.ofdDatabasePath = new System.Windows.Forms.OpenFileDialog();
      this.tbSourceName = new System.Windows.Forms.TextBox();
      this.cmbSourceType = new System.Windows.Forms.ComboBox();
      this.lbIsActive = new System.Windows.Forms.Label();
      this.cbIsActive = new System.Windows.Forms.CheckBox();
      this.btTestConnection = new System.Windows.Forms.Button();
      this.tbDeviceAddressIP = new System.Windows.Forms.TextBox();
      this.pnCommon = new System.Windows.Forms.Panel();
      this.pnDb = new System.Windows.Forms.Panel();
      this.pnDevice = new System.Windows.Forms.Panel();
      this.pnDbExt = new System.Windows.Forms.Panel();
      this.tbServerName = new System.Windows.Forms.TextBox();
      this.lbServerName = new System.Windows.Forms.Label();
      this.cbIsRemote = new System.Windows.Forms.CheckBox();
      this.lbIsRemote = new System.Windows.Forms.Label();
      this.tbDatabaseUserName = new System.Windows.Forms.TextBox();
      this.tbDatabasePassword = new System.Windows.Forms.TextBox();
      System.Windows.Forms.Label lbDatabasePath = new System.Windows.Forms.Label();
      System.Windows.Forms.Label lbDeviceAddressIP = new System.Windows.Forms.Label();
      System.Windows.Forms.Label lbDeviceCOMPort = new System.Windows.Forms.Label();
      System.Windows.Forms.Label lbDeviceID = new System.Windows.Forms.Label();
      System.Windows.Forms.Label lbSourceName = new System.Windows.Forms.Label();
      System.Windows.Forms.Label lbSourceType = new System.Windows.Forms.Label();
      System.Windows.Forms.Label lbDatabaseUserName = new System.Windows.Forms.Label();
      System.Windows.Forms.Label lbDatabasePassword = new System.Windows.Forms.Label();
      this.pnCommon.SuspendLayout();
      this.pnDb.SuspendLayout();
      this.pnDevice.SuspendLayout();
      this.pnDbExt.SuspendLayout();
      this.SuspendLayout();
      // 
      // lbDatabasePath
      // 
      lbDatabasePath.AutoSize = true;
      lbDatabasePath.Location = new System.Drawing.Point(20, 20);
      lbDatabasePath.Name = "lbDatabasePath";
      lbDatabasePath.Size = new System.Drawing.Size(111, 13);
      lbDatabasePath.TabIndex = 56;
      lbDatabasePath.Text = "Ścieżka bazy danych:";
      // 
      // lbDeviceAddressIP
      // 
      lbDeviceAddressIP.AutoSize = true;
      lbDeviceAddressIP.Location = new System.Drawing.Point(20, 55);
      lbDeviceAddressIP.Name = "lbDeviceAddressIP";
      lbDeviceAddressIP.Size = new System.Drawing.Size(50, 13);
      lbDeviceAddressIP.TabIndex = 50;
      lbDeviceAddressIP.Text = "Adres IP:";
      // 
      // lbDeviceCOMPort
      // 
      lbDeviceCOMPort.AutoSize = true;
      lbDeviceCOMPort.Location = new System.Drawing.Point(20, 90);
      lbDeviceCOMPort.Name = "lbDeviceCOMPort";
      lbDeviceCOMPort.Size = new System.Drawing.Size(75, 13);
      lbDeviceCOMPort.TabIndex = 52;
      lbDeviceCOMPort.Text = "Nr portu COM:";
      // 
      // lbDeviceID
      // 
      lbDeviceID.AutoSize = true;
      lbDeviceID.Location = new System.Drawing.Point(20, 20);
      lbDeviceID.Name = "lbDeviceID";
      lbDeviceID.Size = new System.Drawing.Size(75, 13);
      lbDeviceID.TabIndex = 54;
      lbDeviceID.Text = "Nr urządzenia:";
      // 
      // lbSourceName
      // 
      lbSourceName.AutoSize = true;
      lbSourceName.Location = new System.Drawing.Point(20, 20);
      lbSourceName.Name = "lbSourceName";
      lbSourceName.Size = new System.Drawing.Size(76, 13);
      lbSourceName.TabIndex = 62;
      lbSourceName.Text = "Nazwa źródła:";
      // 
      // lbSourceType
      // 
      lbSourceType.AutoSize = true;
      lbSourceType.Location = new System.Drawing.Point(20, 55);
      lbSourceType.Name = "lbSourceType";
      lbSourceType.Size = new System.Drawing.Size(61, 13);
      lbSourceType.TabIndex = 64;
      lbSourceType.Text = "Typ źródła:";
      // 
      // btDatabasePath
      // 
      this.btDatabasePath.Location = new System.Drawing.Point(635, 15);
      this.btDatabasePath.Name = "btDatabasePath";
      this.btDatabasePath.Size = new System.Drawing.Size(25, 23);
      this.btDatabasePath.TabIndex = 4;
      this.btDatabasePath.Text = "...";
      this.btDatabasePath.UseVisualStyleBackColor = true;
      this.btDatabasePath.Click += new System.EventHandler(this.btDatabasePath_Click);
      // 
      // tbDatabasePath
      // 
      this.tbDatabasePath.Location = new System.Drawing.Point(190, 17);
      this.tbDatabasePath.Name = "tbDatabasePath";
      this.tbDatabasePath.Size = new System.Drawing.Size(445, 20);
      this.tbDatabasePath.TabIndex = 3;
      // 
      // tbDeviceCOMPort
      // 
      this.tbDeviceCOMPort.Location = new System.Drawing.Point(190, 87);
      this.tbDeviceCOMPort.Name = "tbDeviceCOMPort";
      this.tbDeviceCOMPort.Size = new System.Drawing.Size(67, 20);
      this.tbDeviceCOMPort.TabIndex = 11;
      this.tbDeviceCOMPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDeviceID_KeyPress);
      // 
      // tbDeviceID
      // 
      this.tbDeviceID.Location = new System.Drawing.Point(190, 17);
      this.tbDeviceID.Name = "tbDeviceID";
      this.tbDeviceID.Size = new System.Drawing.Size(67, 20);
      this.tbDeviceID.TabIndex = 9;
      this.tbDeviceID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDeviceID_KeyPress);
      // 
      // ofdDatabasePath
      // 
      this.ofdDatabasePath.FileName = "openFileDialog1";
      this.ofdDatabasePath.Filter = "Pliki Firebird (*.FDB)|*.FDB";
      // 
      // tbSourceName
      // 
      this.tbSourceName.Location = new System.Drawing.Point(190, 17);
      this.tbSourceName.Name = "tbSourceName";
      this.tbSourceName.Size = new System.Drawing.Size(208, 20);
      this.tbSourceName.TabIndex = 0;
      // 
      // cmbSourceType
      // 
      this.cmbSourceType.DisplayMember = "SourceTypeName";
      this.cmbSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSourceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbSourceType.FormattingEnabled = true;
      this.cmbSourceType.Location = new System.Drawing.Point(190, 52);
      this.cmbSourceType.Name = "cmbSourceType";
      this.cmbSourceType.Size = new System.Drawing.Size(208, 21);
      this.cmbSourceType.TabIndex = 1;
      this.cmbSourceType.ValueMember = "SourceTypeID";
      this.cmbSourceType.SelectedIndexChanged += new System.EventHandler(this.cmbSourceType_SelectedIndexChanged);
      // 
      // lbIsActive
      // 
      this.lbIsActive.AutoSize = true;
      this.lbIsActive.Location = new System.Drawing.Point(20, 90);
      this.lbIsActive.Name = "lbIsActive";
      this.lbIsActive.Size = new System.Drawing.Size(70, 13);
      this.lbIsActive.TabIndex = 65;
      this.lbIsActive.Text = "Czy aktwyne:";
      // 
      // cbIsActive
      // 
      this.cbIsActive.AutoSize = true;
      this.cbIsActive.Location = new System.Drawing.Point(190, 90);
      this.cbIsActive.Name = "cbIsActive";
      this.cbIsActive.Size = new System.Drawing.Size(15, 14);
      this.cbIsActive.TabIndex = 2;
      this.cbIsActive.UseVisualStyleBackColor = true;
      // 
      // btTestConnection
      // 
      this.btTestConnection.Location = new System.Drawing.Point(438, 50);
      this.btTestConnection.Name = "btTestConnection";
      this.btTestConnection.Size = new System.Drawing.Size(136, 23);
      this.btTestConnection.TabIndex = 10;
      this.btTestConnection.Text = "Testuj połączenie";
      this.btTestConnection.UseVisualStyleBackColor = true;
      this.btTestConnection.Click += new System.EventHandler(this.btTestConnection_Click);
      // 
      // tbDeviceAddressIP
      // 
      this.tbDeviceAddressIP.Location = new System.Drawing.Point(190, 52);
      this.tbDeviceAddressIP.Name = "tbDeviceAddressIP";
      this.tbDeviceAddressIP.Size = new System.Drawing.Size(136, 20);
      this.tbDeviceAddressIP.TabIndex = 10;
      this.tbDeviceAddressIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDeviceAddressIP_KeyPress);
      // 
      // pnCommon
      // 
      this.pnCommon.Controls.Add(this.tbSourceName);
      this.pnCommon.Controls.Add(this.btTestConnection);
      this.pnCommon.Controls.Add(this.cbIsActive);
      this.pnCommon.Controls.Add(lbSourceName);
      this.pnCommon.Controls.Add(this.lbIsActive);
      this.pnCommon.Controls.Add(lbSourceType);
      this.pnCommon.Controls.Add(this.cmbSourceType);
      this.pnCommon.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnCommon.Location = new System.Drawing.Point(0, 0);
      this.pnCommon.Name = "pnCommon";
      this.pnCommon.Size = new System.Drawing.Size(747, 113);
      this.pnCommon.TabIndex = 66;
      // 
      // pnDb
      // 
      this.pnDb.Controls.Add(this.pnDbExt);
      this.pnDb.Controls.Add(this.tbDatabasePath);
      this.pnDb.Controls.Add(lbDatabasePath);
      this.pnDb.Controls.Add(this.btDatabasePath);
      this.pnDb.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnDb.Location = new System.Drawing.Point(0, 113);
      this.pnDb.Name = "pnDb";
      this.pnDb.Size = new System.Drawing.Size(747, 127);
      this.pnDb.TabIndex = 67;
      // 
      // pnDevice
      // 
      this.pnDevice.Controls.Add(this.tbDeviceID);
      this.pnDevice.Controls.Add(lbDeviceID);
      this.pnDevice.Controls.Add(this.tbDeviceCOMPort);
      this.pnDevice.Controls.Add(this.tbDeviceAddressIP);
      this.pnDevice.Controls.Add(lbDeviceCOMPort);
      this.pnDevice.Controls.Add(lbDeviceAddressIP);
      this.pnDevice.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnDevice.Location = new System.Drawing.Point(0, 240);
      this.pnDevice.Name = "pnDevice";
      this.pnDevice.Size = new System.Drawing.Size(747, 124);
      this.pnDevice.TabIndex = 68;
      // 
      // pnDbExt
      // 
      this.pnDbExt.Controls.Add(this.tbServerName);
      this.pnDbExt.Controls.Add(this.lbServerName);
      this.pnDbExt.Controls.Add(this.cbIsRemote);
      this.pnDbExt.Controls.Add(this.lbIsRemote);
      this.pnDbExt.Controls.Add(this.tbDatabaseUserName);
      this.pnDbExt.Controls.Add(lbDatabaseUserName);
      this.pnDbExt.Controls.Add(this.tbDatabasePassword);
      this.pnDbExt.Controls.Add(lbDatabasePassword);
      this.pnDbExt.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnDbExt.Location = new System.Drawing.Point(0, 44);
      this.pnDbExt.Name = "pnDbExt";
      this.pnDbExt.Size = new System.Drawing.Size(747, 83);
      this.pnDbExt.TabIndex = 63;
      // 
      // tbServerName
      // 
      this.tbServerName.Location = new System.Drawing.Point(486, 49);
      this.tbServerName.Name = "tbServerName";
      this.tbServerName.Size = new System.Drawing.Size(174, 20);
      this.tbServerName.TabIndex = 66;
      // 
      // lbServerName
      // 
      this.lbServerName.AutoSize = true;
      this.lbServerName.Location = new System.Drawing.Point(382, 52);
      this.lbServerName.Name = "lbServerName";
      this.lbServerName.Size = new System.Drawing.Size(83, 13);
      this.lbServerName.TabIndex = 70;
      this.lbServerName.Text = "Nazwa serwera:";
      // 
      // cbIsRemote
      // 
      this.cbIsRemote.AutoSize = true;
      this.cbIsRemote.Location = new System.Drawing.Point(487, 18);
      this.cbIsRemote.Name = "cbIsRemote";
      this.cbIsRemote.Size = new System.Drawing.Size(15, 14);
      this.cbIsRemote.TabIndex = 65;
      this.cbIsRemote.UseVisualStyleBackColor = true;
      this.cbIsRemote.CheckedChanged += new System.EventHandler(this.cbIsRemote_CheckedChanged);
      // 
      // lbIsRemote
      // 
      this.lbIsRemote.AutoSize = true;
      this.lbIsRemote.Location = new System.Drawing.Point(382, 17);
      this.lbIsRemote.Name = "lbIsRemote";
      this.lbIsRemote.Size = new System.Drawing.Size(76, 13);
      this.lbIsRemote.TabIndex = 69;
      this.lbIsRemote.Text = "Serwer zdalny:";
      // 
      // tbDatabaseUserName
      // 
      this.tbDatabaseUserName.Location = new System.Drawing.Point(190, 14);
      this.tbDatabaseUserName.Name = "tbDatabaseUserName";
      this.tbDatabaseUserName.Size = new System.Drawing.Size(136, 20);
      this.tbDatabaseUserName.TabIndex = 63;
      // 
      // lbDatabaseUserName
      // 
      lbDatabaseUserName.AutoSize = true;
      lbDatabaseUserName.Location = new System.Drawing.Point(20, 17);
      lbDatabaseUserName.Name = "lbDatabaseUserName";
      lbDatabaseUserName.Size = new System.Drawing.Size(128, 13);
      lbDatabaseUserName.TabIndex = 67;
      lbDatabaseUserName.Text = "Użytkownik bazy danych:";
      // 
      // tbDatabasePassword
      // 
      this.tbDatabasePassword.Location = new System.Drawing.Point(190, 49);
      this.tbDatabasePassword.Name = "tbDatabasePassword";
      this.tbDatabasePassword.PasswordChar = '*';
      this.tbDatabasePassword.Size = new System.Drawing.Size(136, 20);
      this.tbDatabasePassword.TabIndex = 64;
      // 
      // lbDatabasePassword
      // 
      lbDatabasePassword.AutoSize = true;
      lbDatabasePassword.Location = new System.Drawing.Point(20, 52);
      lbDatabasePassword.Name = "lbDatabasePassword";
      lbDatabasePassword.Size = new System.Drawing.Size(102, 13);
      lbDatabasePassword.TabIndex = 68;
      lbDatabasePassword.Text = "Hasło bazy danych:";
      // 
      // UcEditSource
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pnDevice);
      this.Controls.Add(this.pnDb);
      this.Controls.Add(this.pnCommon);
      this.Name = "UcEditSource";
      this.Size = new System.Drawing.Size(747, 511);
      this.pnCommon.ResumeLayout(false);
      this.pnCommon.PerformLayout();
      this.pnDb.ResumeLayout(false);
      this.pnDb.PerformLayout();
      this.pnDevice.ResumeLayout(false);
      this.pnDevice.PerformLayout();
      this.pnDbExt.ResumeLayout(false);
      this.pnDbExt.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Button btDatabasePath;
    private System.Windows.Forms.TextBox tbDatabasePath;
    private System.Windows.Forms.TextBox tbDeviceCOMPort;
    private System.Windows.Forms.TextBox tbDeviceID;
    private System.Windows.Forms.OpenFileDialog ofdDatabasePath;
    private System.Windows.Forms.TextBox tbSourceName;
    private System.Windows.Forms.ComboBox cmbSourceType;
    private System.Windows.Forms.Label lbIsActive;
    private System.Windows.Forms.CheckBox cbIsActive;
    private System.Windows.Forms.Button btTestConnection;
    private System.Windows.Forms.TextBox tbDeviceAddressIP;
    private System.Windows.Forms.Panel pnCommon;
    private System.Windows.Forms.Panel pnDb;
    private System.Windows.Forms.Panel pnDevice;
    private System.Windows.Forms.Panel pnDbExt;
    private System.Windows.Forms.TextBox tbServerName;
    private System.Windows.Forms.Label lbServerName;
    private System.Windows.Forms.CheckBox cbIsRemote;
    private System.Windows.Forms.Label lbIsRemote;
    private System.Windows.Forms.TextBox tbDatabaseUserName;
    private System.Windows.Forms.TextBox tbDatabasePassword;
  }
}
