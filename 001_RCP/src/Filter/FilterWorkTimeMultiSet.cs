/*
 * Groups several FilterWorkTimeMulti entries under one saved name and date, serialized as a single
 * XML document.
 */
namespace RCP.Filter
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlRoot( "FiltrCzasuPracyMultiZestaw" )]
    public class FilterWorkTimeMultiSet
    {
        #region Properties

        [XmlElement( "Nazwa" )]
        public string FilterName { get; set; }

        [XmlElement( "Data" )]
        public DateTime FilterDateTime { get; set; }


        [XmlElement("Schematy")]
        public List<FilterWorkTimeMulti> FilterList { get; set; }

        #endregion


        public FilterWorkTimeMultiSet()
        {
            // The list must exist before Clear runs, because Clear empties the existing list
            // rather than creating a new one; Clear keeps the name and date.
            this.FilterList = new List<FilterWorkTimeMulti>();

            this.Clear();
        }

        #region Methods

        public void Clear()
        {
            this.FilterList.Clear();
        }

        #endregion
    }
}
