using System;

namespace Soltetia.Underly.Attributes
{
    /// <summary>
    /// The display text of an enum member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }
}
