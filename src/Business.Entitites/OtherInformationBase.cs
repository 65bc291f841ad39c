using System;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// Holds the entry and edit stamps of a document: when, on which computer, by which user and
    /// department, and with which version it was entered and last edited.
    /// </summary>
    public class OtherInformationBase
    {
        public DateTime? EntryDateTime { get; set; }
        public string EntryComputer { get; set; } = string.Empty;
        public decimal EntryUserMasterId { get; set; }
        public decimal EntryDepartmentMasterId { get; set; }
        public string EntryVersion { get; set; } = string.Empty;

        /// <summary>
        /// Null until the document is edited, and set back to null by SetEntryEditNull.
        /// </summary>
        public DateTime? EditDateTime { get; set; }
        public string EditComputer { get; set; } = string.Empty;
        public decimal EditUserMasterId { get; set; }
        public decimal EditDepartmentMasterId { get; set; }
        public string EditVersion { get; set; } = string.Empty;
    }
}
