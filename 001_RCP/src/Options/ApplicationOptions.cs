/*
 * Builds the program's option tree with default values, and writes it to or reads it from an XML
 * file at OptionFilePath. SetDefault fills four groups, each a child OptionSet holding named
 * options, and each list option holds the Index of its selected child as its Value. The
 * constructor runs SetDefault, so Load only overwrites values of groups and options the defaults
 * already define; anything else in the file is ignored, and anything absent keeps its default.
 * Save writes the same two levels back, so list choices are stored as indexes, not as texts.
 */
using System.IO;
using System.Xml;
using RCP.Resources;
using RCPUtil;
using AppOption = RCPUtil.Util.AppOption;
using OptionType = RCPUtil.Util.OptionType;

namespace RCP.Options
{
    public class ApplicationOptions : OptionSet
    {
        public string OptionFilePath { get; set; }

        public ApplicationOptions()
            : base(null, "Options", "Opcje", OptionType.OtString)
        {
            SetDefault();
        }

        public void SetDefault()
        {
            // Clearing first lets SetDefault be called again to reset all values; without it the
            // AddOption calls would hit existing keys and Dictionary.Add would throw.
            OptionList.Clear();

            //Ogólne
            OptionSet os1 = AddOption(AppOption.General, "");
            os1.AddOption(AppOption.PersonShowDetails, "true");
            os1.AddOption(AppOption.PersonGroupShowDetails, "true");
            os1.AddOption(AppOption.Paging, "false");
            // For a list option the value is a child's Index: children get "0", "1", "2" in the
            // order added, so "0" here starts at PageSize20 until the loop below picks another.
            OptionSet osPageSize = os1.AddOption(AppOption.PageSize, OptionType.OtListItem, "0");
            osPageSize.AddOption(AppOption.PageSize20);
            osPageSize.AddOption(AppOption.PageSize50);
            osPageSize.AddOption(AppOption.PageSize100);
            // Selects the child that shows Util.DefPageSize.
            foreach (var os in osPageSize.OptionList)
                if (os.Value.Value == Util.DefPageSize.ToString()) osPageSize.Value = os.Value.Index;
            os1.AddOption(AppOption.ExportFilePath, Path.Combine(Res.AppFolder, "Export"));
            os1.AddOption(AppOption.ReportPath, Path.Combine(Res.AppFolder, "Reports"));
            // "2" selects the third child, SearchModeSearch: the list is filled when first shown.
            OptionSet osSearchMode = os1.AddOption(AppOption.SearchMode, OptionType.OtListItem, "2");
            osSearchMode.AddOption(AppOption.SearchModeNone);
            osSearchMode.AddOption(AppOption.SearchModeShowFilter);
            osSearchMode.AddOption(AppOption.SearchModeSearch);
            // "0" selects the first child, so LanguagePl is the default language, and
            // DateFormatYmd below is the default date format.
            OptionSet osLanguage = os1.AddOption(AppOption.Language, OptionType.OtListItem, "0");
            osLanguage.AddOption(AppOption.LanguagePl);
            osLanguage.AddOption(AppOption.LanguageEn);
            OptionSet osDateFormat = os1.AddOption(AppOption.DateFormat, OptionType.OtListItem, "0");
            osDateFormat.AddOption(AppOption.DateFormatYmd);
            osDateFormat.AddOption(AppOption.DateFormatDmy);
            osDateFormat.AddOption(AppOption.DateFormatDm);
            os1.AddOption(AppOption.GroupedReport, "false");

            //Baza danych
            OptionSet os2 = AddOption(AppOption.Database, "");
            os2.AddOption(AppOption.DatabasePath, Path.Combine(Res.DataFolder, Res.DataFile));
            os2.AddOption(AppOption.DatabaseTimeout, "300");
            os2.AddOption(AppOption.DatabaseUser, "");
            os2.AddOption(AppOption.DatabasePassword, "");
            os2.AddOption(AppOption.DatabaseBackupPath, Path.Combine(Res.AppFolder, Res.BackupFolder));

            //Zdarzenia
            OptionSet os3 = AddOption(AppOption.Event, "");
            os3.AddOption(AppOption.DefaultGroupName, "Domyślna grupa");
            os3.AddOption(AppOption.DefaultPersonFirstName, "Nieznane");
            os3.AddOption(AppOption.WorkTimeShowDetails, "true");
            os3.AddOption(AppOption.WorkTimeCalcMulti, "false");
            os3.AddOption(AppOption.AutoImport, "false");
            os3.AddOption(AppOption.AutoImportFreq, "60");

            //Rejestracja
            OptionSet os4 = AddOption(AppOption.Registration, "");
            os4.AddOption(AppOption.CompanyNip, "");
            os4.AddOption(AppOption.RegistrationKey, "");
            os4.AddOption(AppOption.CompanyName, "");
            os4.AddOption(AppOption.CompanyAddress, "");
            os4.AddOption(AppOption.CompanyPostCode, "");
            os4.AddOption(AppOption.CompanyCity, "");
            os4.AddOption(AppOption.CompanyEmail, "");
            os4.AddOption(AppOption.CompanyPhone, "");
        }

