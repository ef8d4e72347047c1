// Part of the DevExpress stand-in: the mask a model property asks for; it holds its settings.
using System;

namespace DevExpress.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SimpleEditMaskAttribute : Attribute
    {
        public SimpleEditMaskAttribute(string mask)
        {
            Mask = mask;
        }

        public string Mask { get; }

        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
