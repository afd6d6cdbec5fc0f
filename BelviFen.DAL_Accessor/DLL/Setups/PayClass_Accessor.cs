/*
 * Gives tests reflective access to the PayClass data-access type, whose members are reached
 * through a PrivateObject rather than by direct calls. ShadowedType hands out the resolved type
 * for static use. Each instance method packs its parameter types and values into parallel arrays
 * before invoking the member of the same name.
 */
namespace BelviFen.DAL.DLL.Setups {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using BelviFen.Language;
    using BelviFen.DomainModel.Entities;
    
    
    [Shadowing("BelviFen.DAL.DLL.Setups.PayClass")]
    public class PayClass_Accessor : DalManager_Accessor<Payclass> {
        
        protected static PrivateType m_privateType;

        static PayClass_Accessor() {
            m_privateType = new PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", @"BelviFen.DAL.DLL.Setups.PayClass");
        }

        public PayClass_Accessor(PrivateObject a) : 
                base(a) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        /// <summary>
        /// The object passed in must be an instance of the shadowed type, because the PrivateObject
        /// is built against m_privateType.
        /// </summary>
        public static PayClass_Accessor AttachShadow(object a) {
            return new PayClass_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("GetModelByCode@1")]
        public IList<Payclass> GetModelByCode(string code) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // Index 0 of the type array and index 0 of the value array describe the same
            // parameter. A null code still matches, because the lookup goes by the declared string
            // type and not by the value.
            a[0] = typeof(string);
            b[0] = code;
            return ((IList<Payclass>)(m_privateObject.Invoke("GetModelByCode", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetMaxCode@0")]
        public int GetMaxCode() {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return ((int)(m_privateObject.Invoke("GetMaxCode", ((Type[])(a)), ((object[])(b)))));
        }
    }
}
