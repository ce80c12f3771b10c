/*
 * Defines the entity for one weekday entry of a person's work-time scheme, and the Entity
 * Framework context RcpEntities, which exposes its entity sets as DbSet properties and wraps
 * database functions and stored procedures as C# methods. Each wrapper turns its C# arguments into
 * named ObjectParameter objects and passes them to the ObjectContext behind the DbContext. A
 * missing argument becomes a typed parameter with no value. The uf methods build composable Entity
 * SQL queries that run only when enumerated. The usp methods run at once through ExecuteFunction
 * and return an int. No wrapper checks its arguments, so ranges, list formats and null handling
 * are left to the database side.
 */
namespace RCPData.Model
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    
    public partial class PersonWorkTimeSchemeDay
    {
        /// <summary>
        /// Key of this weekday row, one row per entry in the PersonWorkTimeSchemeDays set of the
        /// context below.
        /// </summary>
        public int PersonWorkTimeSchemeDayID { get; set; }
        /// <summary>
        /// Scalar key kept next to the PersonWorkTimeScheme navigation property. Setting one does
        /// not update the other until Entity Framework fixes up relationships, for example on
        /// DetectChanges or SaveChanges.
        /// </summary>
        public int PersonWorkTimeSchemeID { get; set; }
        public int WeekDayID { get; set; }
        /// <summary>
        /// Declared times are TimeSpan values, so they carry no date part. Nothing in this class
        /// checks that DeclaredStartTime comes before DeclaredEndTime, or that either stays inside
        /// one day.
        /// </summary>
        public System.TimeSpan DeclaredStartTime { get; set; }
        public System.TimeSpan DeclaredEndTime { get; set; }
    
        /// <summary>
        /// The navigation properties are virtual so that Entity Framework can build proxy
        /// subclasses that load the related PersonWorkTimeScheme and WeekDay lazily on first
        /// access, while the context is still alive.
        /// </summary>
        public virtual PersonWorkTimeScheme PersonWorkTimeScheme { get; set; }
        public virtual WeekDay WeekDay { get; set; }
    }
}

