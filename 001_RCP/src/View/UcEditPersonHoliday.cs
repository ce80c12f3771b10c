/*
 * Edits one leave period for the person whose ID is given to the constructor. LoadObject fills the
 * leave type combo and the person's name, and for an existing record it also sets the type and the
 * two dates. SaveObject builds a PersonHoliday from the controls, checks the date order, and
 * inserts or updates it by ID in a new context.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using RCPData.Model;
using RCPComponents;
using RCPUtil;

namespace RCP.View
{
    public partial class UcEditPersonHoliday : EditUserControl
    {
        /// <summary>
        /// Set by LoadObject; 0 makes SaveObject insert a new record.
        /// </summary>
        private int _personHolidayId;
        /// <summary>
        /// Fixed at construction; used to look up the name and as the PersonID of the saved record.
        /// </summary>
        private readonly int _personId;

        /// <summary>
        ///     Kontroler komponentu.
        /// </summary>
        public UcEditPersonHoliday(int personId)
        {
            _personId = personId;
            InitializeComponent();
        }

        #region abstract methods

        /// <summary>
        ///     Załadowanie obiektu przekazanego z kontrolera.
        /// </summary>
        /// <param name="editedObjectId">object, id edytowanego obiektu</param>
        public override void LoadObject(int editedObjectId)
        {
            _personHolidayId = editedObjectId;
            try
            {
                using (var dc = new RcpEntities(Program.RcpConnString))
                {
                    // Items carry PersonHolidayTypeID (the combo's value), DayTypeID and
                    // DayTypeName (its display text, from the joined day type), ordered by type
                    // ID.
                    cmbPersonHolidayType.DataSource = dc.PersonHolidayTypes.Include(d => d.DayType).OrderBy(o => o.PersonHolidayTypeID).Select(d => new { d.PersonHolidayTypeID, d.DayTypeID, d.DayType.DayTypeName }).ToList();
                    // A new record preselects the type whose ID is 6.
                    if (_personHolidayId == 0)
                        cmbPersonHolidayType.SelectedValue = 6;
                    var person = dc.People.FirstOrDefault(c => c.PersonID == _personId);
                    if (person != null)
                        tbPersonName.Text = person.PersonName;
                    // For an existing record the stored values replace the defaults; if it is not
                    // found, the controls keep them.
                    if (_personHolidayId > 0)
                    {
                        var personHoliday = dc.PersonHolidays.FirstOrDefault(ph => ph.PersonHolidayID == _personHolidayId);
                        if (personHoliday != null)
                        {
                            cmbPersonHolidayType.SelectedValue = personHoliday.PersonHolidayTypeID;
                            dtpHolidayDateFrom.Value = personHoliday.HolidayStart;
                            dtpHolidayDateTo.Value = personHoliday.HolidayEnd;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the controls keep what was filled before it.
                var frmErr = new FormError();
                frmErr.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Walidacja danych w kontrolerze.
        /// </summary>
        /// <param name="personHoliday">PersonHoliday, obiekt do walidacji</param>
        /// <returns></returns>
        public bool ValidatePersonHoliday(PersonHoliday personHoliday)
        {
            // The end must not precede the start; equal dates, i.e. a one-day leave, pass.
            return personHoliday.HolidayEnd >= personHoliday.HolidayStart;
        }

        /// <summary>
        /// Operacja zapisu obiektu.
        /// </summary>
        /// <returns></returns>
        public override bool SaveObject()
        {
            // The type ID comes from the combo's value, and .Date drops the time of day from both
            // pickers.
            var personHoliday = new PersonHoliday { PersonHolidayID = _personHolidayId, PersonID = _personId, PersonHolidayTypeID = (int)cmbPersonHolidayType.SelectedValue, HolidayStart = dtpHolidayDateFrom.Value.Date, HolidayEnd = dtpHolidayDateTo.Value.Date };
            if (!ValidatePersonHoliday(personHoliday))
            {
                Util.ShowWarning("Nieprawidłowe lub niekompletne dane.");
                return false;
            }
            try
            {
                using (var dc = new RcpEntities(Program.RcpConnString))
                {
                    // A positive ID is attached as Modified, so the stored row takes every column
                    // from this object; otherwise the record is inserted.
                    if (personHoliday.PersonHolidayID > 0)
                    {
                        dc.PersonHolidays.Attach(personHoliday);
                        dc.Entry(personHoliday).State = EntityState.Modified;
                    }
                    else
                    {
                        dc.PersonHolidays.Add(personHoliday);
                        dc.Entry(personHoliday).State = EntityState.Added;
                    }
                    dc.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Shows the error and returns false so the caller knows the save failed.
                var frmErr = new FormError();
                frmErr.ShowDialog(ex);
                return false;
            }
        }
        #endregion
    }
}
