/*
 * Describes a named record with a category id, a flag, one Category and a set of Pdf files. The
 * constructor starts Pdfs as an empty HashSet.
 */
namespace MvcApplication1.Models
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public partial class Record
    {
        public Record()
        {
            this.Pdfs = new HashSet<Pdf>();
        }

        public int RecordId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The creation date is a string, so sorting by it compares text rather than dates.
        /// </summary>
        public string DateOfCreation { get; set; }
        public Nullable<int> CatergoryId { get; set; }
        public Nullable<int> Flag { get; set; }

        [JsonIgnore]
        public virtual Category Category { get; set; }

        [JsonIgnore]
        public virtual ICollection<Pdf> Pdfs { get; set; }
    }
}
