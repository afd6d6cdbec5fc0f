/*
 * Exposes the non-public members of the HolidayType data-access class to tests through reflection.
 * The static constructor resolves the target type once. The constructor or AttachShadow wraps an
 * instance in a PrivateObject. Each method then forwards its call by name and parameter types to
 * that instance and casts the returned object back to the declared type.
 */
namespace BelviFen.DAL.DLL.Setups {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using BelviFen.Language;
    using BelviFen.DomainModel.Entities;
    
    
    [Shadowing("BelviFen.DAL.DLL.Setups.Holiday_Type")]
    public class Holiday_Type_Accessor : DalManager_Accessor<HolidayType> {
        
        protected static PrivateType m_privateType;

        static Holiday_Type_Accessor() {
            // The type is looked up from the assembly display name and full type name. If either
            // stops matching the built assembly, the static constructor throws, and every use of
            // this class fails with a type initialization error.
            m_privateType = new PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", @"BelviFen.DAL.DLL.Setups.Holiday_Type");
        }

        public Holiday_Type_Accessor(PrivateObject a) : 
                base(a) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static Holiday_Type_Accessor AttachShadow(object a) {
            return new Holiday_Type_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("FindAll@0")]
        public IList<HolidayType> FindAll() {
            // Empty type and argument arrays select the parameterless FindAll overload. The type
            // array is what lets reflection tell overloads apart.
            Type[] a = new Type[0];
            object[] b = new object[0];
            return ((IList<HolidayType>)(m_privateObject.Invoke("FindAll", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetModelByCode@1")]
        public IList<HolidayType> GetModelByCode(string code) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = code;
            return ((IList<HolidayType>)(m_privateObject.Invoke("GetModelByCode", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetMaxCode@0")]
        public int GetMaxCode() {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return ((int)(m_privateObject.Invoke("GetMaxCode", ((Type[])(a)), ((object[])(b)))));
        }
    }
}
