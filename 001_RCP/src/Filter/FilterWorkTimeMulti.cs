/*
 * Describes one work-time scheme entry, with its day types kept as a raw string;
 * FilterWorkTimeMultiSet holds a list of these. Clear resets only the scheme id and the day types.
 * IsFiltered checks just those two, treating 0 as no scheme.
 */
namespace RCP.Filter
{
    using System;
    using System.Xml.Serialization;


    [XmlRoot("FiltrCzasuPracyMulti")]
    public class FilterWorkTimeMulti : ICloneable
    {
        #region Properties

        [XmlElement("SchematId")]
        public int WorkTimeSchemeId { get; set; }


        [XmlElement("Schemat")]
        public string WorkTimeSchemeName { get; set; }


        [XmlElement("Dni")]
        public string DayTypeIdList { get; set; }


        [XmlElement("DataOd")]
        public DateTime DateFrom { get; set; }

        [XmlElement("DataDo")]
        public DateTime DateTo { get; set; }

        [XmlElement("Okres")]
        public RCPUtil.Util.WorkCalcPeriod CalcPeriod { get; set; }

        #endregion

        public bool IsFiltered
        {
            get
            {
                return ( this.DayTypeIdList != "" ||
                         this.WorkTimeSchemeId != 0 );
            }
        }

        public FilterWorkTimeMulti()
        {
            this.Clear();
        }


        public void Clear()
        {
            this.DayTypeIdList      = "";
            this.WorkTimeSchemeId   = 0;
        }

        public object Clone()
        {
            // Copies each property by hand into a new instance. Any property added to this class
            // must also be added here, or a clone will carry its default.
            return new FilterWorkTimeMulti
            {
                WorkTimeSchemeId    = this.WorkTimeSchemeId,
                WorkTimeSchemeName  = this.WorkTimeSchemeName,
                CalcPeriod          = this.CalcPeriod,
                DateFrom            = this.DateFrom,
                DateTo              = this.DateTo,
                DayTypeIdList       = this.DayTypeIdList,
            };
        }
    }
}
