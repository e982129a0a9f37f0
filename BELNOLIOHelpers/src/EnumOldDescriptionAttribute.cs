/*
 * Attaches one read-only description string to an enum type or enum field.
 */
namespace BELNOLIO.Helpers
{
    using System;

    /// <summary>
    /// AllowMultiple is false, so each target carries at most one of these attributes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Enum, AllowMultiple = false)]
    public sealed class EnumOldDescriptionAttribute : Attribute
    {
        string description;

        public EnumOldDescriptionAttribute(string description)
        {
            this.description = description;
        }
        public string Description
        {
            get { return description; }
        }
    }
}
