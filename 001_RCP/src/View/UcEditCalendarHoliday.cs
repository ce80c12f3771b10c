/*
 * Edits one holiday entry of the calendar chosen by the caller: LoadObject fills the holiday-type
 * list and the calendar name and, for an existing entry, copies its stored values into the fields,
 * and SaveObject builds a CalendarHoliday from those fields and inserts or updates it. LoadObject
 * has to run first, because it fills the list that SaveObject reads its selection from and records
 * the id that decides between insert and update. Database errors in either step go to a FormError
 * dialog instead of propagating.
 */
using System;
using System.Data.Entity;
using System.Linq;
using RCPComponents;
using RCPData.Model;
using RCPUtil;

namespace RCP.View
{
    public partial class UcEditCalendarHoliday : EditUserControl
    {
        /// <summary>
        /// Set by LoadObject; 0 or less means a new entry, so SaveObject inserts rather than
        /// updates.
        /// </summary>
        private int _calendarHolidayId;
        private readonly int _calendarId;

        /// <summary>
        ///     Kontroler komponentu.
        /// </summary>
        public UcEditCalendarHoliday(int calendarId)
        {
            _calendarId = calendarId;
            InitializeComponent();
        }

        #region abstract methods

        /// <summary>
        ///     Załadowanie obiektu przekazanego z kontrolera.
        /// </summary>
        /// <param name="editedObjectId">object, id edytowanego obiektu</param>
        public override void LoadObject(int editedObjectId)
        {
            _calendarHolidayId = editedObjectId;
            try
            {
                using (var dc = new RcpEntities(Program.RcpConnString))
                {
                    // The list must be bound before SelectedValue is set below, because the
                    // designer's ValueMember CalendarHolidayTypeID is what SelectedValue is
                    // matched against.
                    cmbCalendarHolidayType.DataSource = dc.CalendarHolidayTypes.Include(d => d.DayType).OrderBy(o => o.CalendarHolidayTypeID).Select(d => new { d.CalendarHolidayTypeID, d.DayTypeID, d.DayType.DayTypeName }).ToList();
                    var calendar = dc.Calendars.FirstOrDefault(c => c.CalendarID == _calendarId);
                    if (calendar != null)
                        tbCalendarName.Text = calendar.CalendarName;
                    // For a new entry the fields keep their designer defaults: the active box
                    // checked and the picker's initial date.
                    if (_calendarHolidayId > 0)
                    {
                        var calendarHoliday = dc.CalendarHolidays.FirstOrDefault(ch => ch.CalendarHolidayID == _calendarHolidayId);
                        if (calendarHoliday != null)
                        {
                            cmbCalendarHolidayType.SelectedValue = calendarHoliday.CalendarHolidayTypeID;
                            dtpHolidayDate.Value = calendarHoliday.HolidayDate;
                            tbHolidayName.Text = calendarHoliday.HolidayName;
                            cbIsActive.Checked = calendarHoliday.IsActive;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var frmErr = new FormError();
                frmErr.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Walidacja danych w kontrolerze.
        /// </summary>
        /// <param name="calendarHoliday">CalendarHoliday, obiekt do walidacji</param>
        /// <returns></returns>
        public bool ValidateCalendarHoliday(CalendarHoliday calendarHoliday)
        {
            // Only an exactly empty name is rejected.
            return calendarHoliday.HolidayName != "";
        }

        /// <summary>
        /// Operacja zapisu obiektu.
        /// </summary>
        /// <returns></returns>
        public override bool SaveObject()
        {
            // Only the date part is kept, so a picker value of 14:35 on a day is stored as
            // midnight of that day.
            var calendarHoliday = new CalendarHoliday { CalendarHolidayID = _calendarHolidayId, CalendarID = _calendarId, CalendarHolidayTypeID = (int)cmbCalendarHolidayType.SelectedValue, HolidayDate = dtpHolidayDate.Value.Date, HolidayName = tbHolidayName.Text, IsActive = cbIsActive.Checked };
            if (!ValidateCalendarHoliday(calendarHoliday))
            {
                Util.ShowWarning("Nieprawidłowe lub niekompletne dane.");
                return false;
            }
            try
            {
                using (var dc = new RcpEntities(Program.RcpConnString))
                {
                    // An existing entry is attached as Modified, so SaveChanges writes every
                    // column from the fields and does not first read the row.
                    if (calendarHoliday.CalendarHolidayID > 0)
                    {
                        dc.CalendarHolidays.Attach(calendarHoliday);
                        dc.Entry(calendarHoliday).State = EntityState.Modified;
                    }
                    else
                    {
                        dc.CalendarHolidays.Add(calendarHoliday);
                        dc.Entry(calendarHoliday).State = EntityState.Added;
                    }
                    dc.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                var frmErr = new FormError();
                frmErr.ShowDialog(ex);
                // False tells the caller nothing was saved, the same as a validation failure.
                return false;
            }
        }
        #endregion
    }
}
