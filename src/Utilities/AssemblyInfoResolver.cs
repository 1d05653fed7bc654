using System;
using System.Reflection;

namespace MineTra.Utilities
{
    /// <summary>
    /// Reads the product information attributes of an assembly; a missing attribute gives an
    /// empty string.
    /// </summary>
    public class AssemblyInfoResolver
    {
        private readonly Assembly m_Assembly;

        public AssemblyInfoResolver(Assembly assembly)
        {
            m_Assembly = assembly;
        }

        public string Product
        {
            get { return Attribute<AssemblyProductAttribute>()?.Product ?? string.Empty; }
        }

        public string Copyright
        {
            get { return Attribute<AssemblyCopyrightAttribute>()?.Copyright ?? string.Empty; }
        }

        public string Company
        {
            get { return Attribute<AssemblyCompanyAttribute>()?.Company ?? string.Empty; }
        }

        public string Description
        {
            get { return Attribute<AssemblyDescriptionAttribute>()?.Description ?? string.Empty; }
        }

        public Version AssemblyVersion
        {
            get { return m_Assembly.GetName().Version; }
        }

        /// <summary>
        /// GetCustomAttribute returns null when the attribute is absent and throws
        /// AmbiguousMatchException when it appears more than once; the properties turn the null
        /// into an empty string through ?. and ??.
        /// </summary>
        private T Attribute<T>() where T : Attribute
        {
            return (T)System.Attribute.GetCustomAttribute(m_Assembly, typeof(T));
        }
    }
}
