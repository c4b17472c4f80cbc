/*
 * Maps an original ID to its current ID under a type. Keyless tells EF Core that this entity has
 * no primary key.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    [Keyless]
    public class Coding
    {
        public string OriginID { get; set; }
        public string CurrentID { get; set; }
        public string Type { get; set; }
    }
}
