/*
 * Lets unit tests reach the non-public GetAbsenceSummary member of the attendance DailySummary
 * class through reflection. A static PrivateType is resolved once, and each instance passes its
 * PrivateObject to the DalManager_Accessor base. The forwarding method pins both parameter types
 * before invoking, then casts the result to DataSet.
 */
namespace BelviFen.DAL.DLL.Attendance {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Data;
    using BelviFen.DAL.DLL.Attendance;
    using BelviFen.DomainModel.Entities;
    
    
    [Shadowing("BelviFen.DAL.DLL.Attendance.DailySummary")]
    public class DailySummary_Accessor : DalManager_Accessor<DaySummary> {
        
        protected static PrivateType m_privateType;
        
        static DailySummary_Accessor() {
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Attendance.DailySummary");
        }
        
        public DailySummary_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static DailySummary_Accessor AttachShadow(object a) {
            return new DailySummary_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [Shadowing("GetAbsenceSummary@2")]
        public DataSet GetAbsenceSummary(object templateEntity, [System.Runtime.InteropServices.Optional()] bool getAbsence) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(bool);
            object[] c = b;
            int d = 0;
            object e;
            // Any BaseShadow passed as the template is replaced by its Target, so the target
            // method gets the real object rather than the accessor; other objects and null pass
            // unchanged.
            if ((templateEntity != null)) {
                BaseShadow f = (templateEntity as BaseShadow);
                if ((templateEntity is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = templateEntity;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            b[1] = getAbsence;
            // A null result survives the DataSet cast; a result of any other type throws
            // InvalidCastException.
            return ((DataSet)(this.m_privateObject.Invoke("GetAbsenceSummary", ((System.Type[])(a)), b)));
        }
    }
}
