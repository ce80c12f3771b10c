/*
 * Holds the criteria of one event filter, stored as XML under Polish element names. The
 * constructor runs Clear, which sets each criterion to its "no filter" value. IsFiltered compares
 * the criteria against those same values, so Clear and IsFiltered must be changed together.
 */
namespace RCP.Filter
{
    using System;
    using System.Xml.Serialization;
    

    [XmlRoot( "FiltrZdarzeń" )]
    public class FilterEvent : ICloneable
    {
        #region Properties

        [XmlElement( "Nazwa" )]
        public string FilterName { get; set; }

        [XmlElement( "Data" )]
        public DateTime FilterDateTime { get; set; }

        [XmlElement( "Nazwisko" )]
        public string LastName { get; set; }

        [XmlElement( "Imię" )]
        public string FirstName { get; set; }

        [XmlElement( "IdGrupy" )]
        public int GroupId { get; set; }

        [XmlElement( "Kod" )]
        public string CodeValue { get; set; }

        /// <summary>
        /// Only DateRange counts toward IsFiltered; DateRangeFrom and DateRangeTo are not checked
        /// there.
        /// </summary>
        [XmlElement( "ZakresDat" )]
        public RCPUtil.Util.EventFilterDateRange DateRange { get; set; }

        [XmlElement( "DataOd" )]
        public DateTime DateRangeFrom { get; set; }

        [XmlElement( "DataDo" )]
        public DateTime DateRangeTo { get; set; }

        [XmlElement( "DataNaliczenia" )]
        public DateTime WorkCalcDate { get; set; }

        [XmlElement( "IdTypu" )]
        public int EventTypeId { get; set; }

        [XmlElement( "Wykuczone" )]
        public RCPUtil.Util.EventFilterExcludedFromCalc ExcludedFromCalc { get; set; }

        [XmlElement( "Modyfikowane" )]
        public RCPUtil.Util.EventFilterModified Modified { get; set; }

        [XmlElement( "Dodane" )]
        public RCPUtil.Util.EventFilterAdded Added { get; set; }

        [XmlElement( "IdŹródła" )]
        public int SourceId { get; set; }

        #endregion

        public FilterEvent()
        {
            // Runs both for new filters and for XmlSerializer before it reads elements, so any
            // element missing from the XML keeps its unfiltered default.
            this.Clear();
        }

        #region Methods

        public void Clear()
        {
            this.LastName               = "";
            this.FirstName              = "";
            // -1 means no group; EventTypeId and SourceId use the same sentinel.
            this.GroupId                = -1;
            this.CodeValue              = "";
            this.DateRange              = RCPUtil.Util.EventFilterDateRange.All;                        // 0
            // Both range ends start at today, so they already hold a usable value; they have no
            // effect on IsFiltered.
            this.DateRangeFrom          = DateTime.Today;
            this.DateRangeTo            = DateTime.Today;
            // This fixed date stands for no calculation date, and IsFiltered tests against the
            // same value.
            this.WorkCalcDate           = new DateTime(1753, 01, 01);
            this.EventTypeId            = -1;
            this.ExcludedFromCalc       = RCPUtil.Util.EventFilterExcludedFromCalc.All;            // 0
            this.Modified               = RCPUtil.Util.EventFilterModified.All;                    // 0
            this.Added                  = RCPUtil.Util.EventFilterAdded.All;                     // 0
            this.SourceId               = -1;
        }

        public object Clone()
        {
            // Returns a shallow copy. The strings are shared, but they are immutable, so setting a
            // property on the copy leaves the original as it is.
            return this.MemberwiseClone();
        }

        #endregion

        #region Helpers

        public bool IsFiltered
        {
            get
            {
                // True once any criterion differs from its Clear value. For example, GroupId = 5
                // alone gives true, while a filter changed only in DateRangeFrom stays false.
                return ( this.LastName != "" ||
                         this.FirstName != "" ||
                         this.GroupId != -1 ||
                         this.CodeValue != "" ||
                         this.DateRange != RCPUtil.Util.EventFilterDateRange.All ||
                         this.WorkCalcDate != new DateTime( 1753, 01, 01 ) ||
                         this.EventTypeId != -1 ||
                         this.ExcludedFromCalc != RCPUtil.Util.EventFilterExcludedFromCalc.All ||
                         this.Modified != RCPUtil.Util.EventFilterModified.All ||
                         this.Added != RCPUtil.Util.EventFilterAdded.All ||
                         this.SourceId != -1 );
            }
        }

        #endregion
    }
}
