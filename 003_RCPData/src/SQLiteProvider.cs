/*
 * Lets Entity Framework store TimeSpan properties in SQLite by keeping them as text under an added
 * store type named "time". The provider services wrap the SQLite services and return a manifest
 * that knows "time". Before SQL is generated, each TimeSpan constant written by an insert or
 * update is turned into its "c" text, so 8 hours 30 minutes becomes "08:30:00". Going the other
 * way, the interceptor wraps each SQLite reader so that "time" columns are parsed back into
 * TimeSpan; it also disposes commands that failed. Anything that does not involve "time" is passed
 * to the SQLite provider unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace RCPData
{
    /// <summary>
    /// The SQLite provider for Entity Framework has no store type for TimeSpan. These classes add
    /// the store type "time": its values are kept as text ("08:00:00", TimeSpan format "c"),
    /// written as text and read back as TimeSpan. Everything else is left to the SQLite provider.
    /// </summary>
    internal sealed class SQLiteTimeProviderServices : DbProviderServices
    {
        /// <summary>
        /// The SQLite provider services that receive every call this class does not handle itself.
        /// </summary>
        private readonly DbProviderServices _inner;

        public SQLiteTimeProviderServices(DbProviderServices inner)
        {
            _inner = inner;
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return _inner.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            // Every manifest handed out is wrapped here, and CreateDbCommandDefinition relies on
            // that when it casts its manifest back to SQLiteTimeProviderManifest.
            return new SQLiteTimeProviderManifest(_inner.GetProviderManifest(manifestToken));
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            // The SQLite generator receives its own manifest, not the wrapper, together with the
            // rewritten tree.
            return _inner.CreateCommandDefinition(((SQLiteTimeProviderManifest)providerManifest).Inner, WithTimeAsText(commandTree));
        }

        /// <summary>
        /// The SQLite SQL generator stops at a TimeSpan value, so the values that an insert or an
        /// update writes are handed to it as their text.
        /// </summary>
        private static DbCommandTree WithTimeAsText(DbCommandTree commandTree)
        {
            var insert = commandTree as DbInsertCommandTree;
            if (insert != null)
                return new DbInsertCommandTree(insert.MetadataWorkspace, insert.DataSpace, insert.Target, WithTimeAsText(insert.SetClauses), insert.Returning);
            var update = commandTree as DbUpdateCommandTree;
            if (update != null)
                return new DbUpdateCommandTree(update.MetadataWorkspace, update.DataSpace, update.Target, update.Predicate, WithTimeAsText(update.SetClauses), update.Returning);
            // Only insert and update trees are rewritten; target, predicate and returning parts
            // are reused as they are.
            return commandTree;
        }

        private static ReadOnlyCollection<DbModificationClause> WithTimeAsText(IEnumerable<DbModificationClause> setClauses)
        {
            // Only the value of each set clause is changed. A clause whose value is a null
            // constant or any non-constant expression is kept, and so is a constant of any type
            // other than TimeSpan; a span of 1 day 2 hours becomes "1.02:00:00".
            return setClauses.Cast<DbSetClause>().Select(clause =>
            {
                var constant = clause.Value as DbConstantExpression;
                return constant?.Value is TimeSpan
                    ? DbExpressionBuilder.SetClause(clause.Property, DbExpression.FromString(((TimeSpan)constant.Value).ToString("c", CultureInfo.InvariantCulture)))
                    : clause;
            }).Cast<DbModificationClause>().ToList().AsReadOnly();
        }

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            _inner.SetParameterValue(parameter, parameterType, value);
        }
    }

    /// <summary>
    /// The SQLite provider manifest with the type "time" added; everything else is answered by the
    /// SQLite manifest itself.
    /// </summary>
    internal sealed class SQLiteTimeProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// This name is shared by the manifest XML, the type mapping and the reader's column check,
        /// so all three must agree on it.
        /// </summary>
        public const string TimeTypeName = "time";

        /// <summary>
        /// The base class parses the extended XML; Inner is kept for the answers this class passes
        /// on.
        /// </summary>
        public SQLiteTimeProviderManifest(DbProviderManifest inner) : base(GetManifestWithTime())
        {
            Inner = inner;
        }

        public DbProviderManifest Inner { get; }

        private static XmlReader GetManifestWithTime()
        {
            XDocument manifest;
            using (var stream = typeof(SQLiteProviderFactory).Assembly.GetManifestResourceStream("System.Data.SQLite.SQLiteProviderServices.ProviderManifest.xml"))
                manifest = XDocument.Load(stream);
            // The new element takes the namespace of the existing Types element, so the base
            // parser reads it as one of its own types.
            var types = manifest.Root.Elements().First(e => e.Name.LocalName == "Types");
            var ns = types.Name.Namespace;
            // Precision is fixed at 7 with its facet marked constant.
            types.Add(new XElement(ns + "Type", new XAttribute("Name", TimeTypeName), new XAttribute("PrimitiveTypeKind", "Time"),
                new XElement(ns + "FacetDescriptions", new XElement(ns + "Precision", new XAttribute("DefaultValue", "7"), new XAttribute("Constant", "true")))));
            return manifest.CreateReader();
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            // A column declared "time" maps to the EDM Time type; every other store type is looked
            // up by the SQLite manifest.
            return storeType.EdmType.Name == TimeTypeName
                ? TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Time))
                : Inner.GetEdmType(storeType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            // EDM Time maps to the "time" type that the base class read from the extended XML;
            // every other type goes to the SQLite manifest.
            return ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind == PrimitiveTypeKind.Time
                ? TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[TimeTypeName])
                : Inner.GetStoreType(edmType);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            return Inner.GetInformation(informationType);
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            return Inner.SupportsEscapingLikeArgument(out escapeCharacter);
        }

        public override string EscapeLikeArgument(string argument)
        {
            return Inner.EscapeLikeArgument(argument);
        }
    }

    /// <summary>
    /// Hands every SQLite reader on through SQLiteTimeDataReader. A command that failed is disposed at once: Entity Framework leaves it
    /// to the garbage collector, and until then its statement keeps the database file locked.
    /// </summary>
    internal sealed class SQLiteCommandInterceptor : DbCommandInterceptor
    {
        public override void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            // The command is disposed as soon as an exception is reported, so its statement stops
            // holding the database file.
            if (interceptionContext.Exception != null) command.Dispose();
        }

        public override void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
            if (interceptionContext.Exception != null) command.Dispose();
        }

        public override void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            if (interceptionContext.Exception != null) command.Dispose();
            // Only SQLite readers are wrapped, so a reader that is already wrapped, or a null
            // result after a failure, is left alone.
            if (interceptionContext.Result is SQLiteDataReader)
                interceptionContext.Result = new SQLiteTimeDataReader(interceptionContext.Result);
        }
    }

    /// <summary>
    /// A SQLite reader that returns the text of a column declared "time" as TimeSpan.
    /// </summary>
    internal sealed class SQLiteTimeDataReader : DbDataReader
    {
        private readonly DbDataReader _inner;

        public SQLiteTimeDataReader(DbDataReader inner)
        {
            _inner = inner;
        }

        private bool IsTime(int ordinal)
        {
            // The declared type of the column is compared without regard to case, so a column
            // declared "TIME" is also converted.
            return string.Equals(_inner.GetDataTypeName(ordinal), SQLiteTimeProviderManifest.TimeTypeName, StringComparison.OrdinalIgnoreCase);
        }

        public override object GetValue(int ordinal)
        {
            // Null stays as the inner reader returns it. Text such as "08:00:00" is parsed to 8
            // hours, and text that cannot be parsed raises a FormatException.
            return IsTime(ordinal) && !_inner.IsDBNull(ordinal)
                ? TimeSpan.Parse(_inner.GetString(ordinal), CultureInfo.InvariantCulture)
                : _inner.GetValue(ordinal);
        }

        public override Type GetFieldType(int ordinal)
        {
            // Reports TimeSpan for "time" columns so that it matches what GetValue returns.
            return IsTime(ordinal) ? typeof(TimeSpan) : _inner.GetFieldType(ordinal);
        }

        public override int GetValues(object[] values)
        {
            // Fills at most the shorter of the array and the row: an array of 3 with 5 fields gets
            // 3 values. Each value goes through GetValue, so the conversion applies here too.
            var count = Math.Min(values.Length, FieldCount);
            for (var i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }

        /// <summary>
        /// Both indexers go through GetValue, so access by ordinal and by name converts alike.
        /// </summary>
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int Depth => _inner.Depth;
        public override int FieldCount => _inner.FieldCount;
        public override bool HasRows => _inner.HasRows;
        public override bool IsClosed => _inner.IsClosed;
        public override int RecordsAffected => _inner.RecordsAffected;
        public override bool GetBoolean(int ordinal) => _inner.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => _inner.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => _inner.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => _inner.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => _inner.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => _inner.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => _inner.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override float GetFloat(int ordinal) => _inner.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => _inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => _inner.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => _inner.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => _inner.GetInt64(ordinal);
        public override string GetName(int ordinal) => _inner.GetName(ordinal);
        public override int GetOrdinal(string name) => _inner.GetOrdinal(name);
        /// <summary>
        /// The typed getters pass straight through, so GetString on a "time" column gives its raw
        /// text.
        /// </summary>
        public override string GetString(int ordinal) => _inner.GetString(ordinal);
        public override bool IsDBNull(int ordinal) => _inner.IsDBNull(ordinal);
        public override bool NextResult() => _inner.NextResult();
        public override bool Read() => _inner.Read();
        public override DataTable GetSchemaTable() => _inner.GetSchemaTable();
        public override void Close() => _inner.Close();

        protected override void Dispose(bool disposing)
        {
            // The inner reader is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing) _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
