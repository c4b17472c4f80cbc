/*
 * Maps single-column rows of AdminsByRoleFuncView, each holding one admin ID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("AdminsByRoleFuncView")]
    public class AdminsByRoleFuncView
    {
        public string AdminID { get; set; }
    }
}
