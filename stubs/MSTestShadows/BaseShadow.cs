// Stand-in for MSTest v1's BaseShadow, the base of the test accessors in 005, which no served
// MSTest package has. Only the members that the accessors use.
using System;
using System.Linq;
using System.Reflection;

namespace Microsoft.VisualStudio.TestTools.UnitTesting
{
    public abstract class BaseShadow
    {
        // The shadowed object; the accessors reach its members through it.
        protected PrivateObject m_privateObject;

        protected BaseShadow(PrivateObject privateObject)
        {
            m_privateObject = privateObject;
        }

        public object Target
        {
            get { return m_privateObject.Target; }
        }

        // The type that an accessor type stands for, with accessor type arguments mapped alike
        // (DalManager_Accessor<X> gives DalManager<X>). Other types are given back as they are.
        protected static Type GetTargetType(Type type)
        {
            ShadowingAttribute shadowing = type.GetCustomAttribute<ShadowingAttribute>(false);
            if (shadowing == null)
                return type;
            Type target = FindType(shadowing.Name);
            if (type.IsGenericType)
                target = target.MakeGenericType(type.GetGenericArguments().Select(GetTargetType).ToArray());
            return target;
        }

        // Looks in the loaded assemblies, then in those named like the type's namespace or a
        // part of it ("BelviFen.DAL.DLL.DalManager`1" is found in BelviFen.DAL).
        private static Type FindType(string fullName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type found = assembly.GetType(fullName, false);
                if (found != null)
                    return found;
            }
            for (string name = fullName; name.Contains("."); )
            {
                name = name.Substring(0, name.LastIndexOf('.'));
                Assembly assembly;
                try
                {
                    assembly = Assembly.Load(name);
                }
                catch (System.IO.IOException)
                {
                    continue;
                }
                Type found = assembly.GetType(fullName, false);
                if (found != null)
                    return found;
            }
            throw new TypeLoadException("No assembly has the shadowed type " + fullName + ".");
        }
    }
}
