/*
 * Loads and saves one person code record. LoadObject fills the person combo box and, for a
 * positive id that exists, the code fields. SaveObject builds a PersonCode from the form, checks
 * it and then either updates or inserts it in a new RcpEntities context. The id passed to
 * LoadObject is kept in _personCodeId, and SaveObject uses it to choose between update and insert,
 * so LoadObject has to run first.
 */
using System;
using System.Data.Entity;
using RCPCalc;
using RCPComponents;
using RCPData;
using RCPData.Model;
using RCPUtil;
using System.Globalization;
using System.Linq;

namespace RCP.View
{
    public partial class UcEditPersonCode : EditUserControl
    {
        /// <summary>
        /// Id received by LoadObject; zero or negative means a new record, and SaveObject copies it
        /// into the entity it builds.
        /// </summary>
        private int _personCodeId;

        public UcEditPersonCode()
        {
            this.InitializeComponent();
        }

        public override void LoadObject(int editedObjectId)
        {
            _personCodeId = editedObjectId;

            try
            {
                using (var ent = new RcpEntities(Program.RcpConnString))
                {
                    // The person list is bound before the early returns, so the combo box is
                    // filled for new records too.
                    this.cmbPerson.DataSource = ent.People.OrderBy(p => p.PersonLastName).ThenBy(p => p.PersonFirstName).ToList();

                    if (_personCodeId <= 0)
                        return;

                    var personCode = ent.PersonCodes.FirstOrDefault(p => p.PersonCodeID == _personCodeId);
                    if (personCode == null)
                        return;

                    this.tbPersonCodeID.Text = personCode.PersonCodeID.ToString(CultureInfo.InvariantCulture);
                    this.tbCodeValue.Text = personCode.CodeValue;
                    // Matched against the PersonID value member set in the designer, so the owner
                    // of the code becomes the selected person.
                    this.cmbPerson.SelectedValue = personCode.PersonID;
                }
            }
            catch (Exception ex)
            {
                var fe = new FormError();
                fe.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Fails when the code value is empty or no person is chosen (PersonID 0, which SaveObject
        /// uses when the combo box has no selection).
        /// </summary>
        public bool ValidatePersonCode(PersonCode personCode)
        {
            return personCode.CodeValue != "" && personCode.PersonID != 0;
        }

        public override bool SaveObject()
        {
            var personCode = new PersonCode
                {
                    PersonCodeID = _personCodeId, 
                    CodeValue = this.tbCodeValue.Text, 
                    PersonID = this.cmbPerson.SelectedIndex != -1 ? (int)this.cmbPerson.SelectedValue : 0
                };

            if (!this.ValidatePersonCode(personCode))
            {
                Util.ShowWarning("Nieprawidłowe lub niekompletne dane.");
                return false;
            }

            try
            {
                using (var ent = new RcpEntities(Program.RcpConnString))
                {
                    // An id above zero means an existing row: the new entity is attached and
                    // marked Modified, so every column is written from the form; otherwise it is
                    // inserted.
                    if (personCode.PersonCodeID > 0)
                    {
                        ent.PersonCodes.Attach(personCode);
                        ent.Entry(personCode).State = EntityState.Modified;
                    }
                    else
                    {
                        ent.PersonCodes.Add(personCode);
                        ent.Entry(personCode).State = EntityState.Added;
                    }
                    ent.SaveChanges();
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
    }
}
