// Stand-in for the OC500 reader's communication library (RCPCommunication), which is not to be had
// here. It talks to no device: each device is a plain text file in the folder that the setting
// Oc500DeviceFolder names (appSettings of the program's .config; by default the folder Oc500 beside
// the program), named <IP address>_<device id>.txt. Lines, fields split by ';':
//   P;PersonId;PersonName;CodeValue;CodeValueHex;Department;Group
//   R;RecordId;PersonId;PersonName;CodeValue;yyyy-MM-dd HH:mm:ss;RecordType
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using RCPCommunication.Exceptions;
using RCPCommunication.Structure;

namespace RCPCommunication
{
    public static class Oc500
    {
        private const string DeviceFolderSetting = "Oc500DeviceFolder";
        private const string RecordDateFormat = "yyyy-MM-dd HH:mm:ss";

        public static string DeviceFolder
        {
            get
            {
                var folder = ConfigurationManager.AppSettings[DeviceFolderSetting];
                return string.IsNullOrEmpty(folder) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Oc500") : folder;
            }
        }

        public static string GetDeviceFile(int deviceId, string ipAddress)
        {
            return Path.Combine(DeviceFolder, ipAddress + "_" + deviceId + ".txt");
        }

        public static bool TestConnection(int deviceId, string ipAddress)
        {
            return File.Exists(GetDeviceFile(deviceId, ipAddress));
        }

        public static void GetPersonList(int deviceId, string ipAddress, out ImportPersonList personList)
        {
            personList = new ImportPersonList();
            foreach (var fields in ReadDevice(deviceId, ipAddress, "P"))
            {
                try
                {
                    personList.Add(new ImportPerson
                    {
                        PersonId = int.Parse(fields[1], CultureInfo.InvariantCulture),
                        PersonName = fields[2],
                        CodeValue = fields[3],
                        CodeValueHex = fields[4],
                        Department = fields[5],
                        Group = fields[6]
                    });
                }
                catch (Exception ex)
                {
                    throw new Oc500GetPeopleException("Nieprawidłowy wiersz osoby: " + string.Join(";", fields), ex);
                }
            }
        }

        public static void GetEventList(int deviceId, string ipAddress, DateTime dateFrom, DateTime dateTo, out ImportRecordList recordList)
        {
            recordList = new ImportRecordList();
            foreach (var fields in ReadDevice(deviceId, ipAddress, "R"))
            {
                ImportRecord record;
                try
                {
                    record = new ImportRecord
                    {
                        RecordId = int.Parse(fields[1], CultureInfo.InvariantCulture),
                        PersonId = int.Parse(fields[2], CultureInfo.InvariantCulture),
                        PersonName = fields[3],
                        CodeValue = fields[4],
                        RecordDateTime = DateTime.ParseExact(fields[5], RecordDateFormat, CultureInfo.InvariantCulture),
                        RecordType = int.Parse(fields[6], CultureInfo.InvariantCulture)
                    };
                }
                catch (Exception ex)
                {
                    throw new Oc500GetEventsException("Nieprawidłowy wiersz zdarzenia: " + string.Join(";", fields), ex);
                }
                if (record.RecordDateTime > dateFrom && record.RecordDateTime < dateTo)
                {
                    recordList.Add(record);
                }
            }
        }

        private static System.Collections.Generic.IEnumerable<string[]> ReadDevice(int deviceId, string ipAddress, string kind)
        {
            var deviceFile = GetDeviceFile(deviceId, ipAddress);
            if (!File.Exists(deviceFile))
            {
                throw new Oc500ConnectionException("Brak połączenia z czytnikiem " + ipAddress + " (" + deviceId + ").");
            }
            foreach (var line in File.ReadAllLines(deviceFile))
            {
                var fields = line.Split(';');
                if (fields[0] == kind)
                {
                    yield return fields;
                }
            }
        }
    }
}
