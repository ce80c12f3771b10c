/*
 * Maps a configured source to the loader class for its kind, runs it over a date range and returns
 * the loaded records; it also turns hex text into a number. Each loader checks the source type
 * again itself, so this switch and the loaders' own checks must agree on which SourceTypes value
 * goes with which loader.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using RCPData.Exceptions;

namespace RCPData.Import
{
    public static class ImportUtil
    {
        /// <summary>
        /// Picks the loader by source type id (3 terminal, 2 Access, 1 Firebird, 6 SQLite) and
        /// loads events strictly between the two dates. Any other type id has no loader and throws
        /// InvalidSourceTypeException.
        /// </summary>
        public static IEnumerable<Model.RecordImportLog> GetEventsFromSource(Model.Source source, DateTime dateFrom, DateTime dateTo)
        {
            // Every case follows one pattern: the loader is handed to a RecordList, GetRecords
            // fills it for the range, and the RecordList itself is returned as the enumerable.
            switch (source.SourceTypeID)
            {
                // OC500
                case (int)SourceTypes.Oc500Lan:
                    {
                        var eventLoader = new Oc500DevEventLoader(source);
                        var recordList = new Model.RecordList(eventLoader);
                        recordList.GetRecords(dateFrom, dateTo);
                        return recordList;
                    }
                case (int)SourceTypes.Oc500Db:
                    {
                        var eventLoader = new Oc500DbEventLoader(source);
                        var recordList = new Model.RecordList(eventLoader);
                        recordList.GetRecords(dateFrom, dateTo);
                        return recordList;
                    }
                // ProxNet
                case (int)SourceTypes.ProxNetDb:
                    {
                        var eventLoader = new ProxNetDbEventLoader(source);
                        var recordList = new Model.RecordList(eventLoader);
                        recordList.GetRecords(dateFrom, dateTo);
                        return recordList;
                    }
                // Verde
                case (int)SourceTypes.VerdeDb:
                    {
                        var eventLoader = new VerdeDbEventLoader(source);
                        var recordList = new Model.RecordList(eventLoader);
                        recordList.GetRecords(dateFrom, dateTo);
                        return recordList;
                    }
            }
            // Reached only when no case matched, because each case returns.
            throw new InvalidSourceTypeException(DataExceptionMsg.InvalidSourceType);
        }

        public static long HexStr2Long(string hex)
        {
            // The pattern needs at least one hex digit and nothing else, so an empty string, a
            // leading "0x" or spaces return 0 instead of throwing; a null string makes
            // Regex.IsMatch throw.
            if (!Regex.IsMatch(hex, "^[A-Fa-f0-9]+$"))
            {
                return 0;
            }
            // For example "1A" gives 26. Sixteen digits with the top bit set come out negative
            // ("FFFFFFFFFFFFFFFF" gives -1), and values too large for a long throw
            // OverflowException.
            return long.Parse(hex, NumberStyles.HexNumber);
        }
    }
}
