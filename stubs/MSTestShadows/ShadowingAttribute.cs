// Stand-in for MSTest v1's ShadowingAttribute, which no served MSTest package has. The test
// accessors of 005 put it on each accessor type and member to name what they stand for.
using System;

namespace Microsoft.VisualStudio.TestTools.UnitTesting
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class ShadowingAttribute : Attribute
    {
        public ShadowingAttribute(string name)
        {
            Name = name;
        }

        // The full name of the shadowed type, or the member name with "@" and its parameter count.
        public string Name { get; }
    }
}
