using System.Linq;
using RCPData.Model;
using Xunit;

namespace RCP.Tests
{
    /// <summary>
    /// A database made by DataUtil from nothing holds the schema and the lookup rows, and the
    /// model reads and writes it.
    /// </summary>
    public class DataModelTests
    {
        [Fact]
        public void NewDatabaseStoresPersonWithCode()
        {
            using (var db = new DataTestDatabase())
            {
                var group = new PersonGroup { PersonGroupName = "Biuro", IsDefault = true };
                group.People.Add(new Person { PersonLastName = "Nowak", PersonFirstName = "Anna", PersonCodes = { new PersonCode { CodeValue = "00A1" } } });
                db.Add(group);

                using (var context = db.Open())
                {
                    // Lookup rows the calculator casts to its enums.
                    Assert.Equal(new[] { 4, 5 }, context.CalendarHolidayTypes.OrderBy(t => t.CalendarHolidayTypeID).Select(t => t.DayTypeID).ToArray());
                    Assert.Equal(new[] { 6, 7, 8 }, context.PersonHolidayTypes.Select(t => t.DayTypeID).ToArray());
                    // Lazy loading of navigations, as the calculator reads them.
                    var code = context.PersonCodes.Single(c => c.CodeValue == "00A1");
                    Assert.Equal("Nowak Anna", code.Person.PersonName);
                    Assert.Equal("Biuro", code.Person.PersonGroup.PersonGroupName);
                }
            }
        }

        [Fact]
        public void ReportRowWithoutDelayOrOvertimeShowsThemBlank()
        {
            var row = new WorkTimeDetailReport { ShiftName = "" };

            Assert.Equal(new[] { "", "", "" }, new[] { row.Delay, row.Overtime, row.OvertimeWeekend });
        }
    }
}
