using System.IO;
using System.Xml;
using RCP.Resources;
using RCPUtil;
using AppOption = RCPUtil.Util.AppOption;
using OptionType = RCPUtil.Util.OptionType;

namespace RCP.Options
{
    /// <summary>
    /// Root of a two-level option tree: groups under it, options under each group. Save writes and
    /// Load reads exactly that shape as XML.
    /// </summary>
    public class ApplicationOptions : OptionSet
    {
        public string OptionFilePath { get; set; }

        public ApplicationOptions()
            : base(null, "Options", "Opcje", OptionType.Property)
        {
            SetDefault();
        }

        /// <summary>
        /// Rebuilds the whole tree. Call it before Load so options missing from the file keep these
        /// defaults. A container's value is the index, as text, of its selected child.
        /// </summary>
        public void SetDefault()
        {
            OptionList.Clear();

            //Formularz
            OptionSet os1 = AddOption(AppOption.Form, "");
            os1.AddOption(AppOption.FormRemember, "true");
            os1.AddOption(AppOption.FormReadOnly, "true");
            os1.AddOption(AppOption.FormFullRecordInData, "true");
            // "2" selects the third child, FormDoMonthNotWorkingDay.
            OptionSet os2 = os1.AddOption(AppOption.FormDoMonthInData, OptionType.Container, "2");
            os2.AddOption(AppOption.FormDoMonthAll);
            os2.AddOption(AppOption.FormDoMonthWorkingDay);
            os2.AddOption(AppOption.FormDoMonthNotWorkingDay);
            os1.AddOption(AppOption.FormHourClear, Res.AppFolder);
            os1.AddOption(AppOption.FormHourNewColorTransferBack, Res.AppFolder);
            os1.AddOption(AppOption.FormHourNewColorTransferToDiff, OptionType.Container, "0").AddOption(AppOption.FormHourNewColorTransferToDiffYes);
            OptionSet osSource = os1.AddOption(AppOption.FormDateSource, OptionType.Container, "2");
            osSource.AddOption(AppOption.FormDateSourceConfigSet);
            osSource.AddOption(AppOption.FormDateSourceClear);
            osSource.AddOption(AppOption.FormDateSourceBackFromClear);
            os1.AddOption(AppOption.FormHourAdd, OptionType.Container, "0").AddOption(AppOption.FormHourAddYes);
            os1.AddOption(AppOption.FormDaysEditInTimeGridDisable, "false");

            //Baza danych
            OptionSet os3 = AddOption(AppOption.Database, "");
            os3.AddOption(AppOption.DBMDF, Path.Combine(Res.DataFolder, "MyTime.mdf"));
            os3.AddOption(AppOption.DBConnectTimeout, "300");
            os3.AddOption(AppOption.DBCreateId, "");
            os3.AddOption(AppOption.DBUpdateId, "");
            os3.AddOption(AppOption.BackupFolder, Path.Combine(Res.DataFolder, "Backup"));

            //Użytkownik
            OptionSet os4 = AddOption(AppOption.User, "");
            os4.AddOption(AppOption.UserGroupIdName, "Domyślna grupa");
            os4.AddOption(AppOption.UserGroupCode, "-");
            os4.AddOption(AppOption.UserGroupDefault, "false");
            os4.AddOption(AppOption.Login2014, "false");

            //Używane w aplikacjach
            OptionSet os5 = AddOption(AppOption.Use, "");
            os5.AddOption(AppOption.UseAddress, "");
            os5.AddOption(AppOption.UseCode1, "");
            os5.AddOption(AppOption.UseEmail, "");
            os5.AddOption(AppOption.UseSms, "");
            os5.AddOption(AppOption.UseRpcCode, "");
            os5.AddOption(AppOption.UseRpcDeclaration, "");
            os5.AddOption(AppOption.UseRpcFile, "");
            os5.AddOption(AppOption.UseChat, "");
        }

        /// <summary>
        /// Copies values only for group and option names already in the tree. Unknown names are
        /// skipped, and children of containers are never read.
        /// </summary>
        public void Load()
        {
            if (!File.Exists(OptionFilePath)) throw new FileNotFoundException();

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(OptionFilePath);

            XmlElement xmlElement = xmlDoc.DocumentElement;
            if (xmlElement == null) return;

            // Each child node is cast to XmlElement, so the file must hold only element children.
            // A comment or text node here throws.
            foreach (XmlElement xe in xmlElement)
            {
                string name = xe.GetAttribute("Name");
                if (OptionList.ContainsKey(name))
                {
                    foreach (XmlElement xei in xe)
                    {
                        string namei = xei.GetAttribute("Name");
                        if (OptionList[name].OptionList.ContainsKey(namei))
                        {
                            // A missing Value attribute yields an empty string, not the default.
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

            // Declares utf-8 so the header matches the StreamWriter encoding used below.
            Util.GetOrCreateXmlDeclaration(xmlDoc).Encoding = System.Text.Encoding.UTF8.WebName;

            foreach (var os in OptionList)
            {
                if (os.Value == null) continue;

                var xmlElementOS = (XmlElement) root.AppendChild(xmlDoc.CreateElement("OptionSet"));
                xmlElementOS.SetAttribute("Name", os.Key);
                foreach (var xe in os.Value.OptionList)
                {
                    if (xe.Value == null) continue;

                    var xmlElementOption = (XmlElement) xmlElementOS.AppendChild(xmlDoc.CreateElement("Option"));
                    xmlElementOption.SetAttribute("Name", xe.Key);
                    xmlElementOption.SetAttribute("Value", xe.Value.Value);
                }
            }

            string dirName = Path.GetDirectoryName(OptionFilePath);
            // Creates the folder on first save. GetDirectoryName gives null for a root path.
            if (dirName != null && !Directory.Exists(dirName))
            {
                Directory.CreateDirectory(dirName);
            }

            // false overwrites any existing file rather than appending.
            using (TextWriter sw = new StreamWriter(OptionFilePath, false, System.Text.Encoding.UTF8))
            {
                xmlDoc.Save(sw);
            }
        }
    }
}