namespace RCPData.Model
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    
    public partial class RcpEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look up a connection string called RcpEntities
        /// in the application configuration; it throws if that entry is missing. Only the
        /// constructor that takes a connection string sets Database.CommandTimeout and hooks the
        /// StateChange handler that attaches the rcp and imp schema names, so this constructor does
        /// neither.
        /// </summary>
        public RcpEntities()
            : base("name=RcpEntities")
        {
        }
    
        /// <summary>
        /// Entity Framework calls OnModelCreating only when it builds the model by Code First
        /// conventions. With an EntityClient connection string that carries model metadata, this
        /// method is never reached.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing UnintentionalCodeFirstException makes a plain provider connection string
            // fail at once, instead of letting Entity Framework infer a model that may not match
            // the database.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each DbSet queries one entity set and tracks the entities it returns. Additions, edits
        /// and removals reach the database only on SaveChanges, all within the one context
        /// instance.
        /// </summary>
        public virtual DbSet<Activity> Activities { get; set; }
        public virtual DbSet<ActivityType> ActivityTypes { get; set; }
        public virtual DbSet<CalcMethod> CalcMethods { get; set; }
        public virtual DbSet<CalcMethodResult> CalcMethodResults { get; set; }
        public virtual DbSet<CalcResult> CalcResults { get; set; }
        public virtual DbSet<Calendar> Calendars { get; set; }
        public virtual DbSet<CalendarHoliday> CalendarHolidays { get; set; }
        public virtual DbSet<CalendarHolidayType> CalendarHolidayTypes { get; set; }
        public virtual DbSet<CalendarWeekDay> CalendarWeekDays { get; set; }
        public virtual DbSet<DayType> DayTypes { get; set; }
        public virtual DbSet<Event> Events { get; set; }
        public virtual DbSet<EventType> EventTypes { get; set; }
        public virtual DbSet<Person> People { get; set; }
        public virtual DbSet<PersonCode> PersonCodes { get; set; }
        public virtual DbSet<PersonGroup> PersonGroups { get; set; }
        public virtual DbSet<PersonGroupWorkTimeScheme> PersonGroupWorkTimeSchemes { get; set; }
        public virtual DbSet<PersonHoliday> PersonHolidays { get; set; }
        public virtual DbSet<PersonHolidayType> PersonHolidayTypes { get; set; }
        public virtual DbSet<PersonWorkTimeScheme> PersonWorkTimeSchemes { get; set; }
        public virtual DbSet<UnitType> UnitTypes { get; set; }
        public virtual DbSet<WeekDay> WeekDays { get; set; }
        public virtual DbSet<WeekDayType> WeekDayTypes { get; set; }
        public virtual DbSet<WorkTimeScheme> WorkTimeSchemes { get; set; }
        public virtual DbSet<WorkTimeSchemeDayType> WorkTimeSchemeDayTypes { get; set; }
        public virtual DbSet<WorkTimeSchemeSource> WorkTimeSchemeSources { get; set; }
        public virtual DbSet<WorkTimeTypeBasic> WorkTimeTypeBasics { get; set; }
        public virtual DbSet<WorkTimeTypeOvertime> WorkTimeTypeOvertimes { get; set; }
        /// <summary>
        /// ReportImportViews is mapped like the other sets here; whether it can be saved depends on
        /// the mapping behind it, not on this property.
        /// </summary>
        public virtual DbSet<ReportImportView> ReportImportViews { get; set; }
        public virtual DbSet<ImportLog> ImportLogs { get; set; }
        public virtual DbSet<RecordImportLog> RecordImportLogs { get; set; }
        public virtual DbSet<Source> Sources { get; set; }
        public virtual DbSet<SourceImportLog> SourceImportLogs { get; set; }
        public virtual DbSet<SourceRecordType> SourceRecordTypes { get; set; }
        public virtual DbSet<SourceType> SourceTypes { get; set; }
        /// <summary>
        /// PersonWorkTimeSchemeDays gives direct access to the weekday rows, apart from reaching
        /// them through their scheme.
        /// </summary>
        public virtual DbSet<PersonWorkTimeSchemeDay> PersonWorkTimeSchemeDays { get; set; }
        public virtual DbSet<WorkCalcDateType> WorkCalcDateTypes { get; set; }
    
        /// <summary>
        /// DbFunctionAttribute binds this method to the function in the RcpEntities model
        /// namespace, so it can also appear inside a LINQ to Entities query. There it is translated
        /// to a function call rather than run as C# code.
        /// </summary>
        [DbFunctionAttribute("RcpEntities", "ufGetCalcWorkTimeRecords1")]
        public virtual IQueryable<ufGetCalcWorkTimeRecords1_Result1> ufGetCalcWorkTimeRecords1(Nullable<int> workTimeSchemeID, Nullable<int> calcMethodID, Nullable<bool> ignoreEventTypes, Nullable<int> personID, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo, Nullable<int> allEvents)
        {
            // When workTimeSchemeID is null, the parameter is created with its type only (int) and
            // no value, so the function receives a typed NULL instead of failing for lack of a
            // type. The same pattern repeats for every nullable argument in this class.
            var workTimeSchemeIDParameter = workTimeSchemeID.HasValue ?
                new ObjectParameter("workTimeSchemeID", workTimeSchemeID) :
                new ObjectParameter("workTimeSchemeID", typeof(int));
    
            var calcMethodIDParameter = calcMethodID.HasValue ?
                new ObjectParameter("calcMethodID", calcMethodID) :
                new ObjectParameter("calcMethodID", typeof(int));
    
            var ignoreEventTypesParameter = ignoreEventTypes.HasValue ?
                new ObjectParameter("ignoreEventTypes", ignoreEventTypes) :
                new ObjectParameter("ignoreEventTypes", typeof(bool));
    
            var personIDParameter = personID.HasValue ?
                new ObjectParameter("personID", personID) :
                new ObjectParameter("personID", typeof(int));
    
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("dateFrom", dateFrom) :
                new ObjectParameter("dateFrom", typeof(System.DateTime));
    
            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("dateTo", dateTo) :
                new ObjectParameter("dateTo", typeof(System.DateTime));
    
            var allEventsParameter = allEvents.HasValue ?
                new ObjectParameter("allEvents", allEvents) :
                new ObjectParameter("allEvents", typeof(int));
    
            // CreateQuery only builds the query; nothing reaches the database until the result is
            // enumerated. The placeholder names must match the ObjectParameter names exactly, and
            // further LINQ operators are composed into the same server query.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<ufGetCalcWorkTimeRecords1_Result1>("[RcpEntities].[ufGetCalcWorkTimeRecords1](@workTimeSchemeID, @calcMethodID, @ignoreEventTypes, @personID, @dateFrom, @dateTo, @allEvents)", workTimeSchemeIDParameter, calcMethodIDParameter, ignoreEventTypesParameter, personIDParameter, dateFromParameter, dateToParameter, allEventsParameter);
        }
    
        /// <summary>
        /// Same seven arguments and null handling as ufGetCalcWorkTimeRecords1. Only the database
        /// function called and the result row type differ, so callers choose the variant by the
        /// result shape they need.
        /// </summary>
        [DbFunctionAttribute("RcpEntities", "ufGetCalcWorkTimeRecords2")]
        public virtual IQueryable<ufGetCalcWorkTimeRecords2_Result1> ufGetCalcWorkTimeRecords2(Nullable<int> workTimeSchemeID, Nullable<int> calcMethodID, Nullable<bool> ignoreEventTypes, Nullable<int> personID, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo, Nullable<int> allEvents)
        {
            var workTimeSchemeIDParameter = workTimeSchemeID.HasValue ?
                new ObjectParameter("workTimeSchemeID", workTimeSchemeID) :
                new ObjectParameter("workTimeSchemeID", typeof(int));
    
            var calcMethodIDParameter = calcMethodID.HasValue ?
                new ObjectParameter("calcMethodID", calcMethodID) :
                new ObjectParameter("calcMethodID", typeof(int));
    
            var ignoreEventTypesParameter = ignoreEventTypes.HasValue ?
                new ObjectParameter("ignoreEventTypes", ignoreEventTypes) :
                new ObjectParameter("ignoreEventTypes", typeof(bool));
    
            var personIDParameter = personID.HasValue ?
                new ObjectParameter("personID", personID) :
                new ObjectParameter("personID", typeof(int));
    
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("dateFrom", dateFrom) :
                new ObjectParameter("dateFrom", typeof(System.DateTime));
    
            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("dateTo", dateTo) :
                new ObjectParameter("dateTo", typeof(System.DateTime));
    
            var allEventsParameter = allEvents.HasValue ?
                new ObjectParameter("allEvents", allEvents) :
                new ObjectParameter("allEvents", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<ufGetCalcWorkTimeRecords2_Result1>("[RcpEntities].[ufGetCalcWorkTimeRecords2](@workTimeSchemeID, @calcMethodID, @ignoreEventTypes, @personID, @dateFrom, @dateTo, @allEvents)", workTimeSchemeIDParameter, calcMethodIDParameter, ignoreEventTypesParameter, personIDParameter, dateFromParameter, dateToParameter, allEventsParameter);
        }
    
        /// <summary>
        /// Third variant with the same signature; it calls ufGetCalcWorkTimeRecords3 and projects
        /// rows into ufGetCalcWorkTimeRecords3_Result1.
        /// </summary>
        [DbFunctionAttribute("RcpEntities", "ufGetCalcWorkTimeRecords3")]
        public virtual IQueryable<ufGetCalcWorkTimeRecords3_Result1> ufGetCalcWorkTimeRecords3(Nullable<int> workTimeSchemeID, Nullable<int> calcMethodID, Nullable<bool> ignoreEventTypes, Nullable<int> personID, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo, Nullable<int> allEvents)
        {
            var workTimeSchemeIDParameter = workTimeSchemeID.HasValue ?
                new ObjectParameter("workTimeSchemeID", workTimeSchemeID) :
                new ObjectParameter("workTimeSchemeID", typeof(int));
    
            var calcMethodIDParameter = calcMethodID.HasValue ?
                new ObjectParameter("calcMethodID", calcMethodID) :
                new ObjectParameter("calcMethodID", typeof(int));
    
            var ignoreEventTypesParameter = ignoreEventTypes.HasValue ?
                new ObjectParameter("ignoreEventTypes", ignoreEventTypes) :
                new ObjectParameter("ignoreEventTypes", typeof(bool));
    
            var personIDParameter = personID.HasValue ?
                new ObjectParameter("personID", personID) :
                new ObjectParameter("personID", typeof(int));
    
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("dateFrom", dateFrom) :
                new ObjectParameter("dateFrom", typeof(System.DateTime));
    
            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("dateTo", dateTo) :
                new ObjectParameter("dateTo", typeof(System.DateTime));
    
            var allEventsParameter = allEvents.HasValue ?
                new ObjectParameter("allEvents", allEvents) :
                new ObjectParameter("allEvents", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<ufGetCalcWorkTimeRecords3_Result1>("[RcpEntities].[ufGetCalcWorkTimeRecords3](@workTimeSchemeID, @calcMethodID, @ignoreEventTypes, @personID, @dateFrom, @dateTo, @allEvents)", workTimeSchemeIDParameter, calcMethodIDParameter, ignoreEventTypesParameter, personIDParameter, dateFromParameter, dateToParameter, allEventsParameter);
        }
    
        [DbFunctionAttribute("RcpEntities", "ufGetDateRange")]
        public virtual IQueryable<ufGetDateRange_Result1> ufGetDateRange(Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo)
        {
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("dateFrom", dateFrom) :
                new ObjectParameter("dateFrom", typeof(System.DateTime));
    
            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("dateTo", dateTo) :
                new ObjectParameter("dateTo", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<ufGetDateRange_Result1>("[RcpEntities].[ufGetDateRange](@dateFrom, @dateTo)", dateFromParameter, dateToParameter);
        }
    
        /// <summary>
        /// Takes one string and returns a query of nullable ints. The format of the string is not
        /// checked here.
        /// </summary>
        [DbFunctionAttribute("RcpEntities", "ufGetDayTypeListFromString")]
        public virtual IQueryable<Nullable<int>> ufGetDayTypeListFromString(string iDString)
        {
            // The parameter is named "IDString" even though the C# argument is iDString; the
            // ObjectParameter name must match the model's function parameter, not the C# name. A
            // null string becomes a typed string NULL.
            var iDStringParameter = iDString != null ?
                new ObjectParameter("IDString", iDString) :
                new ObjectParameter("IDString", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Nullable<int>>("[RcpEntities].[ufGetDayTypeListFromString](@IDString)", iDStringParameter);
        }
    
        /// <summary>
        /// A null year is passed as a typed int NULL; no range check is made on the year.
        /// </summary>
        [DbFunctionAttribute("RcpEntities", "ufGetHolidaysDatesInYear")]
        public virtual IQueryable<ufGetHolidaysDatesInYear_Result1> ufGetHolidaysDatesInYear(Nullable<int> year)
        {
            var yearParameter = year.HasValue ?
                new ObjectParameter("year", year) :
                new ObjectParameter("year", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<ufGetHolidaysDatesInYear_Result1>("[RcpEntities].[ufGetHolidaysDatesInYear](@year)", yearParameter);
        }
    
        [DbFunctionAttribute("RcpEntities", "ufGetPersonHoliday")]
        public virtual IQueryable<ufGetPersonHoliday_Result1> ufGetPersonHoliday(Nullable<int> personID, Nullable<int> calendarID)
        {
            var personIDParameter = personID.HasValue ?
                new ObjectParameter("personID", personID) :
                new ObjectParameter("personID", typeof(int));
    
            var calendarIDParameter = calendarID.HasValue ?
                new ObjectParameter("calendarID", calendarID) :
                new ObjectParameter("calendarID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<ufGetPersonHoliday_Result1>("[RcpEntities].[ufGetPersonHoliday](@personID, @calendarID)", personIDParameter, calendarIDParameter);
        }
    
        /// <summary>
        /// Unlike the uf methods, the usp methods run immediately and are not composable. The list
        /// arguments are plain strings passed through unchanged, so their separator and format must
        /// match what the procedure expects.
        /// </summary>
        public virtual int uspCalcWorkTime(string personIDList, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo, string dayTypeIDList, Nullable<int> workTimeSchemeID)
        {
            var personIDListParameter = personIDList != null ?
                new ObjectParameter("personIDList", personIDList) :
                new ObjectParameter("personIDList", typeof(string));
    
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("dateFrom", dateFrom) :
                new ObjectParameter("dateFrom", typeof(System.DateTime));
    
            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("dateTo", dateTo) :
                new ObjectParameter("dateTo", typeof(System.DateTime));
    
            var dayTypeIDListParameter = dayTypeIDList != null ?
                new ObjectParameter("dayTypeIDList", dayTypeIDList) :
                new ObjectParameter("dayTypeIDList", typeof(string));
    
            var workTimeSchemeIDParameter = workTimeSchemeID.HasValue ?
                new ObjectParameter("workTimeSchemeID", workTimeSchemeID) :
                new ObjectParameter("workTimeSchemeID", typeof(int));
    
            // ExecuteFunction uses the function import name from the model and returns the
            // affected-row count reported by the provider. That count is not a result set, so any
            // rows the procedure selects are not returned by this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCalcWorkTime", personIDListParameter, dateFromParameter, dateToParameter, dayTypeIDListParameter, workTimeSchemeIDParameter);
        }
    
        /// <summary>
        /// Same arguments and parameter building as uspCalcWorkTime, but it calls the
        /// uspCalcWorkTimeDetails procedure instead.
        /// </summary>
        public virtual int uspCalcWorkTimeDetails(string personIDList, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo, string dayTypeIDList, Nullable<int> workTimeSchemeID)
        {
            var personIDListParameter = personIDList != null ?
                new ObjectParameter("personIDList", personIDList) :
                new ObjectParameter("personIDList", typeof(string));
    
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("dateFrom", dateFrom) :
                new ObjectParameter("dateFrom", typeof(System.DateTime));
    
            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("dateTo", dateTo) :
                new ObjectParameter("dateTo", typeof(System.DateTime));
    
            var dayTypeIDListParameter = dayTypeIDList != null ?
                new ObjectParameter("dayTypeIDList", dayTypeIDList) :
                new ObjectParameter("dayTypeIDList", typeof(string));
    
            var workTimeSchemeIDParameter = workTimeSchemeID.HasValue ?
                new ObjectParameter("workTimeSchemeID", workTimeSchemeID) :
                new ObjectParameter("workTimeSchemeID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCalcWorkTimeDetails", personIDListParameter, dateFromParameter, dateToParameter, dayTypeIDListParameter, workTimeSchemeIDParameter);
        }
    
        /// <summary>
        /// Three nullable ints are passed as typed parameters. Nothing here checks that yearFrom is
        /// less than or equal to yearTo.
        /// </summary>
        public virtual int uspCalendarSetHolidays(Nullable<int> calendarID, Nullable<int> yearFrom, Nullable<int> yearTo)
        {
            var calendarIDParameter = calendarID.HasValue ?
                new ObjectParameter("calendarID", calendarID) :
                new ObjectParameter("calendarID", typeof(int));
    
            var yearFromParameter = yearFrom.HasValue ?
                new ObjectParameter("yearFrom", yearFrom) :
                new ObjectParameter("yearFrom", typeof(int));
    
            var yearToParameter = yearTo.HasValue ?
                new ObjectParameter("yearTo", yearTo) :
                new ObjectParameter("yearTo", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCalendarSetHolidays", calendarIDParameter, yearFromParameter, yearToParameter);
        }
    
        /// <summary>
        /// Runs uspCalendarSetWeekDays for one calendar; a null calendarID is sent as an int NULL.
        /// </summary>
        public virtual int uspCalendarSetWeekDays(Nullable<int> calendarID)
        {
            var calendarIDParameter = calendarID.HasValue ?
                new ObjectParameter("calendarID", calendarID) :
                new ObjectParameter("calendarID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCalendarSetWeekDays", calendarIDParameter);
        }
    
        /// <summary>
        /// Runs uspGroupSettingsApply for the given groupID, passed as an int parameter or a typed
        /// NULL.
        /// </summary>
        public virtual int uspGroupSettingsApply(Nullable<int> groupID)
        {
            var groupIDParameter = groupID.HasValue ?
                new ObjectParameter("groupID", groupID) :
                new ObjectParameter("groupID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspGroupSettingsApply", groupIDParameter);
        }
    
        /// <summary>
        /// Passes the person and two group IDs in a fixed order: personGroupID1 then
        /// personGroupID2. Swapping the arguments changes the call without any error from this
        /// method.
        /// </summary>
        public virtual int uspPersonChangeGroup(Nullable<int> personID, Nullable<int> personGroupID1, Nullable<int> personGroupID2)
        {
            var personIDParameter = personID.HasValue ?
                new ObjectParameter("personID", personID) :
                new ObjectParameter("personID", typeof(int));
    
            var personGroupID1Parameter = personGroupID1.HasValue ?
                new ObjectParameter("personGroupID1", personGroupID1) :
                new ObjectParameter("personGroupID1", typeof(int));
    
            var personGroupID2Parameter = personGroupID2.HasValue ?
                new ObjectParameter("personGroupID2", personGroupID2) :
                new ObjectParameter("personGroupID2", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonChangeGroup", personIDParameter, personGroupID1Parameter, personGroupID2Parameter);
        }
    
        /// <summary>
        /// Mixes two nullable int log IDs with two string defaults. Null strings go through as
        /// typed string NULLs rather than empty strings.
        /// </summary>
        public virtual int uspRecordsToEvents(Nullable<int> importLogID, Nullable<int> sourceImportLogID, string defaultGroupName, string defaultPersonFirstName)
        {
            var importLogIDParameter = importLogID.HasValue ?
                new ObjectParameter("importLogID", importLogID) :
                new ObjectParameter("importLogID", typeof(int));
    
            var sourceImportLogIDParameter = sourceImportLogID.HasValue ?
                new ObjectParameter("sourceImportLogID", sourceImportLogID) :
                new ObjectParameter("sourceImportLogID", typeof(int));
    
            var defaultGroupNameParameter = defaultGroupName != null ?
                new ObjectParameter("defaultGroupName", defaultGroupName) :
                new ObjectParameter("defaultGroupName", typeof(string));
    
            var defaultPersonFirstNameParameter = defaultPersonFirstName != null ?
                new ObjectParameter("defaultPersonFirstName", defaultPersonFirstName) :
                new ObjectParameter("defaultPersonFirstName", typeof(string));
    
            // The procedure runs on the context's connection as soon as this line executes; no
            // SaveChanges call is needed or involved.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRecordsToEvents", importLogIDParameter, sourceImportLogIDParameter, defaultGroupNameParameter, defaultPersonFirstNameParameter);
        }
    }
}
