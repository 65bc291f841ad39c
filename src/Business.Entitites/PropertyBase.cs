/*
 * Gives a document twelve numbered tax slots. Each slot is an account id, an account name, a
 * percentage and an amount, and the slot number ends every property name. Code that fills the
 * slots reaches them by that number: in the tests, a tax row whose SerialNo is N fills slot N, and
 * every slot that no row names goes back to its default. Nothing here links the slots to each
 * other or computes any value.
 */
using System.ComponentModel;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// Holds the twelve tax slots of a document. Each slot has a DefaultValue, so that
    /// PropertyDescriptor.ResetValue puts it back to empty.
    /// </summary>
    public class PropertyBase
    {
        /// <summary>
        /// The decimal default is written as the text "0" plus its type because C# does not allow a
        /// decimal constant as an attribute argument; the attribute converts the text to 0m, which
        /// is the value a reset puts back.
        /// </summary>
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAccountMasterId1 { get; set; }
        /// <summary>
        /// The name's default is the empty string, the same as its initializer, so a reset slot
        /// reads as empty rather than null.
        /// </summary>
        [DefaultValue(typeof(string), "")]
        public string TaxAccountName1 { get; set; } = string.Empty;
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxPercentage1 { get; set; }
        /// <summary>
        /// The amount is stored as given and is never derived from the percentage here, so whoever
        /// fills a slot must keep the two in step.
        /// </summary>
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAmount1 { get; set; }

        /// <summary>
        /// Slot 2 mirrors slot 1. In the tests, filling from a single SerialNo 2 row leaves this
        /// slot set and puts slot 1 back to its defaults.
        /// </summary>
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAccountMasterId2 { get; set; }
        [DefaultValue(typeof(string), "")]
        public string TaxAccountName2 { get; set; } = string.Empty;
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxPercentage2 { get; set; }
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAmount2 { get; set; }

        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAccountMasterId3 { get; set; }
        [DefaultValue(typeof(string), "")]
        public string TaxAccountName3 { get; set; } = string.Empty;
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxPercentage3 { get; set; }
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAmount3 { get; set; }

        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAccountMasterId4 { get; set; }
        [DefaultValue(typeof(string), "")]
        public string TaxAccountName4 { get; set; } = string.Empty;
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxPercentage4 { get; set; }
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAmount4 { get; set; }

        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAccountMasterId5 { get; set; }
        [DefaultValue(typeof(string), "")]
        public string TaxAccountName5 { get; set; } = string.Empty;
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxPercentage5 { get; set; }
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAmount5 { get; set; }

        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAccountMasterId6 { get; set; }
        [DefaultValue(typeof(string), "")]
        public string TaxAccountName6 { get; set; } = string.Empty;
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxPercentage6 { get; set; }
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAmount6 { get; set; }

        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAccountMasterId7 { get; set; }
        [DefaultValue(typeof(string), "")]
        public string TaxAccountName7 { get; set; } = string.Empty;
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxPercentage7 { get; set; }
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAmount7 { get; set; }

        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAccountMasterId8 { get; set; }
        [DefaultValue(typeof(string), "")]
        public string TaxAccountName8 { get; set; } = string.Empty;
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxPercentage8 { get; set; }
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAmount8 { get; set; }

        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAccountMasterId9 { get; set; }
        [DefaultValue(typeof(string), "")]
        public string TaxAccountName9 { get; set; } = string.Empty;
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxPercentage9 { get; set; }
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAmount9 { get; set; }

        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAccountMasterId10 { get; set; }
        [DefaultValue(typeof(string), "")]
        public string TaxAccountName10 { get; set; } = string.Empty;
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxPercentage10 { get; set; }
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAmount10 { get; set; }

        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAccountMasterId11 { get; set; }
        [DefaultValue(typeof(string), "")]
        public string TaxAccountName11 { get; set; } = string.Empty;
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxPercentage11 { get; set; }
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAmount11 { get; set; }

        /// <summary>
        /// Slot 12 is the highest slot. A tax row with SerialNo 12 lands here, and the tests read
        /// it back through TaxAmount12.
        /// </summary>
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAccountMasterId12 { get; set; }
        [DefaultValue(typeof(string), "")]
        public string TaxAccountName12 { get; set; } = string.Empty;
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxPercentage12 { get; set; }
        /// <summary>
        /// All forty-eight slot properties carry a DefaultValue that matches their type and
        /// initializer; a slot property added without one would have no default for a reset to
        /// restore.
        /// </summary>
        [DefaultValue(typeof(decimal), "0")]
        public decimal TaxAmount12 { get; set; }
    }
}
