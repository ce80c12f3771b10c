/*
 * Edits one Activity record. LoadObject fills the combos and fields from the database. The
 * activity-type handler swaps the unit lists and shows or hides the secondary rate. SaveObject
 * builds an Activity from the controls, validates it, and then inserts or updates it. Each
 * database step opens its own RcpEntities context, and any exception is shown in FormError.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using RCPComponents;
using RCPData.Model;
using RCPUtil;

namespace RCP.View
{
    public partial class UcEditActivity : EditUserControl
    {
        /// <summary>
        /// Set by LoadObject and written into ActivityID by SaveObject, so a value above zero
        /// updates an existing row and any other value inserts a new one.
        /// </summary>
        private int _activityId;

        public UcEditActivity()
        {
            InitializeComponent();
        }

        public override void LoadObject(int editedObjectId)
        {
            _activityId = editedObjectId;
            try
            {
                using (var rcpEntities = new RcpEntities(Program.RcpConnString))
                {
                    // Presence is filtered out of the choices, and ordering by ID fixes which type
                    // appears first.
                    cmbActivityType.DataSource =
                        rcpEntities.ActivityTypes.Where(a => a.ActivityTypeID != (int)ActivityTypes.Presence).OrderBy(a => a.ActivityTypeID).ToList();
                    // Called directly so the unit combos and the secondary group match the
                    // initially selected type, even for a new activity with no record to load.
                    cmbActivityType_SelectedIndexChanged(null, null);

                    if (_activityId <= 0)
                        return;

                    Activity activity = rcpEntities.Activities.FirstOrDefault(a => a.ActivityID == _activityId);

                    if (activity == null)
                        return;

                    tbActivityID.Text = activity.ActivityID.ToString(CultureInfo.InvariantCulture);
                    tbActivityName.Text = activity.ActivityName;
                    // A change of selection raises SelectedIndexChanged, which reloads the unit
                    // lists. This must happen before the unit type is selected, so that unit is
                    // picked from the reloaded list.
                    cmbActivityType.SelectedValue = activity.ActivityTypeID;
                    cmbUnitType.SelectedValue = activity.UnitTypeID;
                    // NumericUpDown throws when the value is below its Minimum of 1, and the catch
                    // below handles that.
                    nudUnitAmount.Value = activity.UnitAmount;
                    // "G" formats in the current culture, which matches the CurrentCulture parse
                    // in SaveObject.
                    tbUnitPrice.Text = activity.UnitPrice.ToString("G");

                    // With no secondary unit type, the secondary fields keep their defaults.
                    if (!activity.SecondaryUnitTypeID.HasValue)
                        return;

                    cmbSecondaryUnitType.SelectedValue = activity.SecondaryUnitTypeID.Value;

                    if (activity.SecondaryUnitAmount.HasValue)
                        nudSecondaryUnitAmount.Value = activity.SecondaryUnitAmount.Value;

                    if (activity.SecondaryUnitPrice.HasValue)
                        tbSecondaryUnitPrice.Text = activity.SecondaryUnitPrice.Value.ToString("G");
                }
            }
            catch (Exception exception)
            {
                var frmError = new FormError();
                frmError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// The name must be non-empty. A Work activity needs both prices to be at least zero. A
        /// null secondary price compares false, so it fails. A Presence activity needs only the
        /// unit price to be at least zero, and every other type fails. Example: Work with prices 10
        /// and -1 returns false.
        /// </summary>
        public bool ValidateActivity(Activity activity)
        {
            return
                activity.ActivityName != "" &&
                (activity.ActivityTypeID == (int)ActivityTypes.Work &&
                 activity.UnitPrice >= 0 &&
                 activity.SecondaryUnitPrice >= 0 ||
                 activity.ActivityTypeID == (int)ActivityTypes.Presence && activity.UnitPrice >= 0);
        }

        public override bool SaveObject()
        {
            var activityTypeId = (int) cmbActivityType.SelectedValue;
            decimal activityPrice;
            // A failed parse turns into a price of -1, which ValidateActivity then rejects. For
            // example, two decimal separators such as "1,2,3" fail to parse.
            var activityPriceCorrect = decimal.TryParse(tbUnitPrice.Text, NumberStyles.Number,
                CultureInfo.CurrentCulture, out activityPrice);
            decimal activityPriceSecondary;
            var activityPriceSecondaryCorrect = decimal.TryParse(tbSecondaryUnitPrice.Text, NumberStyles.Number,
                CultureInfo.CurrentCulture, out activityPriceSecondary);

            // The secondary fields are set only for Work. For any other type they are null.
            var activity = new Activity
            {
                ActivityID = _activityId,
                ActivityName = tbActivityName.Text,
                ActivityTypeID = activityTypeId,
                UnitTypeID = (int) cmbUnitType.SelectedValue,
                UnitAmount = (int) nudUnitAmount.Value,
                UnitPrice = activityPriceCorrect ? activityPrice : -1,
                SecondaryUnitTypeID = activityTypeId == (int)ActivityTypes.Work ? (int) cmbSecondaryUnitType.SelectedValue : new int?(),
                SecondaryUnitAmount = activityTypeId == (int)ActivityTypes.Work ? (int) nudSecondaryUnitAmount.Value : new int?(),
                SecondaryUnitPrice = activityTypeId == (int)ActivityTypes.Work ? activityPriceSecondaryCorrect ? activityPriceSecondary : -1 : new decimal?()
            };
            if (!ValidateActivity(activity))
            {
                Util.ShowWarning("Nieprawidłowe lub niekompletne dane.");
                return false;
            }

            try
            {
                using (var rcpEntities = new RcpEntities(Program.RcpConnString))
                {
                    // An existing id attaches the detached entity and marks it Modified, so
                    // SaveChanges updates that row. A new activity is added as an insert.
                    if (activity.ActivityID > 0)
                    {
                        rcpEntities.Activities.Attach(activity);
                        rcpEntities.Entry(activity).State = System.Data.Entity.EntityState.Modified;
                    }
                    else
                    {
                        rcpEntities.Activities.Add(activity);
                        rcpEntities.Entry(activity).State = System.Data.Entity.EntityState.Added;
                    }
                    rcpEntities.SaveChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                var frmError = new FormError();
                frmError.ShowDialog(exception);
                return false;
            }
        }

        private void cmbActivityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var activityTypeId = (int) cmbActivityType.SelectedValue;
            // The secondary rate is shown only for Work.
            gbSecondaryRate.Visible = activityTypeId == (int)ActivityTypes.Work;

            try
            {
                using (var rcpEntities = new RcpEntities(Program.RcpConnString))
                {
                    // Work offers the Hour and Minute units, and Presence offers only the Presence
                    // unit. Any other type has no case here, so the unit lists keep their previous
                    // contents.
                    switch (activityTypeId)
                    {
                        case (int)ActivityTypes.Work:
                            cmbUnitType.DataSource =
                                rcpEntities.UnitTypes.Where(u => u.UnitTypeID == (int)UnitTypes.Hour || u.UnitTypeID == (int)UnitTypes.Minute)
                                    .OrderBy(u => u.UnitTypeID).ToList();
                            cmbSecondaryUnitType.DataSource =
                                rcpEntities.UnitTypes.Where(u => u.UnitTypeID == (int)UnitTypes.Hour || u.UnitTypeID == (int)UnitTypes.Minute)
                                    .OrderBy(u => u.UnitTypeID).ToList();
                            break;
                        case (int)ActivityTypes.Presence:
                            cmbUnitType.DataSource =
                                rcpEntities.UnitTypes.Where(u => u.UnitTypeID == (int)UnitTypes.Presence).OrderBy(u => u.UnitTypeID).ToList();
                            cmbSecondaryUnitType.DataSource =
                                rcpEntities.UnitTypes.Where(u => u.UnitTypeID == (int)UnitTypes.Presence).OrderBy(u => u.UnitTypeID).ToList();
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                var frmError = new FormError();
                frmError.ShowDialog(exception);
            }
        }

        private void tbPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys such as Backspace, and the current culture's decimal
            // separator get through. char.Parse needs that separator to be a single character.
            // Pasted text does not go through KeyPress.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) ||
                          e.KeyChar == char.Parse(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
        }
    }
}
