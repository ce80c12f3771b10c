/*
 * Edits one data source record. LoadObject fills the source-type list and, for an existing id, the
 * fields from the database. The type combo's change handler shows the panels and sets the file
 * filter for the chosen type. SaveObject and the connection test both build a Source from the
 * controls through GetSourceData. SaveObject then validates that Source and inserts or updates it.
 * _sourceId is set only by LoadObject, and it decides between insert and update, so LoadObject
 * must run before SaveObject.
 */
using System;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RCPCommunication;
using RCPData;
using RCPData.Import;
using RCPData.Model;
using RCPUtil;
using SourceTypes = RCPData.SourceTypes;

namespace RCP.View
{
  public partial class UcEditSource : RCPComponents.EditUserControl
  {
    /// <summary>
    /// Id of the edited record, copied into every Source built by GetSourceData; zero or negative
    /// means a new record.
    /// </summary>
    private int _sourceId;


    public UcEditSource()
    {
      InitializeComponent();
    }

    public override void LoadObject(int editedObjectId)
    {
      _sourceId = editedObjectId;

      try
      {
        using (var ctx = new RcpEntities(Program.RcpConnString))
        {
          // The combo offers only these four types. The fields are filled after this list is
          // bound, because a selection change runs cmbSourceType_SelectedIndexChanged, which
          // clears the device and database fields and unchecks IsActive.
          cmbSourceType.DataSource =
            ctx.SourceTypes.Where(x => x.SourceTypeID == (int)SourceTypes.ProxNetDb || x.SourceTypeID == (int)SourceTypes.Oc500Db
                                       || x.SourceTypeID == (int)SourceTypes.Oc500Lan || x.SourceTypeID == (int)SourceTypes.VerdeDb).ToList();

          // A new source keeps blank fields, with IsActive checked after binding has reset it.
          if (_sourceId <= 0)
          {
            cbIsActive.Checked = true;
            return;
          }

          var source = ctx.Sources.FirstOrDefault(s => s.SourceID == _sourceId);
          if (source == null) return;

          tbSourceName.Text = source.SourceName;
          // The type is selected before the device and database fields are filled, so the clearing
          // done by the change handler does not wipe the loaded values.
          cmbSourceType.SelectedValue = source.SourceTypeID;
          tbDeviceID.Text = source.DeviceID.ToString();
          tbDeviceCOMPort.Text = source.DeviceCOMPort;
          cbIsActive.Checked = source.IsActive;
          tbDeviceAddressIP.Text = source.DeviceAddressIP;
          tbDatabasePath.Text = source.DatabasePath;
          tbDatabaseUserName.Text = source.DatabaseUserName;
          tbDatabasePassword.Text = source.DatabasePassword;
          cbIsRemote.Checked = source.IsRemote;
          tbServerName.Text = source.ServerName;
        }
      }
      catch (Exception ex)
      {
        // On failure the form keeps whatever was already filled before the exception.
        var fe = new FormError();
        fe.ShowDialog(ex);
      }
    }

    private static bool ValidateSource(Source source)
    {
      var ip = Util.ValidIpAddress(source.DeviceAddressIP);

      return 
        //czy podano nazwe zrodla danych dla wszystkich typow
        source.SourceName != "" &&
        (
          //sprawdz czy dla wybranego typu podano sciezke do bazy
          ((source.SourceTypeID == (int)SourceTypes.ProxNetDb ||
            source.SourceTypeID == (int)SourceTypes.Oc500Db ||
            source.SourceTypeID == (int)SourceTypes.VerdeDb)
           && source.DatabasePath != "") ||
          //sprawdz czy wprowadzono adres IP dla czytnika TCP/IP AC
          (source.SourceTypeID == (int)SourceTypes.Oc500Lan && ip && source.DeviceID != null) ||
          //sprawdz czy wprowadzono nr portu dla czytnika RS232 AC
          (source.SourceTypeID == (int)SourceTypes.Oc500Usb && source.DeviceCOMPort != "" && source.DeviceID != null)
        ) &&
        source.SourceTypeID != (int)SourceTypes.Unknown;
    }

    public override bool SaveObject()
    {
      //pobierz dane
      var source = GetSourceData();

      //sprawdzenie danych
      if (!ValidateSource(source))
      {
        Util.ShowWarning("Nieprawidłowe lub niekompletne dane.");
        return false;
      }

      //zapisz dane
      try
      {
        using (var ctx = new RcpEntities(Program.RcpConnString))
        {
          // An existing record is attached and marked Modified, so every column is overwritten
          // with the form's values, including fields hidden for this type.
          if (source.SourceID > 0)
          {
            ctx.Sources.Attach(source);
            ctx.Entry(source).State = EntityState.Modified;
          }
          else
          {
            ctx.Sources.Add(source);
            ctx.Entry(source).State = EntityState.Added;
          }

          ctx.SaveChanges();
          return true;
        }
      }
      catch (Exception ex)
      {
        var fe = new FormError();
        fe.ShowDialog(ex);
        return false;
      }
    }

