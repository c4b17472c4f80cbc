/*
 * Result row giving an AdminID with its nullable Grade and OrderIndex, without a Table attribute.
 */
using System;

namespace Layers.Data.Models.SytevexErm.Views
{
    public class MyLeadersFuncView
    {
        public String AdminID { get; set; }
        public int? Grade { get; set; }

        public int? OrderIndex { get; set; }
    }

}
