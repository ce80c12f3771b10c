/*
 * Holds a work-time filter whose person and day-type id lists are stored in XML as comma-separated
 * strings. PersonIdListString and DayTypeIdListString convert between the lists and that text. The
 * lists themselves are XmlIgnore, so only the strings are written. The constructor runs Clear to
 * create empty lists before XmlSerializer calls the string setters, which append to them. Clone
 * gives the copy its own lists.
 */
namespace RCP.Filter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;


    [XmlRoot( "FiltrCzasuPracy" )]
    public class FilterWorkTime : ICloneable
    {
        public FilterWorkTime()
        {
            this.Clear();
        }

        #region Properties

        [XmlElement( "Nazwa" )]
        public string FilterName { get; set; }

        [XmlElement( "Data" )]
        public DateTime FilterDateTime { get; set; }


        [XmlElement( "Osoby" )]
        public string PersonIdListString
        {
            get
            {
                // Joins ids with commas and no spaces; for example, [4, 9, 12] gives "4,9,12" and
                // an empty list gives "".
                var ids = "";

                if( this.PersonIdList.Count > 0 )
                {
                    ids = this.PersonIdList.Aggregate( "", ( current, item ) => ( current == "" ?
                                                                                   item.ToString() :
                                                                                   current + "," + item ) );
                }

                return ids;
            }

            set
            {
                // Each comma-separated part is parsed on its own, and parts that are not integers
                // are skipped; for example, "3,,x,7" adds 3 and 7. Ids are appended to the current
                // list rather than replacing it.
                foreach( var item in value.Split( new[] { ',' } ).ToList() )
                {
                    int personId;

                    if( int.TryParse( item, out personId ) )
                    {
                        this.PersonIdList.Add( personId );
                    }
                }
            }
        }


        [XmlElement( "Dni" )]
        public string DayTypeIdListString
        {
            get
            {
                var ids = "";

                if( this.DayTypeIdList.Count > 0 )
                {
                    ids = this.DayTypeIdList.Aggregate( "", ( current, item ) => ( current == "" ?
                                                                                    item.ToString() :
                                                                                    current + "," + item ) );
                }

                return ids;
            }

            set
            {
                // Parses the same way as the person ids: non-numeric parts are dropped and the
                // results are appended.
                foreach( var item in value.Split( new[] { ',' } ).ToList() )
                {
                    int dayTypeId;

                    if( int.TryParse( item, out dayTypeId ) )
                    {
                        this.DayTypeIdList.Add( dayTypeId );
                    }
                }
            }
        }


        [XmlElement( "DataOd" )]
        public DateTime DateFrom { get; set; }

        [XmlElement( "DataDo" )]
        public DateTime DateTo { get; set; }

        [XmlElement( "Okres" )]
        public RCPUtil.Util.WorkCalcPeriod CalcPeriod { get; set; }

        #endregion

        #region Helpers

        [XmlIgnore]
        public bool IsFiltered
        {
            get
            {
                // True when either list holds at least one id, because the getters return "" only
                // for an empty list.
                return ( this.PersonIdListString != "" ||
                         this.DayTypeIdListString != "" );
            }
        }


        [XmlIgnore]
        [XmlElement( "OsobyID" )]
        public List<int> PersonIdList { get; set; }


        [XmlIgnore]
        [XmlElement( "TypyDniID" )]
        public List<int> DayTypeIdList { get; set; }

        #endregion

        #region Methods

        public void Clear()
        {
            // Creates new list instances, so lists handed out earlier keep their contents.
            this.PersonIdList = new List<int>();
            this.DayTypeIdList = new List<int>();
        }

        /// <summary>
        /// The copy gets its own id lists.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies the name, dates and period as they are, and at first leaves
            // the list references shared.
            var copy = ( FilterWorkTime )this.MemberwiseClone();
            copy.PersonIdList = new List<int>( this.PersonIdList );
            copy.DayTypeIdList = new List<int>( this.DayTypeIdList );
            return copy;
        }

        #endregion
    }
}