    private Source GetSourceData()
    {
      var deviceId = -1;
      // With no selection the type is 0. A device number is parsed only for type ids in the
      // numeric range from Oc500Lan to Oc500Usb. A failed TryParse leaves 0 in deviceId, so it is
      // reset to -1, which becomes null. Other types always get null.
      var sourceType = cmbSourceType.SelectedIndex != -1 ? (int)cmbSourceType.SelectedValue : 0;
      if (sourceType >= (int)SourceTypes.Oc500Lan && sourceType <= (int)SourceTypes.Oc500Usb &&
          !Int32.TryParse(tbDeviceID.Text, out deviceId))
        deviceId = -1;

      return new Source
      {
        SourceID = _sourceId,
        SourceName = tbSourceName.Text,
        SourceTypeID = sourceType,
        DeviceID = deviceId < 0 ? (int?)null : deviceId,
        DeviceCOMPort = tbDeviceCOMPort.Text,
        IsActive = cbIsActive.Checked,
        DeviceAddressIP = tbDeviceAddressIP.Text.Replace(',', '.'),
        DatabasePath = tbDatabasePath.Text,
        DatabaseUserName = tbDatabaseUserName.Text,
        DatabasePassword = tbDatabasePassword.Text,
        IsRemote = cbIsRemote.Checked,
        ServerName = tbServerName.Text
      };
    }


    /// <summary>
    /// Accepts only digits and control keys such as Backspace; the COM port box uses the same
    /// handler.
    /// </summary>
    private void tbDeviceID_KeyPress(object sender, KeyPressEventArgs e)
    {
      e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
    }

    private void btDatabasePath_Click(object sender, EventArgs e)
    {
      if (ofdDatabasePath.ShowDialog(this) == DialogResult.OK)
        tbDatabasePath.Text = ofdDatabasePath.FileName;
    }

    private void cmbSourceType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Every type change resets the device number to empty for the Oc500Db and ProxNetDb types
      // and to "0" for the reader types. It also unchecks IsActive and clears the type-specific
      // fields.
      var sourceTypeId = (int)cmbSourceType.SelectedValue;
      if (sourceTypeId == (int)SourceTypes.Oc500Db ||
          sourceTypeId == (int)SourceTypes.ProxNetDb)
        tbDeviceID.Clear();
      else if (sourceTypeId == (int)SourceTypes.Oc500Lan ||
               sourceTypeId == (int)SourceTypes.Oc500Usb)
        tbDeviceID.Text = "0";

      cbIsActive.Checked = false;
      tbDeviceAddressIP.Clear();
      tbDeviceCOMPort.Clear();
      tbDatabasePath.Clear();
      tbDatabaseUserName.Clear();
      tbDatabasePassword.Clear();

      switch (sourceTypeId)
      {
        case (int)SourceTypes.ProxNetDb:
          pnDb.Show();
          pnDbExt.Show();
          pnDevice.Hide();
          ofdDatabasePath.Filter = "Pliki Firebird (*.fdb)|*.fdb";
          break;
        case (int)SourceTypes.Oc500Db:
          pnDb.Show();
          pnDbExt.Show();
          pnDevice.Hide();
          ofdDatabasePath.Filter = "Pliki MS Access (*.mdb;*.accdb)|*.mdb;*.accdb";
          break;
        case (int)SourceTypes.VerdeDb:
          pnDb.Show();
          pnDbExt.Hide();
          pnDevice.Hide();
          ofdDatabasePath.Filter = "Pliki SQLite (*.sqlite)|*.sqlite";
          break;
        case (int)SourceTypes.Oc500Lan:
        case (int)SourceTypes.Oc500Usb:
          pnDb.Hide();
          pnDevice.Show();
          // The box not used by the chosen reader becomes read-only: the IP box for Oc500Usb, the
          // COM port box for Oc500Lan.
          tbDeviceAddressIP.ReadOnly = (sourceTypeId == (int)SourceTypes.Oc500Usb);
          tbDeviceCOMPort.ReadOnly = (sourceTypeId == (int)SourceTypes.Oc500Lan);
          break;
        default:
          pnDb.Hide();
          pnDevice.Hide();
          break;
      }
    }

    private void btTestConnection_Click(object sender, EventArgs e)
    {
      const bool ok = true;

      var source = GetSourceData();
      // Types without a case below, such as Oc500Usb, leave result false and report a failed
      // connection.
      var result = false;

      Program.MainForm.Cursor = Cursors.WaitCursor;
      try
      {
        switch (source.SourceTypeID)
        {
          case (int)SourceTypes.Oc500Lan:
            if (source.DeviceID != null)
              result = Oc500.TestConnection((int)source.DeviceID, source.DeviceAddressIP);
            break;
          case (int)SourceTypes.Oc500Db:
            result = Oc500DbData.TestConnection(source.DatabasePath);
            break;
          case (int)SourceTypes.VerdeDb:
            result = VerdeDbData.TestConnection(source.DatabasePath);
            break;
          case (int)SourceTypes.ProxNetDb:
            result = ProxNetDbData.TestConnection(source.DatabasePath, source.DatabaseUserName,
              source.DatabasePassword, source.IsRemote, source.ServerName);
            break;
        }
      }
      catch (Exception ex)
      {
        var fe = new FormError();
        fe.ShowDialog(ex);
      }
      finally
      {
        // The wait cursor is restored even when a test throws. An exception leaves result false,
        // so the failure message follows the error dialog.
        Program.MainForm.Cursor = Cursors.Default;
      }

      if (result)
      {
        if (result == ok)
          Util.ShowInfo("Połączenie OK");
      }
      else
        Util.ShowError("Nieudane połączenie");
    }

    private void tbDeviceAddressIP_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Accepts digits, control keys and the dot; a typed comma is rejected.
      e.Handled = !Char.IsDigit(e.KeyChar) &&
                  !Char.IsControl(e.KeyChar) &&
                  !Regex.IsMatch(e.KeyChar.ToString(CultureInfo.InvariantCulture), @"^[.]");
    }

    private void cbIsRemote_CheckedChanged(object sender, EventArgs e)
    {
      // The server name is editable only while the remote checkbox is checked.
      tbServerName.Enabled = cbIsRemote.Checked;
    }
  }
}
