/*
 * Lets tests call the members of BelviFen.DAL.DLL.Security.DataFilterDAL through reflection. The
 * one wrapper of its own forwards two strings to the target by name and signature and casts the
 * list that comes back. The generic data-access members come from DalManager_Accessor over
 * Datafilter and run on the same PrivateObject.
 */
#pragma warning disable 1591

namespace BelviFen.DAL.DLL.Security {
    
    
    /// <summary>
    ///Accessor for DataFilterDAL
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Security.DataFilterDAL")]
    public class DataFilterDAL_Accessor : global::BelviFen.DAL.DLL.DalManager_Accessor<global::BelviFen.DomainModel.Entities.Datafilter> {
        /// <summary>
        /// Hides the base field so AttachShadow and ShadowedType bind to DataFilterDAL itself
        /// rather than the closed generic base type.
        /// </summary>
        protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static DataFilterDAL_Accessor() {
            // Resolution by assembly display name and full type name; if it fails, the static
            // constructor throws and every use reports TypeInitializationException.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Security.DataFilterDAL");
        }
        
        /// <summary>
        ///Initializes a new accessor instance
        ///</summary>
        public DataFilterDAL_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }

        #region Static accessor

        /// <summary>
        ///Shadow Type for static accessor method overloading.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return DataFilterDAL_Accessor.m_privateType;
            }
        }

        /// <summary>
        ///Attach shadow to existing object, for instance method accessor.
        ///</summary>
        public new static DataFilterDAL_Accessor AttachShadow(object target) {
            // Wraps an existing DataFilterDAL object; 'new' hides the base AttachShadow so the
            // result is this accessor type.
            return new global::BelviFen.DAL.DLL.Security.DataFilterDAL_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, DataFilterDAL_Accessor.m_privateType));
        }

        #endregion

        #region Method accessors

        /// <summary>
        ///GetDataFilterByCondition
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetDataFilterByCondition@2")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Datafilter> GetDataFilterByCondition(string desc, string data) {
            // Both parameters are strings, so only position separates them: desc must be first and
            // data second in both arrays.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(string),
                    typeof(string)};
            object[] parameters = new object[] {
                    desc,
                    data};
            // A reference cast, so a null result reaches the caller as null; a result that is not
            // an IList<Datafilter> throws InvalidCastException.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Datafilter>)(m_privateObject.Invoke("GetDataFilterByCondition", param_types, parameters)));
        }
        #endregion
    }
}
#pragma warning restore 1591
