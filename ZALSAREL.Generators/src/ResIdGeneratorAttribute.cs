/*
 * Declares a class-only attribute, limited to one use per class and not inherited, that carries
 * three string settings defaulting to empty.
 */
using System;

namespace ZALSAREL.Generators
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class ResIdGeneratorAttribute: Attribute
    {
        public string Namespace { get; set; } = "";
        public string Name { get; set; } = "";
        public string Resw { get; set; } = "";
    }
}
