/*
 * Checks ApplicationOptions: the default tree has an entry for each option the views read, the
 * page-size option resolves to Util.DefPageSize, values written by Save come back through Load of
 * the same file, and a date option with an empty value leaves a picker's date unchanged.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RCP.Options;
using RCPUtil;
using Xunit;
using AppOption = RCPUtil.Util.AppOption;

namespace RCP.Tests
{
    /// <summary>
    /// The default option tree answers every option the views read, and its values survive a Save
    /// and a Load of options.xml.
    /// </summary>
    public class OptionsTests
    {
        [Fact]
        public void DefaultsAnswerEveryOptionTheViewsRead()
        {
            var options = new ApplicationOptions();
            var asked = new[]
            {
                AppOption.Paging, AppOption.PageSize, AppOption.PersonShowDetails, AppOption.PersonGroupShowDetails,
                AppOption.SearchMode, AppOption.ExportFilePath, AppOption.ReportPath, AppOption.GroupedReport,
                AppOption.WorkTimeShowDetails, AppOption.WorkTimeCalcMulti, AppOption.DefaultGroupName,
                AppOption.DefaultPersonFirstName, AppOption.DatabasePath
            };

            // A missing option shows as null from FindOption, and DoesNotContain then fails naming
            // it.
            Assert.DoesNotContain(asked, o => options.FindOption(o) == null);
            // The people view reads the page size as the text of the child whose Index is the value.
            var pageSize = options.FindOption(AppOption.PageSize);
            // Example: if the option's Value is "2", the child whose Index is "2" must print as
            // the default page size.
            Assert.Equal(Util.DefPageSize.ToString(), pageSize.OptionList.First(x => x.Value.Index == pageSize.Value).Value.ToString());
        }

        [Fact]
        public void SavedValuesAreLoadedBack()
        {
            // The random folder in the path is not created here; Save is expected to create it,
            // and finally removes it.
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "options.xml");
            try
            {
                var saved = new ApplicationOptions { OptionFilePath = file };
                // Values are stored as strings; "true" is read back as a bool through GetValueBool
                // after the reload.
                saved.FindOption(AppOption.Paging).Value = "true";
                saved.FindOption(AppOption.SearchMode).Value = "1";
                saved.FindOption(AppOption.DefaultGroupName).Value = "Magazyn";
                saved.Save();

                var loaded = new ApplicationOptions { OptionFilePath = file };
                loaded.Load();

                Assert.True(loaded.FindOption(AppOption.Paging).GetValueBool());
                Assert.Equal("1", loaded.FindOption(AppOption.SearchMode).Value);
                Assert.Equal("Magazyn", loaded.FindOption(AppOption.DefaultGroupName).Value);
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }

        [Fact]
        public void DateOptionWithoutADateLeavesThePickersOwnDate()
        {
            // Adds a date-time child under the Event option with an empty value.
            var option = new ApplicationOptions().FindOption(AppOption.Event).AddOption(AppOption.General, Util.OptionType.OtDateTime, "");
            using (var label = new Label())
            using (var picker = new DateTimePicker())
            {
                // The picker's own date before binding, compared with its date afterwards.
                var date = picker.Value;
                OptionSet.SetOptionControl(label, picker, option);
                Assert.Equal(date, picker.Value);
            }
        }
    }
}
