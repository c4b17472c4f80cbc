/*
 * Result row with a single AdminID column; it has no Table attribute or IUnique key.
 */
using System;

namespace Layers.Data.Models.SytevexErm.Views
{
    public class MyAdminsFuncView
    {
        public String AdminID { get; set; }
    }

}
