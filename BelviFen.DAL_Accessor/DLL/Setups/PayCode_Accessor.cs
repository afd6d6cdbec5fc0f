/*
 * Wraps the PayCode data-access class for tests so that its non-public lookup, delete and field
 * members can be reached by reflection. Besides the forwarding methods, it reads and writes the
 * private crm field directly, so a test can inspect or replace that ResourcesManagement instance.
 * The wrapped instance comes from the PrivateObject given at construction or built by
 * AttachShadow.
 */
namespace BelviFen.DAL.DLL.Setups {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using BelviFen.Language;
    using BelviFen.DomainModel.Entities;
    
    
    [Shadowing("BelviFen.DAL.DLL.Setups.PayCode")]
    public class PayCode_Accessor : DalManager_Accessor<Paycode> {
        
        protected static PrivateType m_privateType;

        static PayCode_Accessor() {
            m_privateType = new PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", @"BelviFen.DAL.DLL.Setups.PayCode");
        }

        public PayCode_Accessor(PrivateObject a) : 
                base(a) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        /// <summary>
        /// The Shadowing value names the private field with no @ suffix, since a field has no
        /// parameter list to count.
        /// </summary>
        [Shadowing("crm")]
        public ResourcesManagement crm {
            get {
                // The field value comes back as object and is cast here. A value of any other type
                // in the field would make this cast throw InvalidCastException.
                return ((ResourcesManagement)(m_privateObject.GetField("crm")));
            }
            set {
                // The value is written straight into the private field of the wrapped instance and
                // replaces whatever it held.
                m_privateObject.SetField("crm", value);
            }
        }

        public static PayCode_Accessor AttachShadow(object a) {
            return new PayCode_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("FindAll@0")]
        public IList<Paycode> FindAll() {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return ((IList<Paycode>)(m_privateObject.Invoke("FindAll", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetAllEntity@0")]
        public IList<Paycode> GetAllEntity() {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return ((IList<Paycode>)(m_privateObject.Invoke("GetAllEntity", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("Delete@1")]
        public bool Delete(Paycode model) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // The declared parameter type is Paycode, so the overload is found by that type even
            // when model is null.
            a[0] = typeof(Paycode);
            b[0] = model;
            // The target's bool result arrives boxed and is unboxed by this cast.
            return ((bool)(m_privateObject.Invoke("Delete", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetModelByCode@1")]
        public IList<Paycode> GetModelByCode(string code) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = code;
            return ((IList<Paycode>)(m_privateObject.Invoke("GetModelByCode", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetModelByName@1")]
        public IList<Paycode> GetModelByName(string name) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = name;
            return ((IList<Paycode>)(m_privateObject.Invoke("GetModelByName", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetMaxCode@0")]
        public int GetMaxCode() {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return ((int)(m_privateObject.Invoke("GetMaxCode", ((Type[])(a)), ((object[])(b)))));
        }
    }
}
