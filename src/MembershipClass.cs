/*
 * Maps rows of the TMemberCardClass table to an entity with an integer key and an optional code
 * and name of up to 100 characters each.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    [Table("TMemberCardClass")]
    public class MembershipClass : EntityBase
    {
        /// <summary>
        /// Range rejects a negative id on validation, and DbAddingBehavior gives the key an
        /// InitialValue of 0.
        /// </summary>
        [Column("JID"), DbAddingBehavior(InitialValue = 0)]
        [Key()]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int id { get; set; }

        /// <summary>
        /// Neither code nor name is Required, so a null value passes validation.
        /// </summary>
        [Column("JClassCode")]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string code { get; set; }

        [Column("JClassName")]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string name { get; set; }
    }
}