        /// <summary>
        /// OptionFilePath must name an existing file or FileNotFoundException is thrown; the
        /// defaults set by the constructor must already be in place, because they decide which
        /// values are read.
        /// </summary>
        public void Load()
        {
            if (!File.Exists(OptionFilePath)) throw new FileNotFoundException();

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(OptionFilePath);

            XmlElement xmlElement = xmlDoc.DocumentElement;
            if (xmlElement == null) return;

            foreach (XmlElement xe in xmlElement)
            {
                // Element names are not checked; only the Name attribute matters, and GetAttribute
                // returns an empty string when it is absent, which matches no group.
                string name = xe.GetAttribute("Name");
                if (OptionList.ContainsKey(name))
                {
                    foreach (XmlElement xei in xe)
                    {
                        string namei = xei.GetAttribute("Name");
                        if (OptionList[name].OptionList.ContainsKey(namei))
                        {
                            // A missing Value attribute gives an empty string, which replaces the
                            // default; a bool option, for example, then reads as false through
                            // GetValueBool.
                            OptionList[name].OptionList[namei].Value = xei.GetAttribute("Value");
                        }
                    }
                }
            }
        }

        public void Save()
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement root = xmlDoc.CreateElement(Name);
            root.SetAttribute("Text", DisplayName);
            xmlDoc.AppendChild(root);

            // The declaration's encoding is set to UTF-8 to match the StreamWriter used below, so
            // the file header agrees with the bytes written.
            Util.GetOrCreateXmlDeclaration(xmlDoc).Encoding = System.Text.Encoding.UTF8.WebName;

            foreach (var os in OptionList)
            {
                if (os.Value == null) continue;

                var xmlElementOS = (XmlElement) root.AppendChild(xmlDoc.CreateElement("OptionSet"));
                xmlElementOS.SetAttribute("Name", os.Key);
                // Only the second level is written: children of list options such as PageSize20
                // are never stored and come back from SetDefault.
                foreach (var xe in os.Value.OptionList)
                {
                    if (xe.Value == null) continue;

                    var xmlElementOption = (XmlElement) xmlElementOS.AppendChild(xmlDoc.CreateElement("Option"));
                    xmlElementOption.SetAttribute("Name", xe.Key);
                    xmlElementOption.SetAttribute("Value", xe.Value.Value);
                }
            }

            // A missing folder is created first, so a first save to a new location can open the
            // file.
            string dirName = Path.GetDirectoryName(OptionFilePath);
            if (dirName != null && !Directory.Exists(dirName))
            {
                Directory.CreateDirectory(dirName);
            }

            // Passing false overwrites any existing file rather than appending to it.
            using (TextWriter sw = new StreamWriter(OptionFilePath, false, System.Text.Encoding.UTF8))
            {
                xmlDoc.Save(sw);
            }
        }
    }
}
