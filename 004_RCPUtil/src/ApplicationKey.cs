/*
 * Manages licence keys tied to a company tax number, and a list of them kept in an XML file.
 * Generate encodes KeyType and the days left until ExpireDate into an SKGL key. The key is signed
 * with a secret phrase that Crypt.GetSecretPhase builds from CompanyNip. Generate then calls
 * Validate on that key, so the type and dates decoded from the key replace the values that were
 * set. IsOk and GetInfo read the properties Validate fills. ApplicationKeys loads and saves either
 * three attributes per key (Load/Save) or seven (LoadExt/SaveExt), and loading never validates the
 * keys.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using SKGL;

namespace RCPUtil
{
    public class ApplicationKey
    {
        /// <summary>
        /// SKGL objects from the latest Generate or Validate call; each call builds fresh ones, so
        /// nothing is carried over between calls through them.
        /// </summary>
        private SerialKeyConfiguration _configuration;
        private Generate _generator;
        private Validate _validator;

        /// <summary>
        /// A new key defaults to Trial expiring today, so calling Generate without setting
        /// ExpireDate encodes zero days.
        /// </summary>
        public ApplicationKey()
        {
            KeyType = Crypt.AppKeyType.Trial;
            ExpireDate = DateTime.Today;
        }

        public string CompanyName { get; set; }
        public string CompanyNip { get; set; }
        public string DocumentNo { get; set; }
        public string Email { get; set; }
        public string Key { get; set; }
        public DateTime CreationDate { get; set; }
        public Crypt.AppKeyType KeyType { get; set; }
        /// <summary>
        /// Looks the label up by the enum's int value; a KeyType outside 0 and 1, which LoadExt's
        /// int cast can produce, throws KeyNotFoundException.
        /// </summary>
        public string KeyTypeName => Crypt.AppKeyTypeDict[(int) KeyType];
        public bool IsValid { get; set; }
        public bool IsExpired { get; set; }
        public DateTime ExpireDate { get; set; }

        /// <summary>
        /// True only for a valid key that is Full, or Trial and not expired; for example a valid
        /// Trial with IsExpired true gives false, while a Full key ignores expiry.
        /// </summary>
        public bool IsOk
        {
            get 
            {
                var retValue = IsValid;
                if (retValue)
                {
                    retValue = KeyType == Crypt.AppKeyType.Full || (KeyType == Crypt.AppKeyType.Trial && !IsExpired);
                }
                return retValue;
            }
        }

        /// <summary>
        /// CompanyNip must be non-null, because GetSecretPhase reads its Length; feature 0 is the
        /// only bit that encodes the key type (true means Full).
        /// </summary>
        public void Generate()
        {
            _configuration = new SerialKeyConfiguration
            {
                addSplitChar = true
            };
            switch (KeyType)
            {
                case Crypt.AppKeyType.Trial:
                    _configuration.Features[0] = false;
                    break;
                case Crypt.AppKeyType.Full:
                    _configuration.Features[0] = true;
                    break;
            }
            // Features 1 to 7 are cleared so that feature 0 is the only feature set in the key.
            for (int idx = 1; idx < 8; idx++)
            {
                _configuration.Features[idx] = false;
            }
            _generator = new Generate(_configuration)
            {
                secretPhase = Crypt.GetSecretPhase(CompanyNip)
            };
            // Whole days from today to ExpireDate, clamped at zero: an ExpireDate 30 days ahead
            // gives 30, and a past date gives 0.
            var noDays = Math.Max((ExpireDate - DateTime.Today).Days, 0);
            Key = _generator.doKey(noDays);
            // Round-trips the new key so that IsValid, CreationDate, ExpireDate and IsExpired
            // describe the key actually produced.
            Validate(CompanyNip, Key);
        }

        /// <summary>
        /// Stores the NIP and key before checking them, so both stay set even when the key turns
        /// out invalid; the key only validates against the same NIP used to generate it, because
        /// the secret phrase is built from it.
        /// </summary>
        public void Validate(string companyNip, string key)
        {
            CompanyNip = companyNip;
            Key = key;
            _validator = new Validate
            {
                secretPhase = Crypt.GetSecretPhase(CompanyNip),
                Key = Key
            };
            IsValid = _validator.IsValid;
            // For an invalid key, KeyType, the dates and IsExpired keep whatever values they held
            // before.
            if (IsValid)
            {
                KeyType = _validator.Features[0] ? Crypt.AppKeyType.Full : Crypt.AppKeyType.Trial;
                CreationDate = _validator.CreationDate;
                ExpireDate = _validator.ExpireDate;
                IsExpired = _validator.IsExpired;
            }
        }

        /// <summary>
        /// Builds a Polish status line; the expiry date is appended only for Trial keys and is
        /// formatted with the current culture's short date pattern.
        /// </summary>
        public string GetInfo()
        {
            return IsValid ? $"Klucz poprawny, {Crypt.AppKeyTypeDict[(int) KeyType]}{(KeyType == Crypt.AppKeyType.Trial ? ", wygasa " + ExpireDate.ToShortDateString() : "")}" : "Klucz niepoprawny";
        }
    }

    public class ApplicationKeys : List<ApplicationKey>
    {
        public string AppKeysFilePath { get; set; }

        /// <summary>
        /// Throws before Clear, so the list is left untouched when the file is missing; absent
        /// attributes come back as empty strings, and no key is validated here.
        /// </summary>
        public void Load()
        {
            var xmlDoc = new XmlDocument();
            if (!File.Exists(AppKeysFilePath))
            {
                throw new FileNotFoundException();
            }
            Clear();
            xmlDoc.Load(AppKeysFilePath);
            var rootElem = xmlDoc.DocumentElement;
            if (rootElem != null)
            {
                // Every child of the root must be an element: the foreach cast throws
                // InvalidCastException on a comment or text node.
                foreach (XmlElement xmlElem in rootElem.ChildNodes)
                {
                    var applicationKey = new ApplicationKey
                    {
                        CompanyNip = xmlElem.GetAttribute("NIP"),
                        Key = xmlElem.GetAttribute("Key"),
                        Email = xmlElem.GetAttribute("Email")
                    };
                    Add(applicationKey);
                }
            }
        }

        /// <summary>
        /// Overwrites the file with only NIP, Key and Email; a file written this way cannot be read
        /// by LoadExt, whose date and type parsing fail on the missing attributes.
        /// </summary>
        public void Save()
        {
            var xmlDoc = new XmlDocument();
            var rootElem = xmlDoc.CreateElement("Keys");
            xmlDoc.AppendChild(rootElem);
            foreach (var applicationKey in this)
            {
                var xmlElem = (XmlElement)rootElem.AppendChild(xmlDoc.CreateElement("Key"));
                xmlElem.SetAttribute("NIP", applicationKey.CompanyNip);
                xmlElem.SetAttribute("Key", applicationKey.Key);
                xmlElem.SetAttribute("Email", applicationKey.Email);
            }
            // GetDirectoryName returns null for a root path, and then there is no folder to
            // create.
            var appKeysFileDir = Path.GetDirectoryName(AppKeysFilePath);
            if (appKeysFileDir != null && !Directory.Exists(appKeysFileDir))
            {
                Directory.CreateDirectory(appKeysFileDir);
            }
            xmlDoc.Save(AppKeysFilePath);
        }

        /// <summary>
        /// Same flow as Load but reads seven attributes. Created is parsed with the current culture
        /// and Type as an int, and either one throws FormatException when empty. ExpireDate is not
        /// stored, so it stays at the constructor's today.
        /// </summary>
        public void LoadExt()
        {
            var xmlDoc = new XmlDocument();
            if (!File.Exists(AppKeysFilePath))
            {
                throw new FileNotFoundException();
            }
            Clear();
            xmlDoc.Load(AppKeysFilePath);
            var rootElem = xmlDoc.DocumentElement;
            if (rootElem != null)
            {
                foreach (XmlElement xmlElem in rootElem.ChildNodes)
                {
                    var applicationKey = new ApplicationKey
                    {
                        CompanyNip = xmlElem.GetAttribute("NIP"),
                        CompanyName = xmlElem.GetAttribute("Company"),
                        DocumentNo = xmlElem.GetAttribute("Doc"),
                        Email = xmlElem.GetAttribute("Email"),
                        Key = xmlElem.GetAttribute("Key"),
                        CreationDate = DateTime.Parse(xmlElem.GetAttribute("Created")),
                        KeyType = (Crypt.AppKeyType)int.Parse(xmlElem.GetAttribute("Type"))
                    };
                    Add(applicationKey);
                }
            }
        }

        /// <summary>
        /// Created is written as a short date string in the current culture, which drops the time
        /// of day; LoadExt under a different culture may misread it or fail.
        /// </summary>
        public void SaveExt()
        {
            var xmlDoc = new XmlDocument();
            var rootElem = xmlDoc.CreateElement("Keys");
            xmlDoc.AppendChild(rootElem);
            foreach (var applicationKey in this)
            {
                var xmlElem = (XmlElement)rootElem.AppendChild(xmlDoc.CreateElement("Key"));
                xmlElem.SetAttribute("NIP", applicationKey.CompanyNip);
                xmlElem.SetAttribute("Company", applicationKey.CompanyName);
                xmlElem.SetAttribute("Doc", applicationKey.DocumentNo);
                xmlElem.SetAttribute("Email", applicationKey.Email);
                xmlElem.SetAttribute("Key", applicationKey.Key);
                xmlElem.SetAttribute("Created", applicationKey.CreationDate.ToShortDateString());
                xmlElem.SetAttribute("Type", ((int) applicationKey.KeyType).ToString());
            }
            var appKeysFileDir = Path.GetDirectoryName(AppKeysFilePath);
            if (appKeysFileDir != null && !Directory.Exists(appKeysFileDir))
            {
                Directory.CreateDirectory(appKeysFileDir);
            }
            xmlDoc.Save(AppKeysFilePath);
        }
    }
}
